// Stand-in for the filling machine (its PLC). It listens on 127.0.0.1:4711 and, about every
// 100 ms, sends the lines the service tool reads ("<s_machine field>;<value>;..."), taken from a
// simulated machine that moves with its own clock: 60 valves in 4 rows, 40 valve boxes with 16
// outputs each (box 7 offline), 68 parameters, flowmeter and probe. "Mode;<n>" from the tool
// sets the ServiceToolMode it reports. Usage: Machine.exe [mode], default 1; mode 10 gives the
// R1 station's error log.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Machine
{
    class Program
    {
        const int NoValves = 60;
        const int NoValvesEach = 4;
        const int NoValveBoxes = 40;
        const int OfflineBox = 6;
        static readonly string[] ValveNames = { "Füllen", "Vorspannen", "Entlasten", "Spülen" };

        static int mode = 1;
        static int tick;

        static void Main(string[] args)
        {
            if (args.Length > 0) mode = int.Parse(args[0]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 4711);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Console.WriteLine("Maschine auf 127.0.0.1:4711, ServiceToolMode " + mode);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine("Service Tool verbunden");
                    try
                    {
                        serve(client);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Verbindung beendet: " + ex.Message);
                    }
                }
            }
        }

        static void serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            string received = "";
            while (true)
            {
                while (client.Available > 0)
                {
                    byte[] buffer = new byte[client.Available];
                    int count = stream.Read(buffer, 0, buffer.Length);
                    received += Encoding.UTF8.GetString(buffer, 0, count);
                }
                int end;
                while ((end = received.IndexOf('\n')) >= 0)
                {
                    string[] f = received.Substring(0, end).Trim().Split(';');
                    received = received.Substring(end + 1);
                    if (f[0] == "Mode" && f.Length > 1)
                    {
                        mode = int.Parse(f[1]);
                        Console.WriteLine("ServiceToolMode " + mode);
                    }
                }
                if (client.Client.Poll(0, SelectMode.SelectRead) && client.Available == 0) return;

                byte[] lines = Encoding.UTF8.GetBytes(state());
                stream.Write(lines, 0, lines.Length);
                tick++;
                Thread.Sleep(100);
            }
        }

        /// <summary>All lines of one cycle of the simulated machine.</summary>
        static string state()
        {
            int clock = tick % NoValves;
            StringBuilder s = new StringBuilder();
            line(s, "NoValves", NoValves);
            line(s, "NoValvesEach", NoValvesEach);
            line(s, "ClockCounter", clock);
            line(s, "CurrentSpeed", 100.0.ToString(CultureInfo.InvariantCulture));
            line(s, "ServiceToolMode", mode);
            line(s, "IsFlowmeter", 1);
            line(s, "IsProbe", 1);
            line(s, "Version", 231);
            line(s, "ActFillingProgram", 3);
            line(s, "ReturnBA", 2);
            line(s, "ReturnBAText", "Automatik");
            line(s, "ReturnMainStatus", 1);
            line(s, "FillingModeText", "Füllen");
            line(s, "LatenceText", (8 + tick % 5) + " ms");
            line(s, "NoValveBoxes", NoValveBoxes);
            line(s, "NoValveBoxesOnline", NoValveBoxes - 1);

            // A valve's place on the carousel relative to the inlet decides what happens there.
            object[] register = new object[NoValves], flow = new object[NoValves], correction = new object[NoValves];
            object[] bridge = new object[NoValves], status1 = new object[NoValves], status2 = new object[NoValves];
            object[] vstat = new object[NoValves * 6];
            for (int v = 0; v < NoValves; v++)
            {
                int place = (v - clock + NoValves) % NoValves;
                int bits = place < 40 ? 1 : 0;               //Flasche vorhanden
                if (place > 30 && place < 40) bits |= 1 << 1; //Füllen beendet
                if (v % 17 == 5) bits |= 1 << 8;              //Fehler F
                if (v % 23 == 7) bits |= (3 << 12) | (1 << 7);
                register[v] = bits;
                flow[v] = place < 30 ? 250 + (v * 7 + tick) % 50 : 0;
                correction[v] = 100 + (v * 13) % 40;
                bridge[v] = v % 11 == 0 ? 1 : 0;
                status1[v] = place == 0 ? 1 : 0;
                status2[v] = v % 9 == 0 ? 1 : 0;
                for (int row = 0; row < 6; row++)
                    vstat[v * 6 + row] = row < NoValvesEach && place >= row * 8 && place < row * 8 + 20 ? 1 : 0;
            }
            line(s, "ShiftRegister", register);
            line(s, "CurrentFlow", flow);
            line(s, "IDM_Correction", correction);
            line(s, "IDM_Bridge", bridge);
            line(s, "Valve_Status1", status1);
            line(s, "Valve_Status2", status2);
            line(s, "V_Stat", vstat);
            line(s, "Valve_Name", ValveNames);
            line(s, "Valve_IsDouble", 0, 1, 0, 0);
            line(s, "Valve_IsInverted", 0, 0, 1, 0);
            line(s, "Errors", 1);

            object[] channel = new object[NoValveBoxes], cycle = new object[NoValveBoxes];
            object[] outputs = new object[NoValveBoxes], inputs = new object[NoValveBoxes];
            for (int box = 0; box < NoValveBoxes; box++)
            {
                channel[box] = box == OfflineBox ? 0 : 4;
                cycle[box] = box == OfflineBox ? 0 : 20 + box % 3;
                outputs[box] = box == OfflineBox ? 0 : (0x0101 << ((tick + box) % 8)) & 0xFFFF;
                inputs[box] = box == OfflineBox ? 0 : 0xF000 >> ((tick + box) % 13);
            }
            line(s, "IOL_ChannelStatus", channel);
            line(s, "IOL_CycleTime", cycle);
            line(s, "IOL_Out", outputs);
            line(s, "IOL_In", inputs);

            for (int i = 0; i < 68; i++)
                line(s, "Parameter", i, "Parameter " + (i + 1), i == 0 ? tick / 10 : i * 10);

            // 50 entries of the R1 station's log; every fourth slot is empty (id 0).
            for (int row = 0; row < 50; row++)
            {
                bool empty = row % 4 == 3;
                line(s, "R1Error", row, empty ? 0 : 100 + row, empty ? "" : DateTime.Today.AddMinutes(-row * 7).ToString("dd.MM.yyyy HH:mm"),
                    !empty && row % 3 == 0 ? 1 : 0, !empty && row % 5 == 0 ? 1 : 0, row, row * 2, 0, empty ? 0 : 1);
            }
            return s.ToString();
        }

        static void line(StringBuilder s, string field, params object[] values)
        {
            s.Append(field);
            foreach (object value in values) s.Append(';').Append(value);
            s.Append('\n');
        }
    }
}
