using AccessTcpMX8000;
using Xunit;

public class AccessTcpMX8000Tests
{
    [Fact]
    public void TCPMX8ClassImplementsITCPMX8WithTheSameDispIds()
    {
        ConnectionPoints.AssertCoClass(typeof(TCPMX8Class), typeof(ITCPMX8), typeof(TCPMX8));
    }

    [Fact]
    public void EventProviderAdvisesOneSinkForItsHandlersAndUnadvisesAfterTheLast()
    {
        ConnectionPoints points = new ConnectionPoints();
        ITCPMX8Event_Event events = ConnectionPoints.Provider<ITCPMX8Event_Event>(points);
        int calls = 0;
        ITCPMX8Event_OnCardStatusEventHandler handler = (int Year, byte Month, byte day, byte hour, byte minute, byte second, int Cardno, int ID, byte Status, out bool Ack) =>
        {
            calls++;
            Ack = Cardno == 10023001 && ID == 3;
        };
        events.OnCardStatus += handler;
        events.OnCardStatus += handler;
        Assert.Equal(typeof(ITCPMX8Event).GUID, points.Found);
        Assert.Equal(1, points.Advised);

        ITCPMX8Event sink = (ITCPMX8Event)points.Sink;
        bool ack;
        sink.OnCardStatus(2026, 12, 13, 8, 0, 0, 10023001, 3, 1, out ack);
        Assert.True(ack);
        Assert.Equal(2, calls);
        sink.OnEvent(10023001, 2026, 12, 13, 8, 0, 0, 1, 1, 0, 1, out ack);
        Assert.False(ack);

        events.OnCardStatus -= handler;
        Assert.Equal(0, points.Unadvised);
        events.OnCardStatus -= handler;
        Assert.Equal(1, points.Unadvised);
    }
}
