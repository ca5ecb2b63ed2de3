namespace AccessTcpMX8000
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The sink advised on the component's ITCPMX8Event connection point. Each call goes to the
    /// handler set for it; with no handler, Ack answers false.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ITCPMX8Event_SinkHelper : ITCPMX8Event
    {
        internal ITCPMX8Event_OnEventEventHandler m_OnEventDelegate;
        internal ITCPMX8Event_OnCardStatusEventHandler m_OnCardStatusDelegate;
        internal ITCPMX8Event_OnStatusEventHandler m_OnStatusDelegate;

        internal bool Empty
        {
            get { return m_OnEventDelegate == null && m_OnCardStatusDelegate == null && m_OnStatusDelegate == null; }
        }

        public void OnEvent(int Cardno, int Year, byte Month, byte day, byte hour, byte minute, byte second, byte Door, byte Reader, byte Inout, byte Event, out bool Ack)
        {
            // Ack is assigned before any handler runs, so it is set even when none is attached.
            // With several handlers on one event, Ack ends up as the value written by the last
            // handler invoked.
            Ack = false;
            if (m_OnEventDelegate != null)
                m_OnEventDelegate(Cardno, Year, Month, day, hour, minute, second, Door, Reader, Inout, Event, out Ack);
        }

        public void OnCardStatus(int Year, byte Month, byte day, byte hour, byte minute, byte second, int Cardno, int ID, byte Status, out bool Ack)
        {
            Ack = false;
            if (m_OnCardStatusDelegate != null)
                m_OnCardStatusDelegate(Year, Month, day, hour, minute, second, Cardno, ID, Status, out Ack);
        }

        public void OnStatus(int Year, byte Month, byte day, byte hour, byte minute, byte second, bool online, int Sensor, int InputNode, int OutNode, int OutLock, int Ver, int Fun, int EventCount, int CardStatusCount, double RH1, double RH2, double RH3, double RH4, double RH5, double RH6, double RH7, double RH8, byte RHStatus, byte RHEanble)
        {
            // OnStatus has no Ack, so with no handler the call just returns.
            if (m_OnStatusDelegate != null)
                m_OnStatusDelegate(Year, Month, day, hour, minute, second, online, Sensor, InputNode, OutNode, OutLock, Ver, Fun, EventCount, CardStatusCount, RH1, RH2, RH3, RH4, RH5, RH6, RH7, RH8, RHStatus, RHEanble);
        }
    }

    /// <summary>
    /// Created by the runtime with the COM object when a handler is added on TCPMX8Class. It finds
    /// the ITCPMX8Event connection point, advises one sink when the first handler is added and
    /// unadvises it when the last handler is removed.
    /// </summary>
    internal sealed class ITCPMX8Event_EventProvider : ITCPMX8Event_Event
    {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ITCPMX8Event_SinkHelper m_Sink;
        private int m_Cookie;

        public ITCPMX8Event_EventProvider(object pointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        private ITCPMX8Event_SinkHelper Sink()
        {
            if (m_Sink == null)
            {
                Guid iid = typeof(ITCPMX8Event).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                ITCPMX8Event_SinkHelper sink = new ITCPMX8Event_SinkHelper();
                // Advise runs before m_Sink is stored. If FindConnectionPoint or Advise throws,
                // m_Sink stays null and the next add tries again from the start.
                m_ConnectionPoint.Advise(sink, out m_Cookie);
                m_Sink = sink;
            }
            return m_Sink;
        }

        private void Release()
        {
            // This unadvises only once all three events have lost their handlers. Removing the
            // last handler of one event keeps the sink alive for the other two.
            if (m_Sink.Empty)
            {
                m_ConnectionPoint.Unadvise(m_Cookie);
                m_ConnectionPoint = null;
                m_Sink = null;
            }
        }

        public event ITCPMX8Event_OnEventEventHandler OnEvent
        {
            add { lock (this) Sink().m_OnEventDelegate += value; }
            // With m_Sink null, remove does nothing. Removing a handler that was never added
            // leaves the delegate as it was, but still runs the Release check. The lock stops a
            // concurrent add from advising a second sink.
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnEventDelegate -= value; Release(); } }
        }

        public event ITCPMX8Event_OnCardStatusEventHandler OnCardStatus
        {
            add { lock (this) Sink().m_OnCardStatusDelegate += value; }
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnCardStatusDelegate -= value; Release(); } }
        }

        public event ITCPMX8Event_OnStatusEventHandler OnStatus
        {
            add { lock (this) Sink().m_OnStatusDelegate += value; }
            remove { lock (this) if (m_Sink != null) { m_Sink.m_OnStatusDelegate -= value; Release(); } }
        }
    }
}
