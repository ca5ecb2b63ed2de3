namespace AccessTcp
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The sink advised on the component's ITCPAcsEvents connection point. Each call goes to the
    /// handler set for it; with no handler, the out values answer false.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ITCPAcsEvents_SinkHelper : ITCPAcsEvents
    {
        /// <summary>
        /// Each field holds the handlers added through the provider, combined as a multicast
        /// delegate, and null means none. The fields are changed only inside the provider's lock.
        /// </summary>
        internal ITCPAcsEvents_OnAlarmEventEventHandler m_OnAlarmEventDelegate;
        internal ITCPAcsEvents_OnControlEventEventHandler m_OnControlEventDelegate;
        internal ITCPAcsEvents_OnCardStatusEventHandler m_OnCardStatusDelegate;
        internal ITCPAcsEvents_OnCardEventEventHandler m_OnCardEventDelegate;
        internal ITCPAcsEvents_OnEventEventHandler m_OnEventDelegate;
        internal ITCPAcsEvents_OnCardEventOpEventHandler m_OnCardEventOpDelegate;
        internal ITCPAcsEvents_OnAlarmEventOPEventHandler m_OnAlarmEventOPDelegate;

        /// <summary>
        /// Release unadvises the sink only when this is true. A new event field must be added to
        /// this check, or the sink could be unadvised while a handler for that event is still set.
        /// </summary>
        internal bool Empty
        {
            get
            {
                return m_OnAlarmEventDelegate == null && m_OnControlEventDelegate == null && m_OnCardStatusDelegate == null && m_OnCardEventDelegate == null
                    && m_OnEventDelegate == null && m_OnCardEventOpDelegate == null && m_OnAlarmEventOPDelegate == null;
            }
        }

        public void OnAlarmEvent(byte second, byte minute, byte hour, byte day, byte Month, int Year, byte Door, byte EventType, out bool Ask)
        {
            // With several handlers combined, each one runs in turn and the last handler's Ask is
            // what the controller receives.
            Ask = false;
            if (m_OnAlarmEventDelegate != null)
                m_OnAlarmEventDelegate(second, minute, hour, day, Month, Year, Door, EventType, out Ask);
        }

        public void OnControlEvent(byte second, byte minute, byte hour, byte day, byte Month, int Year, byte DoorStatus, byte Ver, byte FuntionByte, bool Online, byte CardsofPackage)
        {
            // This event has no out value, so with no handler the call simply returns.
            if (m_OnControlEventDelegate != null)
                m_OnControlEventDelegate(second, minute, hour, day, Month, Year, DoorStatus, Ver, FuntionByte, Online, CardsofPackage);
        }

        public void OnCardStatus(int Index, byte Status, out bool Ask)
        {
            Ask = false;
            if (m_OnCardStatusDelegate != null)
                m_OnCardStatusDelegate(Index, Status, out Ask);
        }

        public void OnCardEvent(byte second, byte minute, byte hour, byte day, byte Month, int Year, long CardNo, byte Door, byte EventType, byte Reader, out bool Ask)
        {
            Ask = false;
            if (m_OnCardEventDelegate != null)
                m_OnCardEventDelegate(second, minute, hour, day, Month, Year, CardNo, Door, EventType, Reader, out Ask);
        }

        public void OnEvent(byte EType, byte second, byte minute, byte hour, byte day, byte Month, int Year, byte DoorStatus, byte Ver, byte FuntionByte, bool Online, byte CardsofPackage, long CardNo, byte Door, byte EventType, int CardIndex, byte CardStatus, byte Reader, out bool Ack)
        {
            Ack = false;
            if (m_OnEventDelegate != null)
                m_OnEventDelegate(EType, second, minute, hour, day, Month, Year, DoorStatus, Ver, FuntionByte, Online, CardsofPackage, CardNo, Door, EventType, CardIndex, CardStatus, Reader, out Ack);
        }

        public void OnCardEventOp(byte second, byte minute, byte hour, byte day, byte Month, int Year, long CardNo, string PIN, ref byte Door, byte EventType, byte Reader, out bool Ask, out bool OpenDoor)
        {
            Ask = false;
            OpenDoor = false;
            // Door is passed by ref, so with no handler it goes back to the controller unchanged.
            if (m_OnCardEventOpDelegate != null)
                m_OnCardEventOpDelegate(second, minute, hour, day, Month, Year, CardNo, PIN, ref Door, EventType, Reader, out Ask, out OpenDoor);
        }

        public void OnAlarmEventOP(byte second, byte minute, byte hour, byte day, byte Month, int Year, byte Door, byte EventType, out bool Ask, out bool OpenDoor)
        {
            Ask = false;
            OpenDoor = false;
            if (m_OnAlarmEventOPDelegate != null)
                m_OnAlarmEventOPDelegate(second, minute, hour, day, Month, Year, Door, EventType, out Ask, out OpenDoor);
        }
    }

    /// <summary>
    /// Created by the runtime with the COM object when a handler is added on TCPAcsClass. It finds
    /// the ITCPAcsEvents connection point, advises one sink when the first handler is added and
    /// unadvises it when the last handler is removed.
    /// </summary>
    internal sealed class ITCPAcsEvents_EventProvider : ITCPAcsEvents_Event
    {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ITCPAcsEvents_SinkHelper m_Sink;
        private int m_Cookie;

        public ITCPAcsEvents_EventProvider(object pointContainer)
        {
            // The cast throws InvalidCastException if the object passed in is not a connection
            // point container.
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        /// <summary>
        /// Callers hold the lock. m_Sink is set only after Advise succeeds, so if
        /// FindConnectionPoint or Advise throws, m_Sink stays null and the next add tries again.
        /// </summary>
        private ITCPAcsEvents_SinkHelper Sink()
        {
            if (m_Sink == null)
            {
                Guid iid = typeof(ITCPAcsEvents).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                ITCPAcsEvents_SinkHelper sink = new ITCPAcsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sink, out m_Cookie);
                m_Sink = sink;
            }
            return m_Sink;
        }

        /// <summary>
        /// Callers hold the lock and have already checked that m_Sink is not null. After an
        /// unadvise, the next add advises a new sink and gets a new cookie.
        /// </summary>
        private void Release()
        {
            if (m_Sink.Empty)
            {
                m_ConnectionPoint.Unadvise(m_Cookie);
                m_ConnectionPoint = null;
                m_Sink = null;
            }
        }

        public event ITCPAcsEvents_OnAlarmEventEventHandler OnAlarmEvent
        {
            add { lock (this) Sink().m_OnAlarmEventDelegate += value; }
            // With no sink this does nothing. Removing a handler that was never added still runs
            // Release, which unadvises only when every field is empty.
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnAlarmEventDelegate -= value; Release(); } }
        }

        public event ITCPAcsEvents_OnControlEventEventHandler OnControlEvent
        {
            add { lock (this) Sink().m_OnControlEventDelegate += value; }
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnControlEventDelegate -= value; Release(); } }
        }

        public event ITCPAcsEvents_OnCardStatusEventHandler OnCardStatus
        {
            add { lock (this) Sink().m_OnCardStatusDelegate += value; }
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnCardStatusDelegate -= value; Release(); } }
        }

        public event ITCPAcsEvents_OnCardEventEventHandler OnCardEvent
        {
            add { lock (this) Sink().m_OnCardEventDelegate += value; }
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnCardEventDelegate -= value; Release(); } }
        }

        public event ITCPAcsEvents_OnEventEventHandler OnEvent
        {
            add { lock (this) Sink().m_OnEventDelegate += value; }
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnEventDelegate -= value; Release(); } }
        }

        public event ITCPAcsEvents_OnCardEventOpEventHandler OnCardEventOp
        {
            add { lock (this) Sink().m_OnCardEventOpDelegate += value; }
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnCardEventOpDelegate -= value; Release(); } }
        }

        public event ITCPAcsEvents_OnAlarmEventOPEventHandler OnAlarmEventOP
        {
            add { lock (this) Sink().m_OnAlarmEventOPDelegate += value; }
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnAlarmEventOPDelegate -= value; Release(); } }
        }
    }
}
