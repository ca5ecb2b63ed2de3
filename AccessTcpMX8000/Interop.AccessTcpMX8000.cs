/*
 * Declares the managed COM view of a component whose commands open and close a TCP connection and
 * read or write card, time-zone, action, reader, sensor, output and other settings. Callers create
 * the object through TCPMX8, call ITCPMX8 members on it, and receive OnEvent, OnCardStatus and
 * OnStatus callbacks through handlers added to the events it inherits. Every call crosses COM
 * through IDispatch by DispId, so DispIds, parameter types and parameter order must match the
 * component exactly. The record structs are passed in by value to Set and Add methods and filled
 * by reference in Get methods, laid out field by field in declared order.
 */
namespace AccessTcpMX8000
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch means the runtime calls these members by DispId,
    /// not by slot order. The DispIds must stay as declared, while reordering members here has no
    /// effect.
    /// </summary>
    [ComImport, Guid("BCAAB52E-CA81-441F-8D64-4FABC68510DD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ITCPMX8Event
    {
        /// <summary>
        /// The source raises this with DispId 0xc9. The time stamp arrives split into parts, with
        /// Year as an int and the rest as bytes, and Ack is an out parameter, so the handler has to
        /// assign it before returning and that value flows back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void OnEvent([In] int Cardno, [In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] byte Door, [In] byte Reader, [In] byte Inout, [In] byte Event, out bool Ack);
        /// <summary>
        /// The parameter order differs from OnEvent: here the time stamp comes first and Cardno
        /// follows, while OnEvent puts Cardno before Year, so handlers must not be written by
        /// copying one signature onto the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void OnCardStatus([In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] int Cardno, [In] int ID, [In] byte Status, out bool Ack);
        /// <summary>
        /// Carries 25 parameters and no Ack, so nothing is returned to the source; the eight
        /// doubles RH1 to RH8 come before the two bytes RHStatus and RHEanble.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OnStatus([In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] bool online, [In] int Sensor, [In] int InputNode, [In] int OutNode, [In] int OutLock, [In] int Ver, [In] int Fun, [In] int EventCount, [In] int CardStatusCount, [In] double RH1, [In] double RH2, [In] double RH3, [In] double RH4, [In] double RH5, [In] double RH6, [In] double RH7, [In] double RH8, [In] byte RHStatus, [In] byte RHEanble);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM; it exists for attaching handlers through
    /// ITCPMX8Event_Event, so its parameters must stay one for one with OnCardStatus.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPMX8Event_OnCardStatusEventHandler([In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] int Cardno, [In] int ID, [In] byte Status, out bool Ack);

    /// <summary>
    /// Mirrors OnEvent parameter for parameter, including the out Ack that each handler must
    /// assign.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPMX8Event_OnEventEventHandler([In] int Cardno, [In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] byte Door, [In] byte Reader, [In] byte Inout, [In] byte Event, out bool Ack);

    /// <summary>
    /// Mirrors OnStatus in the same 25-parameter order.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPMX8Event_OnStatusEventHandler([In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] bool online, [In] int Sensor, [In] int InputNode, [In] int OutNode, [In] int OutLock, [In] int Ver, [In] int Fun, [In] int EventCount, [In] int CardStatusCount, [In] double RH1, [In] double RH2, [In] double RH3, [In] double RH4, [In] double RH5, [In] double RH6, [In] double RH7, [In] double RH8, [In] byte RHStatus, [In] byte RHEanble);

    /// <summary>
    /// The controller's command interface, one member for each member of TCPMX8Class, called by
    /// DispId. The Guid is this library's own.
    /// </summary>
    [ComImport, Guid("A853D169-A6A1-4D1E-94D2-B1C5111B511C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITCPMX8
    {
        /// <summary>
        /// PreserveSig on these members keeps the declared bool or int as the value the call hands
        /// back to managed code. SetTime takes a week byte besides the date and time parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc9)]
        bool SetTime([In] int Year, [In] byte Month, [In] byte day, [In] byte week, [In] byte hour, [In] byte minute, [In] byte second);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        bool SetControl([In, MarshalAs(UnmanagedType.BStr)] string DuressPIN);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcc)]
        int DelTimeZone();
        /// <summary>
        /// Value is passed in only; unlike GetTimezone nothing is copied back into the caller's
        /// struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcd)]
        int SetTimeZone([In] byte Index, [In] RMxTimeZone Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xce)]
        bool DelHoliday();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        bool AddHoliday([In] byte Index, [In] int FrmYear, [In] byte FrmMonth, [In] byte FrmDay, [In] int ToYear, [In] byte ToMonth, [In] byte ToDay);
        /// <summary>
        /// AddCard and AddCards take an int Index, unlike the byte ItemIndex of the other Set
        /// methods.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddCard([In] int Index, [In] RMxCardData Value);
        [DispId(0xd1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddCards([In] int Index, [In] int PackIndex, [In] byte CardofPack, [In] bool LastRecord, [In] int CardIndex, [In] RMxCardData Value);
        /// <summary>
        /// DispId 210 is decimal for 0xd2, which fits between AddCards at 0xd1 and the 0xd3 and
        /// 0xd4 used by RestartSystem and SetAES128; new members must avoid every id already taken
        /// in this interface.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IntControl([In] TControlType ControlType, [In] int OEMCode);
        /// <summary>
        /// IP and Domain are marshaled as BSTRs; a null string goes across as a null BSTR.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenTCP([In, MarshalAs(UnmanagedType.BStr)] string IP, [In, MarshalAs(UnmanagedType.BStr)] string Domain, [In] int Port);
        [DispId(0xd6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CloseTCP();
        [DispId(0xdb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LastError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdd)]
        bool Active();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe1)]
        int DelAllReader485();
        /// <summary>
        /// Takes the Enable byte followed by eight BSTR strings in a fixed order that GetReader485
        /// returns in the same order.
        /// </summary>
        [DispId(0xe2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetReader485([In] byte Enable, [In, MarshalAs(UnmanagedType.BStr)] string Serial1, [In, MarshalAs(UnmanagedType.BStr)] string Serial2, [In, MarshalAs(UnmanagedType.BStr)] string Serial3, [In, MarshalAs(UnmanagedType.BStr)] string Serial4, [In, MarshalAs(UnmanagedType.BStr)] string Serial5, [In, MarshalAs(UnmanagedType.BStr)] string Serial6, [In, MarshalAs(UnmanagedType.BStr)] string Serial7, [In, MarshalAs(UnmanagedType.BStr)] string Serial8);
        /// <summary>
        /// Each out string is allocated by the component as a BSTR and turned into a managed string
        /// by the marshaler, so the caller receives ordinary strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe3)]
        int GetReader485([Out] out byte Enable, [MarshalAs(UnmanagedType.BStr), Out] out string Serial1, [MarshalAs(UnmanagedType.BStr), Out] out string Serial2, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial3, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial4, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial5, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial6, [MarshalAs(UnmanagedType.BStr), Out] out string Serial7, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial8);
        /// <summary>
        /// The struct travels both ways: C# requires the variable to be assigned before the call,
        /// for example with new RMxTimeZone(), and the fields come back overwritten. ItemIndex is a
        /// byte, so only indexes 0 to 255 can be asked for.
        /// </summary>
        [DispId(0xe4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetTimezone([In] byte ItemIndex, [In, Out] ref RMxTimeZone Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe5)]
        int DelAllAction();
        /// <summary>
        /// DispId 230 is decimal for 0xe6, between DelAllAction at 0xe5 and GetAction at 0xe7.
        /// </summary>
        [DispId(230), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetAction([In] byte ItemIndex, [In] RMxAction Value);
        [DispId(0xe7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetAction([In] byte ItemIndex, [In, Out] ref RMxAction Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe8)]
        int DelAllTimeAct();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe9)]
        int SetTimeAct([In] byte ItemIndex, [In] RMxTimerAction Value);
        [DispId(0xea), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetTimeAct([In] byte ItemIndex, [In, Out] ref RMxTimerAction Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xeb)]
        int DelAllReaderAct();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xec)]
        int SetReaderAct([In] byte ItemIndex, [In] RMxReaderAct Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xed)]
        int GetReaderAct([In] byte ItemIndex, [In, Out] ref RMxReaderAct Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xee)]
        int DelAllSensor();
        [DispId(0xef), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSensor([In] byte indexItem, [In] RMxSensor Value);
        /// <summary>
        /// DispId 240 is decimal for 0xf0, between SetSensor at 0xef and DelAllCardMast at 0xf1.
        /// </summary>
        [DispId(240), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSensor([In] byte indexItem, [In, Out] ref RMxSensor Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf1)]
        int DelAllCardMast();
        [DispId(0xf2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCardMast([In] byte ItemIndex, [In] RMxCardMast Value);
        [DispId(0xf3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCardMast([In] byte ItemIndex, [In, Out] ref RMxCardMast Value);
        [DispId(0xf4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetOutNode([In] byte ONode1, [In] byte ONode2, [In] byte ONode3, [In] byte ONode4, [In] byte ONode5, [In] byte ONode6, [In] byte ONode7, [In] byte ONode8);
        /// <summary>
        /// out already implies the [Out] direction, so these eight bytes are returned just like the
        /// out parameters of GetReader485.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf5)]
        int GetOutNode(out byte ONode1, out byte ONode2, out byte ONode3, out byte ONode4, out byte ONode5, out byte ONode6, out byte ONode7, out byte ONode8);
        /// <summary>
        /// DispId 220 is decimal for 0xdc, placed between LastError at 0xdb and Active at 0xdd
        /// although it is declared here; only the id decides which member runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(220)]
        int DelAllCards();
        [DispId(0xf6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenOutPut([In] byte Item, [In] bool Open, [In] int Time);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf7)]
        int LockOutPut([In] byte Item, [In] bool Lock);
        /// <summary>
        /// DispId 0xca is also used by OnCardStatus, but that is on the separate event interface,
        /// so the two ids do not collide.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        int ResetSystem();
        [DispId(0xd3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RestartSystem();
        /// <summary>
        /// Without PreserveSig and with a void return, this call hands no result back to the
        /// caller.
        /// </summary>
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAES128([In] bool UseAES, [In, MarshalAs(UnmanagedType.BStr)] string AESKEY);
        /// <summary>
        /// Takes 34 parameters in this order: RHEanble, eight From and To double pairs, RHActOut,
        /// eight Act bytes and eight Int ints, which is 1 + 16 + 1 + 8 + 8. GetRHData returns them
        /// as out parameters in exactly the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd7)]
        int SetRHData([In] byte RHEanble, [In] double RHFrm1, [In] double RHTo1, [In] double RHFrm2, [In] double RHTo2, [In] double RHFrm3, [In] double RHTo3, [In] double RHFrm4, [In] double RHTo4, [In] double RHFrm5, [In] double RHTo5, [In] double RHFrm6, [In] double RHTo6, [In] double RHFrm7, [In] double RHTo7, [In] double RHFrm8, [In] double RHTo8, [In] byte RHActOut, [In] byte Act1, [In] byte Act2, [In] byte Act3, [In] byte Act4, [In] byte Act5, [In] byte Act6, [In] byte Act7, [In] byte Act8, [In] int Int1, [In] int Int2, [In] int Int3, [In] int Int4, [In] int Int5, [In] int Int6, [In] int Int7, [In] int Int8);
        [DispId(0xd8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetRHData([Out] out byte RHEanble, [Out] out double RHFrm1, [Out] out double RHTo1, [Out] out double RHFrm2, [Out] out double RHTo2, [Out] out double RHFrm3, [Out] out double RHTo3, [Out] out double RHFrm4, [Out] out double RHTo4, [Out] out double RHFrm5, [Out] out double RHTo5, [Out] out double RHFrm6, [Out] out double RHTo6, [Out] out double RHFrm7, [Out] out double RHTo7, [Out] out double RHFrm8, [Out] out double RHTo8, [Out] out byte RHActOut, [Out] out byte Act1, [Out] out byte Act2, [Out] out byte Act3, [Out] out byte Act4, [Out] out byte Act5, [Out] out byte Act6, [Out] out byte Act7, [Out] out byte Act8, [Out] out int Int1, [Out] out int Int2, [Out] out int Int3, [Out] out int Int4, [Out] out int Int5, [Out] out int Int6, [Out] out int Int7, [Out] out int Int8);
        /// <summary>
        /// The int Index allows values above the byte range that the other Get methods accept;
        /// Value is filled by reference like GetTimezone.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd9)]
        int GetCard([In] int Index, [In, Out] ref RMxCardData Value);
    }

    /// <summary>
    /// The coclass interface that callers create: new TCPMX8() makes the component's TCPMX8Class.
    /// </summary>
    [ComImport, Guid("A853D169-A6A1-4D1E-94D2-B1C5111B511C"), CoClass(typeof(TCPMX8Class))]
    public interface TCPMX8 : ITCPMX8, ITCPMX8Event_Event
    {
    }

    /// <summary>
    /// The ITCPMX8Event members as .NET events. Adding the first handler on TCPMX8Class makes the
    /// runtime create ITCPMX8Event_EventProvider with the COM object.
    /// </summary>
    [ComEventInterface(typeof(ITCPMX8Event), typeof(ITCPMX8Event_EventProvider)), ComVisible(false)]
    public interface ITCPMX8Event_Event
    {
        /// <summary>
        /// Adding a handler to any of these three events goes through the event provider named on
        /// the interface; each handler for OnEvent or OnCardStatus must assign Ack because it is an
        /// out parameter.
        /// </summary>
        event ITCPMX8Event_OnEventEventHandler OnEvent;

        event ITCPMX8Event_OnCardStatusEventHandler OnCardStatus;

        event ITCPMX8Event_OnStatusEventHandler OnStatus;
    }

    /// <summary>
    /// Sequential with Pack=4 aligns each field to the smaller of its size and 4 bytes, so
    /// reordering fields shifts offsets. In a 32-bit process Index sits at 0, the BSTR Name at 4,
    /// Enable at 8, TZList at 12, RecVTZ at 16, VTZEvent at 18, Tiger at 19 and InNodeH at 20.
    /// </summary>
    [Guid("AC59544E-A215-4881-8A6D-37857810AAE0"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMxAction
    {
        public byte Index;
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        public short Enable;
        public uint TZList;
        public short RecVTZ;
        public byte VTZEvent;
        public byte Tiger;
        /// <summary>
        /// C# long is 8 bytes, and under Pack=4 each of these four fields is aligned only to 4
        /// bytes.
        /// </summary>
        public long InNodeH;
        public long InNodeL;
        public long ONode;
        public long OutNode;
        public ushort OpenTime;
        public ushort Wait;
        public short RecVInOut;
        public byte VInOutEvent;
        public short RecPass;
        public byte PassEvent;
        public byte Reader;
        public byte Door;
        public byte Inout;
        public short NextActStart;
        public byte NexAct;
    }

    /// <summary>
    /// Holds two BSTR fields, Name and PIN, each marshaled as a string pointer. In a 32-bit process
    /// the offsets run Index 0, Name 4, Enable 8, Deleted 10, Cardno 12, PIN 20, acs 24, Status 32,
    /// Times 34, vYear 36, vMonth 38, vDay 39, vHour 40 and vMinute 41.
    /// </summary>
    [Guid("38E5386E-C44A-4F0C-83BE-00424BE9D236"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMxCardData
    {
        public byte Index;
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        public short Enable;
        public short Deleted;
        public long Cardno;
        [MarshalAs(UnmanagedType.BStr)]
        public string PIN;
        public long acs;
        public byte Status;
        public ushort Times;
        public ushort vYear;
        public byte vMonth;
        public byte vDay;
        public byte vHour;
        public byte vMinute;
        /// <summary>
        /// Continuing that 32-bit layout, vMinute ends at 42, so this double starts at 44 under
        /// Pack=4 rather than 48, giving a size of 52 bytes.
        /// </summary>
        public double tDateTime;
    }

    /// <summary>
    /// Enable comes before Name here, the reverse of RMxAction and RMxCardData, so fields cannot be
    /// copied between these structs by position.
    /// </summary>
    [Guid("C7899BE6-784E-4D7D-A562-B53749F6041B"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMxCardMast
    {
        public byte Index;
        public short Enable;
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        public byte bitLen;
        public byte OddParity;
        public byte EvenParity;
        public short CheckOdd;
        public short CheckEven;
        /// <summary>
        /// Three 8-byte longs aligned to 4 under Pack=4.
        /// </summary>
        public long OddMast;
        public long EvenMast;
        public long CardMast;
        public short ReturnBit;
    }

    /// <summary>
    /// The largest record struct. InNodeL is declared before InNodeH here, the opposite order from
    /// RMxAction, and Set and Get use the same layout, so the order must be kept.
    /// </summary>
    [Guid("EBDF533C-1EFE-4F1A-8118-69FB99B57552"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMxReaderAct
    {
        public byte Index;
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        public short Enable;
        public byte Reader;
        public byte EventDoor;
        public uint TZList;
        public short Path;
        public byte Reader485;
        public long InNodeL;
        public long InNodeH;
        public long ONode;
        public long OutNode;
        public ushort OpenTime;
        public ushort DelayOutPut;
        /// <summary>
        /// From here on, fields follow a repeated short, byte, short, byte pattern, and under
        /// Pack=4 each short is aligned to 2 bytes.
        /// </summary>
        public short CheckCard;
        public short CheckAcs;
        public byte Identify;
        public short Passback;
        public byte MCards;
        public short UseTimes;
        public short RecVCard;
        public byte EventVCard;
        public short ActStartVCard;
        public byte ActionVCard;
        public short RecVTZ;
        public byte EventVTZ;
        public short ActStartTZ;
        public byte ActionTZ;
        public short RecAuth;
        public byte EventAuth;
        public short ActStartAuth;
        public byte ActionAuth;
        public short RecAPB;
        public byte EventAPB;
        public short ActStartAPB;
        public byte ActionAPB;
        public short RecVTimes;
        public byte EventVTimes;
        public short ActStartTimes;
        public byte ActionTimes;
        public short RecVIO;
        public byte EventVIO;
        public short ActStartVIO;
        public byte ActionVIO;
        public short RecPass;
        public byte EventPass;
        public short ActStartPass;
        public byte ActionPass;
    }

    /// <summary>
    /// Declares InNodeL before InNodeH, as RMxReaderAct does, and has no ONode field.
    /// </summary>
    [Guid("68E665B1-7775-4C14-BE1F-FFF85BFFB265"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMxSensor
    {
        public byte Index;
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        public short Enable;
        public short OrInOut;
        public long InNodeL;
        public long InNodeH;
        public long OutNode;
    }

    /// <summary>
    /// Passed in by value to SetTimeZone and filled by reference in GetTimezone, so both directions
    /// use this one layout.
    /// </summary>
    [Guid("9F63B772-D757-41D1-BBC4-EAB0EA919B6E"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMxTimeZone
    {
        public byte Index;
        public short Enable;
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        public byte SHour;
        public byte SMinute;
        public byte SSecond;
        public byte EHour;
        public byte EMinute;
        public byte ESecond;
        public byte week;
        public short Holiday;
        /// <summary>
        /// A uint of 4 bytes, aligned to 4 after the short Holiday.
        /// </summary>
        public uint Month;
        public ushort tYear;
        public byte tMonth;
        public byte tDay;
        public byte tHour;
        public byte tMinute;
        public byte tSecond;
        /// <summary>
        /// Each of these three doubles is aligned only to 4 bytes under Pack=4.
        /// </summary>
        public double sTime;
        public double eTime;
        public double tDateTime;
    }

    /// <summary>
    /// Passed in by value to SetTimeAct and filled by reference in GetTimeAct; Enable again comes
    /// before Name.
    /// </summary>
    [Guid("E34C5D4C-7CC5-45F3-A626-B0878AFF2AC8"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMxTimerAction
    {
        public byte Index;
        public short Enable;
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        public uint TZList;
        public ushort Times;
        public ushort TimerSeconds;
        public long InNodeL;
        public long InNodeH;
        public long ONode;
        public long OutNode;
        /// <summary>
        /// OpenTime, RecEvent, EventType and Door close the layout in this order, after the four
        /// 8-byte node fields.
        /// </summary>
        public ushort OpenTime;
        public short RecEvent;
        public byte EventType;
        public byte Door;
    }
}
