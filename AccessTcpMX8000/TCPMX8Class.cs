/*
 * Wraps a COM-created controller component as a .NET class. Every method and event here is extern
 * with no managed body, so the runtime routes each call through the implemented COM interfaces to
 * the native object. Callers create the class, call methods to push settings or send commands and
 * read them back, and subscribe to three events to receive notifications that the native side
 * raises. Warning 1591 is turned off because the public members carry no XML documentation.
 */
#pragma warning disable 1591

namespace AccessTcpMX8000
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The enum has a single member, TMX8000, so IntControl always receives the value 0 for
    /// ControlType.
    /// </summary>
    [Guid("2B9870D4-5C61-4FDE-9303-933FD212D09E")]
    public enum TControlType
    {
        TMX8000,
    }

    /// <summary>
    /// ComImport makes instances come from COM by the class Guid rather than from managed code.
    /// ComSourceInterfaces names the event interface as a null-separated list that ends in a double
    /// null, and the runtime uses it to wire OnEvent, OnCardStatus and OnStatus to the object's
    /// events.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("AccessTcpMX8000.ITCPMX8Event\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D8E54FA9-70F7-4CE7-AC69-68782C47AAFF")]
    public class TCPMX8Class : ITCPMX8, TCPMX8, ITCPMX8Event_Event
    {
        /// <summary>
        /// PreserveSig marks the declared result as the native return value, so a failure appears
        /// only in the returned bool or int and the caller must check it. Bool parameters and
        /// results cross as COM VARIANT_BOOL. Each DispId must match the number in the registered
        /// type library, because late-bound callers dispatch by these numbers rather than by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern bool SetTime([In] int Year, [In] byte Month, [In] byte day, [In] byte week, [In] byte hour, [In] byte minute, [In] byte second);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern bool SetControl([In, MarshalAs(UnmanagedType.BStr)] string DuressPIN);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern int DelTimeZone();
        /// <summary>
        /// The RMxTimeZone struct is passed by value into the native call. GetTimezone reads the
        /// same structure back through a ref parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern int SetTimeZone([In] byte Index, [In] RMxTimeZone Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern bool DelHoliday();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern bool AddHoliday([In] byte Index, [In] int FrmYear, [In] byte FrmMonth, [In] byte FrmDay, [In] int ToYear, [In] byte ToMonth, [In] byte ToDay);
        /// <summary>
        /// AddCard takes an int Index, while most other indexed setters take a byte. Indexes above
        /// 255 are therefore possible here but not for time zones, actions or sensors.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AddCard([In] int Index, [In] RMxCardData Value);
        /// <summary>
        /// Takes the same RMxCardData as AddCard, plus pack position, count-in-pack and LastRecord
        /// arguments that the native component interprets.
        /// </summary>
        [DispId(0xd1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AddCards([In] int Index, [In] int PackIndex, [In] byte CardofPack, [In] bool LastRecord, [In] int CardIndex, [In] RMxCardData Value);
        [DispId(210), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IntControl([In] TControlType ControlType, [In] int OEMCode);
        /// <summary>
        /// IP and Domain are marshaled as BSTRs, so each is copied into a native string for the
        /// duration of the call.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OpenTCP([In, MarshalAs(UnmanagedType.BStr)] string IP, [In, MarshalAs(UnmanagedType.BStr)] string Domain, [In] int Port);
        [DispId(0xd6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool CloseTCP();
        /// <summary>
        /// Returns the native component's error code as a plain int.
        /// </summary>
        [DispId(0xdb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LastError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdd)]
        public virtual extern bool Active();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe1)]
        public virtual extern int DelAllReader485();
        /// <summary>
        /// The eight serial strings are positional and are each marshaled as a separate BSTR.
        /// Swapping arguments changes which slot each value lands in.
        /// </summary>
        [DispId(0xe2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetReader485([In] byte Enable, [In, MarshalAs(UnmanagedType.BStr)] string Serial1, [In, MarshalAs(UnmanagedType.BStr)] string Serial2, [In, MarshalAs(UnmanagedType.BStr)] string Serial3, [In, MarshalAs(UnmanagedType.BStr)] string Serial4, [In, MarshalAs(UnmanagedType.BStr)] string Serial5, [In, MarshalAs(UnmanagedType.BStr)] string Serial6, [In, MarshalAs(UnmanagedType.BStr)] string Serial7, [In, MarshalAs(UnmanagedType.BStr)] string Serial8);
        /// <summary>
        /// The native side allocates each returned BSTR. The marshaler converts it to a managed
        /// string and frees the native copy, so callers receive ordinary strings in all eight
        /// outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe3)]
        public virtual extern int GetReader485([Out] out byte Enable, [MarshalAs(UnmanagedType.BStr), Out] out string Serial1, [MarshalAs(UnmanagedType.BStr), Out] out string Serial2, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial3, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial4, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial5, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial6, [MarshalAs(UnmanagedType.BStr), Out] out string Serial7, [Out, MarshalAs(UnmanagedType.BStr)] out string Serial8);
        /// <summary>
        /// The caller's struct is marshaled in and then copied back with whatever the native side
        /// wrote. The caller therefore passes an existing instance and reads the result from the
        /// same variable.
        /// </summary>
        [DispId(0xe4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetTimezone([In] byte ItemIndex, [In, Out] ref RMxTimeZone Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe5)]
        public virtual extern int DelAllAction();
        [DispId(230), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetAction([In] byte ItemIndex, [In] RMxAction Value);
        /// <summary>
        /// Like GetTimezone, the [In, Out] ref struct is both the input buffer and the result.
        /// </summary>
        [DispId(0xe7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAction([In] byte ItemIndex, [In, Out] ref RMxAction Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe8)]
        public virtual extern int DelAllTimeAct();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe9)]
        public virtual extern int SetTimeAct([In] byte ItemIndex, [In] RMxTimerAction Value);
        [DispId(0xea), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetTimeAct([In] byte ItemIndex, [In, Out] ref RMxTimerAction Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xeb)]
        public virtual extern int DelAllReaderAct();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xec)]
        public virtual extern int SetReaderAct([In] byte ItemIndex, [In] RMxReaderAct Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xed)]
        public virtual extern int GetReaderAct([In] byte ItemIndex, [In, Out] ref RMxReaderAct Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xee)]
        public virtual extern int DelAllSensor();
        /// <summary>
        /// Uses the parameter name indexItem instead of ItemIndex; the argument is still a byte
        /// slot number.
        /// </summary>
        [DispId(0xef), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSensor([In] byte indexItem, [In] RMxSensor Value);
        [DispId(240), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSensor([In] byte indexItem, [In, Out] ref RMxSensor Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf1)]
        public virtual extern int DelAllCardMast();
        [DispId(0xf2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetCardMast([In] byte ItemIndex, [In] RMxCardMast Value);
        [DispId(0xf3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCardMast([In] byte ItemIndex, [In, Out] ref RMxCardMast Value);
        [DispId(0xf4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetOutNode([In] byte ONode1, [In] byte ONode2, [In] byte ONode3, [In] byte ONode4, [In] byte ONode5, [In] byte ONode6, [In] byte ONode7, [In] byte ONode8);
        /// <summary>
        /// The out keyword alone implies [Out] marshaling, so the missing attribute changes
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf5)]
        public virtual extern int GetOutNode(out byte ONode1, out byte ONode2, out byte ONode3, out byte ONode4, out byte ONode5, out byte ONode6, out byte ONode7, out byte ONode8);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(220)]
        public virtual extern int DelAllCards();
        /// <summary>
        /// Takes a bool to open or close output Item and an int Time value, which is passed through
        /// unchanged to the native side.
        /// </summary>
        [DispId(0xf6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenOutPut([In] byte Item, [In] bool Open, [In] int Time);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf7)]
        public virtual extern int LockOutPut([In] byte Item, [In] bool Lock);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        public virtual extern int ResetSystem();
        [DispId(0xd3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RestartSystem();
        /// <summary>
        /// This method has no PreserveSig and returns void, so a failing HRESULT is thrown as a
        /// COMException instead of being returned as a code.
        /// </summary>
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAES128([In] bool UseAES, [In, MarshalAs(UnmanagedType.BStr)] string AESKEY);
        /// <summary>
        /// Takes 34 positional arguments: an enable byte, eight from/to pairs of doubles, an output
        /// byte, eight action bytes and eight ints. Marshaling is purely by position, so the order
        /// must match the native signature exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd7)]
        public virtual extern int SetRHData([In] byte RHEanble, [In] double RHFrm1, [In] double RHTo1, [In] double RHFrm2, [In] double RHTo2, [In] double RHFrm3, [In] double RHTo3, [In] double RHFrm4, [In] double RHTo4, [In] double RHFrm5, [In] double RHTo5, [In] double RHFrm6, [In] double RHTo6, [In] double RHFrm7, [In] double RHTo7, [In] double RHFrm8, [In] double RHTo8, [In] byte RHActOut, [In] byte Act1, [In] byte Act2, [In] byte Act3, [In] byte Act4, [In] byte Act5, [In] byte Act6, [In] byte Act7, [In] byte Act8, [In] int Int1, [In] int Int2, [In] int Int3, [In] int Int4, [In] int Int5, [In] int Int6, [In] int Int7, [In] int Int8);
        /// <summary>
        /// Mirrors SetRHData argument for argument. All 34 values come back as outputs in the same
        /// order.
        /// </summary>
        [DispId(0xd8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetRHData([Out] out byte RHEanble, [Out] out double RHFrm1, [Out] out double RHTo1, [Out] out double RHFrm2, [Out] out double RHTo2, [Out] out double RHFrm3, [Out] out double RHTo3, [Out] out double RHFrm4, [Out] out double RHTo4, [Out] out double RHFrm5, [Out] out double RHTo5, [Out] out double RHFrm6, [Out] out double RHTo6, [Out] out double RHFrm7, [Out] out double RHTo7, [Out] out double RHFrm8, [Out] out double RHTo8, [Out] out byte RHActOut, [Out] out byte Act1, [Out] out byte Act2, [Out] out byte Act3, [Out] out byte Act4, [Out] out byte Act5, [Out] out byte Act6, [Out] out byte Act7, [Out] out byte Act8, [Out] out int Int1, [Out] out int Int2, [Out] out int Int3, [Out] out int Int4, [Out] out int Int5, [Out] out int Int6, [Out] out int Int7, [Out] out int Int8);
        /// <summary>
        /// Fills the caller's RMxCardData in place through the ref parameter, in the same way as
        /// the other getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd9)]
        public virtual extern int GetCard([In] int Index, [In, Out] ref RMxCardData Value);
        /// <summary>
        /// Extern event accessors are supplied by the runtime through ITCPMX8Event_Event, so adding
        /// a handler subscribes to the native object's event.
        /// </summary>
        public virtual extern event ITCPMX8Event_OnEventEventHandler OnEvent;
        /// <summary>
        /// Card status notifications arrive through this event only after a handler has been
        /// attached.
        /// </summary>
        public virtual extern event ITCPMX8Event_OnCardStatusEventHandler OnCardStatus;
        /// <summary>
        /// Status notifications follow the same subscription path as the other two events.
        /// </summary>
        public virtual extern event ITCPMX8Event_OnStatusEventHandler OnStatus;
    }
}
