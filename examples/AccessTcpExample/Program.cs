using System;
using AccessTcp;
using AccessTcp.StandIn;

namespace AccessTcpExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: AccessTcpExample <ip> [port]");
                return 2;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 8000;

            // Where the component is installed: TCPAcs acs = new TCPAcs();
            TCPAcs acs = TCPAcsStandIn.Create();
            acs.OnControlEvent += (second, minute, hour, day, Month, Year, DoorStatus, Ver, FuntionByte, Online, CardsofPackage) =>
                Console.WriteLine("event: door status {0}, online {1}, at {2}:{3:00}:{4:00}", Convert.ToString(DoorStatus, 2), Online, hour, minute, second);

            if (!acs.Open(args[0], "", port))
            {
                Console.WriteLine("open {0}:{1} refused, error {2}", args[0], port, acs.LastError());
                return 1;
            }
            Console.WriteLine("connected to {0}:{1}", args[0], port);

            DateTime now = DateTime.Now;
            Console.WriteLine("set time: {0}", acs.SetTime(now.Year, (byte)now.Month, (byte)now.Day, (byte)now.DayOfWeek, (byte)now.Hour, (byte)now.Minute, (byte)now.Second));
            for (int index = 1; index <= 2; index++)
                Console.WriteLine("add card {0}: {1}", index, acs.AddCard(index, 10023000 + index, 1234, 1, 0, 0, 0, 0, "Card " + index, 2030, 12, 31, 23, 59, 59));
            for (int index = 1; index <= 2; index++)
            {
                long card = 0;
                string pin = "", name = "";
                byte tz1 = 0, tz2 = 0, tz3 = 0, tz4 = 0, status = 0;
                bool read = acs.ReadCard(index, ref card, ref pin, ref tz1, ref tz2, ref tz3, ref tz4, ref status, ref name);
                Console.WriteLine("read card {0}: {1}, card {2}, PIN {3}, time zone {4}, name {5}", index, read, card, pin, tz1, name);
            }
            Console.WriteLine("open door 1: {0}", acs.OpenDoor(1));
            Console.WriteLine("close: {0}", acs.Close());
            return 0;
        }
    }
}
