/*
 * Declares a managed proxy for a registered COM class, so .NET code can create the object with
 * new, call its methods and subscribe to its events. Every member is extern with InternalCall and
 * has no managed body, so the runtime forwards each call through the listed interfaces to the COM
 * object. Most methods also carry PreserveSig, which hands back the component's bool or int
 * unchanged instead of turning a failure HRESULT into an exception. Events reach managed handlers
 * through ITCPAcsEvents_Event. TControlType supplies the values that IntControl accepts.
 */
namespace AccessTcp
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, and
    /// callers reach members only through the listed interfaces. The ComSourceInterfaces string is
    /// a null-separated list ending in a double null, and it names the event interface this class
    /// raises.
    /// </summary>
    [ComImport, Guid("2891641F-CC72-41A2-B0A3-0FC96B7C8C5B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("AccessTcp.ITCPAcsEvents\0\0")]
    public class TCPAcsClass : ITCPAcs, TCPAcs, ITCPAcsEvents_Event
    {
        /// <summary>
        /// DispId values are the dispatch ids used when a caller goes through IDispatch, and
        /// members here are ordered by name rather than by id. Because of PreserveSig, this bool is
        /// the component's own return value, and callers must check it because no exception signals
        /// failure.
        /// </summary>
        [DispId(0xdd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Active();
        /// <summary>
        /// A C# long is 64 bits, so CardNo crosses as a 64-bit integer. The date parts are split
        /// into an int year and byte fields, so each byte field accepts only 0 to 255. CardName is
        /// copied into a BSTR for the call and released afterward.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AddCard([In] int Index, [In] long CardNo, [In] int PIN, [In] byte TZ1, [In] byte TZ2, [In] byte TZ3, [In] byte TZ4, [In] byte Status, [In, MarshalAs(UnmanagedType.BStr)] string CardName, [In] int EndYear, [In] byte EndMonth, [In] byte EndDay, [In] byte EndHour, [In] byte EndMinute, [In] byte EndSecond);
        /// <summary>
        /// The parameter list repeats AddCard's card fields and adds PackIndex, CardofPack and
        /// LastRecord ahead of them. Each call therefore passes one card's values along with those
        /// three extra arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd1)]
        public virtual extern bool AddCards([In] int PackIndex, [In] byte CardofPack, [In] bool LastRecord, [In] int CardIndex, [In] long CardNo, [In] int PIN, [In] byte TZ1, [In] byte TZ2, [In] byte TZ3, [In] byte TZ4, [In] byte Status, [In, MarshalAs(UnmanagedType.BStr)] string CardName, [In] int EndYear, [In] byte EndMonth, [In] byte EndDay, [In] byte EndHour, [In] byte EndMinute, [In] byte EndSecond);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern bool AddHoliday([In] byte Index, [In] int FrmYear, [In] byte FrmMonth, [In] byte FrmDay, [In] int ToYear, [In] byte ToMonth, [In] byte ToDay);
        [DispId(0xcd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AddTimeZone([In] int Door, [In] byte Index, [In] byte FrmHour, [In] byte FrmMinute, [In] byte FrmSecond, [In] byte ToHour, [In] byte ToMinute, [In] byte ToSecond, [In] byte week, [In] byte Indetify, [In] int EndYear, [In] byte EndMonth, [In] byte EndDay, [In] byte EndHour, [In] byte EndMinute, [In] byte EndSecond, [In] byte Group);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe3)]
        public virtual extern bool ClearAllCards();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd6)]
        public virtual extern bool Close();
        [DispId(0xd4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool CloseDoor([In] byte Door);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern bool DelHoliday();
        [DispId(0xcc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DelTimeZone([In] byte Door);
        /// <summary>
        /// ControlType crosses as the underlying int of TControlType, so passing (TControlType)2
        /// sends fourDoor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd2)]
        public virtual extern bool IntControl([In] TControlType ControlType, [In] int OEMCode, [In] bool UseFun, [In] bool UseEndDate, [In] bool UseName, [In] byte CardNum);
        /// <summary>
        /// This is the only method returning an int rather than a bool, and PreserveSig passes that
        /// int through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdb)]
        public virtual extern int LastError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xda)]
        public virtual extern bool LockDoor([In] byte Door, [In] bool Lock);
        /// <summary>
        /// IP and Domain are each marshalled as a separate BSTR, and Port is a plain int with no
        /// range check on the managed side.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Open([MarshalAs(UnmanagedType.BStr), In] string IP, [MarshalAs(UnmanagedType.BStr), In] string Domain, [In] int Port);
        [DispId(0xd3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OpenDoor([In] byte Door);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xde)]
        public virtual extern bool OpenDoorA([In] byte Door);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd9)]
        public virtual extern bool OpenDoorLong([In] byte Door);
        /// <summary>
        /// Every ref argument goes in with the caller's current value and comes back holding what
        /// the component wrote. Initialise locals first, because C# requires definite assignment
        /// for ref arguments. PIN is a string here, while AddCard takes PIN as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdf)]
        public virtual extern bool ReadCard([In] int CardIndex, [In, Out] ref long Card, [MarshalAs(UnmanagedType.BStr), In, Out] ref string PIN, [In, Out] ref byte TZ1, [In, Out] ref byte TZ2, [In, Out] ref byte TZ3, [In, Out] ref byte TZ4, [In, Out] ref byte Status, [MarshalAs(UnmanagedType.BStr), In, Out] ref string CardName);
        /// <summary>
        /// An out BSTR returned by the component is converted to a managed string, and the runtime
        /// frees the native copy.
        /// </summary>
        [DispId(0xe8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ReadPageEvents([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Events);
        [DispId(0xe5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ReadSector([In] int SectorType, [In] int Offset, [In] bool HPart, [MarshalAs(UnmanagedType.BStr)] out string Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe2)]
        public virtual extern bool ResetSystem();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe4)]
        public virtual extern bool Restart();
        /// <summary>
        /// Value and RValue are raw pointers that the caller owns. Both buffers must stay valid and
        /// fixed in place for the whole call, which means pinned or unmanaged memory. Because RLen
        /// is a byte, the reported reply length can be at most 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe7)]
        public virtual extern bool Send485([In] IntPtr Value, [In] int Len, [In] int WaitResult, [In] IntPtr RValue, out byte RLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe0)]
        public virtual extern bool SendPassword([MarshalAs(UnmanagedType.BStr), In] string User, [MarshalAs(UnmanagedType.BStr), In] string PIN);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xed)]
        public virtual extern bool SerialNo([MarshalAs(UnmanagedType.BStr)] out string Value);
        /// <summary>
        /// Len is a byte, so at most 255 bytes can be described from the Value pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xea)]
        public virtual extern bool Set485Reader([In] byte Index, [In] IntPtr Value, [In] byte Len);
        /// <summary>
        /// Without PreserveSig and with a void return, a failing HRESULT from this call is thrown
        /// as a COMException instead of coming back as false. AESKey is a raw pointer whose memory
        /// the caller must keep valid during the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        public virtual extern void SetAES([In] bool useAES, [In] IntPtr AESKey);
        [DispId(0xd8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetAlarm([In] bool AClose, [In] bool ALong);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern bool SetControl([In] int FireTime, [In] int AlarmTime, [MarshalAs(UnmanagedType.BStr), In] string DuressPIN, [In] int LockEach);
        /// <summary>
        /// Like SetAES, this method has no PreserveSig, so errors surface as exceptions and no
        /// success flag is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdc)]
        public virtual extern void SetDelay([In] int Delay);
        [DispId(0xca), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetDoor([In] byte Door, [In] int OpenTime, [In] int OpenOutTime, [In] bool TooLongAlarm, [In] int AlarmMast, [In] int AlarmTime, [In] bool DoublePath, [In] byte CardsOpen, [In] byte CardsOpenInOut);
        [DispId(0xd7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetFire([In] bool AClose, [In] bool ALong);
        [DispId(0xe6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetIPAddress([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Mast, [MarshalAs(UnmanagedType.BStr), In] string ServerIP);
        /// <summary>
        /// Page and Delay are sbyte, so each is limited to -128 through 127, and a value such as
        /// 200 cannot be passed. The five strings are each marshalled as their own BSTR.
        /// </summary>
        [DispId(0xec), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetLCD([In] sbyte Page, [MarshalAs(UnmanagedType.BStr), In] string Value1, [MarshalAs(UnmanagedType.BStr), In] string Value2, [MarshalAs(UnmanagedType.BStr), In] string Value3, [MarshalAs(UnmanagedType.BStr), In] string Value4, [MarshalAs(UnmanagedType.BStr), In] string Value5, [In] sbyte Delay);
        [DispId(0xeb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetSound([MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern bool SetTime([In] int Year, [In] byte Month, [In] byte day, [In] byte week, [In] byte hour, [In] byte minute, [In] byte second);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe9)]
        public virtual extern bool UpdateCardStatus([In] int Index, [In] byte Status);
        /// <summary>
        /// These events are extern and implemented through ITCPAcsEvents_Event. Adding a handler
        /// makes the runtime connect a sink to the object's connection point for the source
        /// interface named on the class, and removing the handlers disconnects it.
        /// </summary>
        public virtual extern event ITCPAcsEvents_OnAlarmEventEventHandler OnAlarmEvent;
        public virtual extern event ITCPAcsEvents_OnControlEventEventHandler OnControlEvent;
        public virtual extern event ITCPAcsEvents_OnCardStatusEventHandler OnCardStatus;
        public virtual extern event ITCPAcsEvents_OnCardEventEventHandler OnCardEvent;
        public virtual extern event ITCPAcsEvents_OnEventEventHandler OnEvent;
        public virtual extern event ITCPAcsEvents_OnCardEventOpEventHandler OnCardEventOp;
        public virtual extern event ITCPAcsEvents_OnAlarmEventOPEventHandler OnAlarmEventOP;
    }

    /// <summary>
    /// The Guid identifies this enum in COM type information. The members take implicit values in
    /// declaration order, starting from 0.
    /// </summary>
    [Guid("CC395B33-7404-448B-B40A-D8A9BEEF5483")]
    public enum TControlType
    {
        /// <summary>
        /// This member has the value 0, which is the enum's default for an unassigned field.
        /// </summary>
        OneDoor,
        TwoDoor,
        fourDoor,
        /// <summary>
        /// This member has the value 3, the highest defined. The runtime does not restrict casts,
        /// so other ints can still be passed as TControlType.
        /// </summary>
        ElevatorDoor
    }
}
