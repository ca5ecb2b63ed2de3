namespace AccessTcpMX8000
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType value 2 is InterfaceIsIDispatch, so the runtime calls these members by DispId,
    /// not by slot order. The DispIds must stay as declared, while reordering members here has no
    /// effect.
    /// </summary>
    [ComImport, Guid("BCAAB52E-CA81-441F-8D64-4FABC68510DD"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface ITCPMX8Event
    {
        /// <summary>
        /// Ack is an out parameter and must be assigned on every path before a handler returns; the
        /// value is passed back to the caller of this event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void OnEvent([In] int Cardno, [In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] byte Door, [In] byte Reader, [In] byte Inout, [In] byte Event, out bool Ack);
        /// <summary>
        /// The argument order differs from OnEvent: the date comes first and Cardno follows the
        /// time. Handlers must bind by position, not by the name they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void OnCardStatus([In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] int Cardno, [In] int ID, [In] byte Status, out bool Ack);
        /// <summary>
        /// RH1 to RH8 are eight separate doubles, not an array, because IDispatch passes each
        /// argument on its own. RHStatus and RHEanble are single bytes that cover all eight
        /// readings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OnStatus([In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] bool online, [In] int Sensor, [In] int InputNode, [In] int OutNode, [In] int OutLock, [In] int Ver, [In] int Fun, [In] int EventCount, [In] int CardStatusCount, [In] double RH1, [In] double RH2, [In] double RH3, [In] double RH4, [In] double RH5, [In] double RH6, [In] double RH7, [In] double RH8, [In] byte RHStatus, [In] byte RHEanble);
    }

    /// <summary>
    /// These delegates are not COM-visible and carry the same signatures as the ITCPMX8Event
    /// members. A change to one side has to be repeated on the other, or handlers will no longer
    /// bind.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPMX8Event_OnCardStatusEventHandler([In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] int Cardno, [In] int ID, [In] byte Status, out bool Ack);

    [ComVisible(false)]
    public delegate void ITCPMX8Event_OnEventEventHandler([In] int Cardno, [In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] byte Door, [In] byte Reader, [In] byte Inout, [In] byte Event, out bool Ack);

    [ComVisible(false)]
    public delegate void ITCPMX8Event_OnStatusEventHandler([In] int Year, [In] byte Month, [In] byte day, [In] byte hour, [In] byte minute, [In] byte second, [In] bool online, [In] int Sensor, [In] int InputNode, [In] int OutNode, [In] int OutLock, [In] int Ver, [In] int Fun, [In] int EventCount, [In] int CardStatusCount, [In] double RH1, [In] double RH2, [In] double RH3, [In] double RH4, [In] double RH5, [In] double RH6, [In] double RH7, [In] double RH8, [In] byte RHStatus, [In] byte RHEanble);

    /// <summary>
    /// Field order, types and Pack=4 fix the native memory layout, so reordering, retyping or
    /// inserting a field changes every offset after it and breaks marshalling with the native
    /// component.
    /// </summary>
    [Guid("AC59544E-A215-4881-8A6D-37857810AAE0"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RMxAction
    {
        public byte Index;
        /// <summary>
        /// The string is marshalled as a BSTR, so the native side receives a pointer-sized field
        /// here instead of inline characters, and Pack=4 pads around it.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        public short Enable;
        public uint TZList;
        public short RecVTZ;
        public byte VTZEvent;
        public byte Tiger;
        /// <summary>
        /// C# long is 64 bits, so this and the other node fields take eight bytes each. Changing
        /// them to int would shift every later field in the record.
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
    /// The same layout rules apply as for RMxAction. The BStr fields Name and PIN are marshalled as
    /// pointers, so the struct size depends on the pointer width of the process.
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
        /// tDateTime is a double, while vYear through vMinute hold the date as separate parts, so
        /// the two forms are separate fields.
        /// </summary>
        public double tDateTime;
    }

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
        public long OddMast;
        public long EvenMast;
        public long CardMast;
        public short ReturnBit;
    }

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
    /// Index, Enable and Name come in a different order here than in RMxAction. Keep each record's
    /// own order rather than making them match.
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
        public uint Month;
        public ushort tYear;
        public byte tMonth;
        public byte tDay;
        public byte tHour;
        public byte tMinute;
        public byte tSecond;
        public double sTime;
        public double eTime;
        public double tDateTime;
    }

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
        public ushort OpenTime;
        public short RecEvent;
        public byte EventType;
        public byte Door;
    }
}
