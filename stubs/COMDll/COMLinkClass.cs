// Stand-in for the vendor's serial-line gate driver COMDll.COMLinkClass (a COM component) and for the
// gates on its line, which this machine lacks. It touches no hardware: the gates live in memory, each
// command prints the gate's new state to standard output, and the card swipes the gates hold are read,
// when the port opens, from the text file named by GATE_SWIPES (one swipe a line: address serial cardno).
using System;
using System.Collections.Generic;
using System.IO;

namespace COMDll
{
    public class COMLinkClass
    {
        class Gate
        {
            public List<int> Cards = new List<int>();
            public int Handed;
        }

        bool open;
        Dictionary<string, Gate> gates = new Dictionary<string, Gate>();

        Gate Find(int address, int serial)
        {
            string key = address + " " + serial;
            Gate gate;
            if (!gates.TryGetValue(key, out gate))
                gates[key] = gate = new Gate();
            return gate;
        }

        public bool OpenCOM(int hwnd, string portName, int baudRate)
        {
            open = hwnd != 0 && !string.IsNullOrWhiteSpace(portName);
            gates.Clear();
            string file = Environment.GetEnvironmentVariable("GATE_SWIPES");
            if (open && File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 3)
                        Find(int.Parse(parts[0]), int.Parse(parts[1])).Cards.Add(int.Parse(parts[2]));
                }
            }
            return open;
        }

        bool Door(int address, int serial, int door, string state)
        {
            if (open)
                Console.WriteLine("gate {0} serial {1} door {2}: {3}", address, serial, door, state);
            return open;
        }

        public bool OpenDoor(int reserved, int address, int serial, int door)
        {
            return Door(address, serial, door, "open");
        }

        public bool CloseDoor(int reserved, int address, int serial, int door)
        {
            return Door(address, serial, door, "closed");
        }

        public bool OpenDoorLong(int reserved, int address, int serial, int door)
        {
            return Door(address, serial, door, "held open");
        }

        public bool SetAddress(int code, int reserved, int address, string serial, int reserved2, int reserved3)
        {
            int number;
            if (!open || !int.TryParse(serial, out number))
                return false;
            Find(address, number);
            Console.WriteLine("gate {0} serial {1}: address set", address, number);
            return true;
        }

        public bool GetStatus(int reserved, int address, int serial, ref byte openZD, ref byte openWG, ref byte openRD, ref byte openFD, ref bool dataValid, ref bool exists, ref bool valid)
        {
            if (open)
                dataValid = Find(address, serial).Cards.Count > 0;
            return open;
        }

        /// <summary>
        /// Index k from 1 hands over the gate's k-th record, with curIndex k - 1; index 0 ends the
        /// read, and the gate drops the records already handed over.
        /// </summary>
        public bool GetCardEvent2(int address, int serial, byte index, ref byte curIndex, ref int cardNo, ref byte type, ref byte remark, ref bool next, ref int count, ref byte openZD, ref byte openWG, ref byte openRD, ref byte openFD, ref byte openEx)
        {
            if (!open)
                return false;
            Gate gate = Find(address, serial);
            if (index == 0)
            {
                gate.Cards.RemoveRange(0, gate.Handed);
                gate.Handed = 0;
                return true;
            }
            if (index > gate.Cards.Count)
                return false;
            curIndex = (byte)(index - 1);
            cardNo = gate.Cards[index - 1];
            next = index < gate.Cards.Count;
            gate.Handed = Math.Max(gate.Handed, index);
            return true;
        }
    }
}
