using System;
using AccessTcpMX8000;
using AccessTcpMX8000.StandIn;

namespace AccessTcpMX8000Example
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: AccessTcpMX8000Example <ip> [port]");
                return 2;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 8000;

            // Where the component is installed: TCPMX8 mx8 = new TCPMX8();
            TCPMX8 mx8 = TCPMX8StandIn.Create();
            mx8.OnStatus += (Year, Month, day, hour, minute, second, online, Sensor, InputNode, OutNode, OutLock, Ver, Fun, EventCount, CardStatusCount, RH1, RH2, RH3, RH4, RH5, RH6, RH7, RH8, RHStatus, RHEanble) =>
                Console.WriteLine("event: outputs {0}, online {1}, at {2}:{3:00}:{4:00}", Convert.ToString(OutNode, 2), online, hour, minute, second);

            if (!mx8.OpenTCP(args[0], "", port))
            {
                Console.WriteLine("open {0}:{1} refused, error {2}", args[0], port, mx8.LastError());
                return 1;
            }
            Console.WriteLine("connected to {0}:{1}", args[0], port);

            RMxTimeZone zone = new RMxTimeZone { Index = 1, Enable = 1, Name = "Office hours", SHour = 8, EHour = 18, week = 0x3e };
            Console.WriteLine("set time zone 1: {0}", mx8.SetTimeZone(1, zone));
            RMxTimeZone zoneRead = new RMxTimeZone();
            Console.WriteLine("get time zone 1: {0}, {1} {2:00}:{3:00} to {4:00}:{5:00}", mx8.GetTimezone(1, ref zoneRead), zoneRead.Name, zoneRead.SHour, zoneRead.SMinute, zoneRead.EHour, zoneRead.EMinute);

            RMxCardData card = new RMxCardData { Index = 1, Name = "Card 1", Enable = 1, Cardno = 10023001, PIN = "1234" };
            Console.WriteLine("add card 1: {0}", mx8.AddCard(1, card));
            RMxCardData cardRead = new RMxCardData();
            Console.WriteLine("get card 1: {0}, card {1}, PIN {2}, name {3}", mx8.GetCard(1, ref cardRead), cardRead.Cardno, cardRead.PIN, cardRead.Name);

            Console.WriteLine("open output 1: {0}", mx8.OpenOutPut(1, true, 5));
            Console.WriteLine("close: {0}", mx8.CloseTCP());
            return 0;
        }
    }
}
