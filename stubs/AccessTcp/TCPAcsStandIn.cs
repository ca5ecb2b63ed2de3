// Stand-in for the AccessTcp controller's COM component and the controller behind it, which this
// machine lacks: there is no COM here. A RealProxy over TCPAcs answers only the members that
// examples/AccessTcpExample calls and keeps the controller's clock, cards and doors in memory; it
// opens no connection.
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace AccessTcp.StandIn
{
    public class TCPAcsStandIn : RealProxy
    {
        bool connected;
        int lastError;
        TimeSpan clock;
        byte doors;
        Dictionary<int, object[]> cards = new Dictionary<int, object[]>();
        ITCPAcsEvents_OnControlEventEventHandler onControlEvent;

        TCPAcsStandIn() : base(typeof(TCPAcs))
        {
        }

        public static TCPAcs Create()
        {
            return (TCPAcs)new TCPAcsStandIn().GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            object result = connected;
            switch (call.MethodName)
            {
                case "Open":
                    IPAddress address;
                    connected = IPAddress.TryParse((string)args[0], out address);
                    lastError = connected ? 0 : 1;
                    result = connected;
                    break;
                case "LastError":
                    result = lastError;
                    break;
                case "SetTime":
                    if (connected)
                        clock = new DateTime((int)args[0], (byte)args[1], (byte)args[2], (byte)args[4], (byte)args[5], (byte)args[6]) - DateTime.Now;
                    break;
                case "AddCard":
                    if (connected)
                        cards[(int)args[0]] = args;
                    break;
                case "ReadCard":
                    object[] card;
                    result = false;
                    if (connected && cards.TryGetValue((int)args[0], out card))
                    {
                        // CardNo to CardName stand at the same places in AddCard and ReadCard; PIN comes back as text.
                        Array.Copy(card, 1, args, 1, 8);
                        args[2] = card[2].ToString();
                        result = true;
                    }
                    break;
                case "OpenDoor":
                    if (connected)
                    {
                        doors |= (byte)(1 << ((byte)args[0] - 1));
                        DateTime now = DateTime.Now + clock;
                        if (onControlEvent != null)
                            onControlEvent((byte)now.Second, (byte)now.Minute, (byte)now.Hour, (byte)now.Day, (byte)now.Month, now.Year, doors, 1, 0, true, 0);
                    }
                    break;
                case "Close":
                    connected = false;
                    result = true;
                    break;
                case "add_OnControlEvent":
                    onControlEvent += (ITCPAcsEvents_OnControlEventEventHandler)args[0];
                    result = null;
                    break;
                default:
                    throw new NotSupportedException(call.MethodName + " is not answered by the stand-in");
            }
            return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
        }
    }
}
