using AccessTcp;
using Xunit;

public class AccessTcpTests
{
    [Fact]
    public void TCPAcsClassImplementsITCPAcsWithTheSameDispIds()
    {
        ConnectionPoints.AssertCoClass(typeof(TCPAcsClass), typeof(ITCPAcs), typeof(TCPAcs));
    }

    [Fact]
    public void EventProviderAdvisesOneSinkForItsHandlersAndUnadvisesAfterTheLast()
    {
        ConnectionPoints points = new ConnectionPoints();
        ITCPAcsEvents_Event events = ConnectionPoints.Provider<ITCPAcsEvents_Event>(points);
        int calls = 0;
        ITCPAcsEvents_OnCardStatusEventHandler handler = (int Index, byte Status, out bool Ask) =>
        {
            calls++;
            Ask = Index == 5 && Status == 2;
        };
        events.OnCardStatus += handler;
        events.OnCardStatus += handler;
        Assert.Equal(typeof(ITCPAcsEvents).GUID, points.Found);
        Assert.Equal(1, points.Advised);

        ITCPAcsEvents sink = (ITCPAcsEvents)points.Sink;
        bool ask;
        sink.OnCardStatus(5, 2, out ask);
        Assert.True(ask);
        Assert.Equal(2, calls);
        sink.OnAlarmEvent(0, 0, 0, 1, 1, 2026, 1, 1, out ask);
        Assert.False(ask);

        events.OnCardStatus -= handler;
        Assert.Equal(0, points.Unadvised);
        events.OnCardStatus -= handler;
        Assert.Equal(1, points.Unadvised);
    }
}
