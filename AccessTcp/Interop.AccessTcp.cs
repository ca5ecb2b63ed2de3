/*
 * Declares the managed view of a COM component for a networked door-access controller. Commands
 * such as setting the clock, doors, time zones, holidays and cards are made through ITCPAcs, and
 * notifications come back through the dispatch-only ITCPAcsEvents. Callers create the object
 * through the TCPAcs coclass interface, which joins the command interface with
 * ITCPAcsEvents_Event. The same reference therefore both sends commands and exposes .NET events.
 * Subscribing a delegate to one of those events connects an event provider to the component, which
 * then raises the handler whose DispId matches the incoming call.
 */
namespace AccessTcp
{

    // The following using directives are required for COM interop.
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This GUID is the same as the one on TCPAcs below, so both interface types stand for one IID.
    /// FDual with FDispatchable means the component accepts calls through the vtable and also
    /// through IDispatch using the DispIds below. Because the interface is ComImport, the runtime
    /// supplies every member body.
    /// </summary>
    [Guid("0775B6F6-042A-485F-964F-F03B99DA620A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComConversionLoss()]
    [ComImport()]
    public interface ITCPAcs
    {
        /// <summary>
        /// PreserveSig hands the native return value straight back as the bool, so a failure shows
        /// up as false rather than as an exception. Year is an int while the other fields are
        /// bytes, and nothing here keeps month, day or hour in range: each byte accepts 0 to 255
        /// unchecked.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetTime([In()] int Year, [In()] byte Month, [In()] byte day, [In()] byte week, [In()] byte hour, [In()] byte minute, [In()] byte second);

        /// <summary>
        /// Door is a byte, so door numbers run from 0 to 255. The int and bool settings pass by
        /// value with no checking on the managed side.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetDoor([In()] byte Door, [In()] int OpenTime, [In()] int OpenOutTime, [In()] bool TooLongAlarm, [In()] int AlarmMast, [In()] int AlarmTime, [In()] bool DoublePath, [In()] byte CardsOpen, [In()] byte CardsOpenInOut);

        /// <summary>
        /// DuressPIN is marshalled as a BSTR built from the .NET string for the length of the call.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetControl([In()] int FireTime, [In()] int AlarmTime, [In(), MarshalAs(UnmanagedType.BStr)] string DuressPIN, [In()] int LockEach);

        /// <summary>
        /// Door is a byte here but an int in AddTimeZone, so callers convert between the two types.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DelTimeZone([In()] byte Door);

        /// <summary>
        /// Takes seventeen parameters, all by value: a from-time, a to-time, week and Indetify
        /// bytes, an end date and time with an int year, and a group byte. Swapping any of these
        /// same-typed byte arguments still compiles without complaint.
        /// </summary>
        [DispId(205)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddTimeZone([In()] int Door, [In()] byte Index, [In()] byte FrmHour, [In()] byte FrmMinute, [In()] byte FrmSecond, [In()] byte ToHour, [In()] byte ToMinute, [In()] byte ToSecond, [In()] byte week, [In()] byte Indetify, [In()] int EndYear, [In()] byte EndMonth, [In()] byte EndDay, [In()] byte EndHour, [In()] byte EndMinute, [In()] byte EndSecond, [In()] byte Group);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DelHoliday();

        /// <summary>
        /// The from and to dates are each split into an int year plus byte month and day. Index is
        /// a byte, so it ranges from 0 to 255.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddHoliday([In()] byte Index, [In()] int FrmYear, [In()] byte FrmMonth, [In()] byte FrmDay, [In()] int ToYear, [In()] byte ToMonth, [In()] byte ToDay);

        /// <summary>
        /// CardNo is a 64-bit long and Index a 32-bit int, and CardName travels as a BSTR. The four
        /// TZ bytes and Status pass through unchecked.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddCard([In()] int Index, [In()] long CardNo, [In()] int PIN, [In()] byte TZ1, [In()] byte TZ2, [In()] byte TZ3, [In()] byte TZ4, [In()] byte Status, [In(), MarshalAs(UnmanagedType.BStr)] string CardName, [In()] int EndYear, [In()] byte EndMonth, [In()] byte EndDay, [In()] byte EndHour, [In()] byte EndMinute, [In()] byte EndSecond);

        /// <summary>
        /// Takes the same card fields as AddCard, preceded by PackIndex, CardofPack and LastRecord.
        /// The signature carries one card per call, so the caller supplies those three values again
        /// for each card.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddCards([In()] int PackIndex, [In()] byte CardofPack, [In()] bool LastRecord, [In()] int CardIndex, [In()] long CardNo, [In()] int PIN, [In()] byte TZ1, [In()] byte TZ2, [In()] byte TZ3, [In()] byte TZ4, [In()] byte Status, [In(), MarshalAs(UnmanagedType.BStr)] string CardName, [In()] int EndYear, [In()] byte EndMonth, [In()] byte EndDay, [In()] byte EndHour, [In()] byte EndMinute, [In()] byte EndSecond);

        /// <summary>
        /// TControlType is passed by value as its underlying integer, and CardNum is a byte.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IntControl([In()] TControlType ControlType, [In()] int OEMCode, [In()] bool UseFun, [In()] bool UseEndDate, [In()] bool UseName, [In()] byte CardNum);

        [DispId(211)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenDoor([In()] byte Door);

        [DispId(212)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CloseDoor([In()] byte Door);

        /// <summary>
        /// IP and Domain each become BSTRs. Port is an int, so nothing here limits it to 0–65535.
        /// </summary>
        [DispId(213)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Open([In(), MarshalAs(UnmanagedType.BStr)] string IP, [In(), MarshalAs(UnmanagedType.BStr)] string Domain, [In()] int Port);

        [DispId(214)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Close();

        [DispId(215)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetFire([In()] bool AClose, [In()] bool ALong);

        [DispId(216)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetAlarm([In()] bool AClose, [In()] bool ALong);

        [DispId(217)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenDoorLong([In()] byte Door);

        [DispId(218)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LockDoor([In()] byte Door, [In()] bool Lock);

        /// <summary>
        /// Returns an int directly. It is the only member with an integer result, since every other
        /// method returns bool or nothing.
        /// </summary>
        [DispId(219)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LastError();

        /// <summary>
        /// Unlike the bool methods, this lacks PreserveSig, so the runtime turns a failing HRESULT
        /// from the component into an exception instead of a return value.
        /// </summary>
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDelay([In()] int Delay);

        [DispId(221)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Active();

        [DispId(222)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenDoorA([In()] byte Door);

        /// <summary>
        /// Every ref argument is both In and Out: its current value goes to the component, and
        /// whatever the component writes comes back. PIN is a string here, whereas AddCard takes it
        /// as an int.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadCard([In()] int CardIndex, [In(), Out()] ref long Card, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string PIN, [In(), Out()] ref byte TZ1, [In(), Out()] ref byte TZ2, [In(), Out()] ref byte TZ3, [In(), Out()] ref byte TZ4, [In(), Out()] ref byte Status, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string CardName);

        /// <summary>
        /// User and PIN are both marshalled as BSTRs.
        /// </summary>
        [DispId(224)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SendPassword([In(), MarshalAs(UnmanagedType.BStr)] string User, [In(), MarshalAs(UnmanagedType.BStr)] string PIN);

        /// <summary>
        /// This method also lacks PreserveSig, so a failure surfaces as an exception. AESKey is a
        /// raw address: the marshaller passes only the pointer, so the caller must keep the key
        /// memory allocated and unmoved at least for the call.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAES([In()] bool useAES, [In()] IntPtr AESKey);

        /// <summary>
        /// Takes no arguments, like ClearAllCards and Restart below, and reports only success as a
        /// bool.
        /// </summary>
        [DispId(226)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ResetSystem();

        [DispId(227)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ClearAllCards();

        [DispId(228)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Restart();

        /// <summary>
        /// Data is out-only: the component allocates the BSTR, and the marshaller converts it to a
        /// string and frees the native copy.
        /// </summary>
        [DispId(229)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadSector([In()] int SectorType, [In()] int Offset, [In()] bool HPart, [MarshalAs(UnmanagedType.BStr)] out string Data);

        /// <summary>
        /// IPAddress, Mast and ServerIP are each passed as BSTRs, while Port is an int.
        /// </summary>
        [DispId(230)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetIPAddress([In(), MarshalAs(UnmanagedType.BStr)] string IPAddress, [In()] int Port, [In(), MarshalAs(UnmanagedType.BStr)] string Mast, [In(), MarshalAs(UnmanagedType.BStr)] string ServerIP);

        /// <summary>
        /// Value and RValue are unmanaged buffers owned by the caller, and only their addresses
        /// cross the call. Len gives the size of Value. RLen is a byte and so reports at most 255,
        /// which means RValue needs that much room to cover any value RLen can hold.
        /// </summary>
        [DispId(231)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Send485([In()] IntPtr Value, [In()] int Len, [In()] int WaitResult, [In()] IntPtr RValue, out byte RLen);

        /// <summary>
        /// Events comes back as one BSTR for the given Index, converted and freed by the
        /// marshaller.
        /// </summary>
        [DispId(232)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReadPageEvents([In()] int Index, [MarshalAs(UnmanagedType.BStr)] out string Events);

        /// <summary>
        /// Index is an int, as in AddCard, and Status is a byte.
        /// </summary>
        [DispId(233)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UpdateCardStatus([In()] int Index, [In()] byte Status);

        /// <summary>
        /// Len is a byte, so Value can describe at most 255 bytes.
        /// </summary>
        [DispId(234)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Set485Reader([In()] byte Index, [In()] IntPtr Value, [In()] byte Len);

        [DispId(235)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSound([In(), MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Page and Delay are sbyte, so each ranges from -128 to 127. The five text values travel
        /// as separate BSTRs.
        /// </summary>
        [DispId(236)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetLCD([In()] sbyte Page, [In(), MarshalAs(UnmanagedType.BStr)] string Value1, [In(), MarshalAs(UnmanagedType.BStr)] string Value2, [In(), MarshalAs(UnmanagedType.BStr)] string Value3, [In(), MarshalAs(UnmanagedType.BStr)] string Value4, [In(), MarshalAs(UnmanagedType.BStr)] string Value5, [In()] sbyte Delay);

        /// <summary>
        /// Value is out-only, and the returned BSTR is converted and then freed by the marshaller.
        /// </summary>
        [DispId(237)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SerialNo([MarshalAs(UnmanagedType.BStr)] out string Value);
    }

    /// <summary>
    /// Dispatch-only source interface, since it is InterfaceIsIDispatch. Handlers are
    /// matched by DispId, not by their order in this file, which is why 203 and 204 appear out of
    /// sequence here.
    /// </summary>
    [Guid("50DCEDFF-4EC3-41E9-AA8C-3461BFD750DD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITCPAcsEvents
    {
        /// <summary>
        /// Ask is out, so C# makes every handler assign it before returning, and that value goes
        /// back to the component through IDispatch. The date fields arrive second-first, the
        /// reverse of SetTime's argument order.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAlarmEvent([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] byte Door, [In()] byte EventType, out bool Ask);

        /// <summary>
        /// This is the only event with no out parameter, so its handlers send nothing back to the
        /// component.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnControlEvent([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] byte DoorStatus, [In()] byte Ver, [In()] byte FuntionByte, [In()] bool Online, [In()] byte CardsofPackage);

        /// <summary>
        /// Carries a card index and status byte, the same pair that UpdateCardStatus sends.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCardStatus([In()] int Index, [In()] byte Status, out bool Ask);

        /// <summary>
        /// CardNo is a 64-bit long here, matching AddCard.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCardEvent([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] long CardNo, [In()] byte Door, [In()] byte EventType, [In()] byte Reader, out bool Ask);

        /// <summary>
        /// Carries every field of OnControlEvent, OnCardEvent and OnCardStatus plus EType, and its
        /// out flag is named Ack. This declaration does not fix which fields apply to a given
        /// EType.
        /// </summary>
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEvent([In()] byte EType, [In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] byte DoorStatus, [In()] byte Ver, [In()] byte FuntionByte, [In()] bool Online, [In()] byte CardsofPackage, [In()] long CardNo, [In()] byte Door, [In()] byte EventType, [In()] int CardIndex, [In()] byte CardStatus, [In()] byte Reader, out bool Ack);

        /// <summary>
        /// Door is ref, so the handler receives a door value and may replace it. The new value
        /// returns to the component together with Ask and OpenDoor.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCardEventOp([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] long CardNo, [In(), MarshalAs(UnmanagedType.BStr)] string PIN, [In(), Out()] ref byte Door, [In()] byte EventType, [In()] byte Reader, out bool Ask, out bool OpenDoor);

        /// <summary>
        /// Has the same inputs as OnAlarmEvent, with an extra out OpenDoor that the handler must
        /// also assign.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAlarmEventOP([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] byte Door, [In()] byte EventType, out bool Ask, out bool OpenDoor);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of what the assembly exposes to COM. Its parameter
    /// list must match OnAlarmEvent exactly, because the handler receives the values from the
    /// dispatch call.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPAcsEvents_OnAlarmEventEventHandler([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] byte Door, [In()] byte EventType, out bool Ask);

    /// <summary>
    /// Has no out parameter, matching OnControlEvent.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPAcsEvents_OnControlEventEventHandler([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] byte DoorStatus, [In()] byte Ver, [In()] byte FuntionByte, [In()] bool Online, [In()] byte CardsofPackage);

    /// <summary>
    /// Index and Status mirror OnCardStatus, and Ask must be set by the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPAcsEvents_OnCardStatusEventHandler([In()] int Index, [In()] byte Status, out bool Ask);

    /// <summary>
    /// Mirrors OnCardEvent, including the 64-bit CardNo.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPAcsEvents_OnCardEventEventHandler([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] long CardNo, [In()] byte Door, [In()] byte EventType, [In()] byte Reader, out bool Ask);

    /// <summary>
    /// Mirrors OnEvent, and the handler must assign Ack.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPAcsEvents_OnEventEventHandler([In()] byte EType, [In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] byte DoorStatus, [In()] byte Ver, [In()] byte FuntionByte, [In()] bool Online, [In()] byte CardsofPackage, [In()] long CardNo, [In()] byte Door, [In()] byte EventType, [In()] int CardIndex, [In()] byte CardStatus, [In()] byte Reader, out bool Ack);

    /// <summary>
    /// Door is ref and OpenDoor out, so a handler can return a changed door together with its
    /// decision.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPAcsEvents_OnCardEventOpEventHandler([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] long CardNo, [In(), MarshalAs(UnmanagedType.BStr)] string PIN, [In(), Out()] ref byte Door, [In()] byte EventType, [In()] byte Reader, out bool Ask, out bool OpenDoor);

    /// <summary>
    /// Mirrors OnAlarmEventOP, with two out flags to assign.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITCPAcsEvents_OnAlarmEventOPEventHandler([In()] byte second, [In()] byte minute, [In()] byte hour, [In()] byte day, [In()] byte Month, [In()] int Year, [In()] byte Door, [In()] byte EventType, out bool Ask, out bool OpenDoor);

    /// <summary>
    /// The coclass interface that callers create: new TCPAcs() makes the component's TCPAcsClass.
    /// </summary>
    [Guid("0775B6F6-042A-485F-964F-F03B99DA620A")]
    [CoClass(typeof(TCPAcsClass))]
    [ComImport()]
    public interface TCPAcs : ITCPAcs, ITCPAcsEvents_Event
    {
    }

    /// <summary>
    /// The ITCPAcsEvents members as .NET events. Adding the first handler on TCPAcsClass makes the
    /// runtime create ITCPAcsEvents_EventProvider with the COM object.
    /// </summary>
    [ComEventInterface(typeof(ITCPAcsEvents), typeof(ITCPAcsEvents_EventProvider))]
    [ComVisible(false)]
    public interface ITCPAcsEvents_Event
    {
        /// <summary>
        /// Each event uses the delegate whose signature matches the ITCPAcsEvents method of the
        /// same name.
        /// </summary>
        event ITCPAcsEvents_OnAlarmEventEventHandler OnAlarmEvent;

        /// <summary>
        /// Handlers for this event have no value to return.
        /// </summary>
        event ITCPAcsEvents_OnControlEventEventHandler OnControlEvent;

        /// <summary>
        /// Raised with a card index and status.
        /// </summary>
        event ITCPAcsEvents_OnCardStatusEventHandler OnCardStatus;

        /// <summary>
        /// Raised with a card number, door, event type and reader.
        /// </summary>
        event ITCPAcsEvents_OnCardEventEventHandler OnCardEvent;

        /// <summary>
        /// Raised with the combined field set of the other events plus EType.
        /// </summary>
        event ITCPAcsEvents_OnEventEventHandler OnEvent;

        /// <summary>
        /// Lets a handler change the door and choose OpenDoor.
        /// </summary>
        event ITCPAcsEvents_OnCardEventOpEventHandler OnCardEventOp;

        /// <summary>
        /// The alarm form that also returns OpenDoor.
        /// </summary>
        event ITCPAcsEvents_OnAlarmEventOPEventHandler OnAlarmEventOP;
    }
}
