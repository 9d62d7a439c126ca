using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// Runs each test body on one UI thread, as the program runs its forms, and pumps its
    /// messages so that the forms' timers tick.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { failure = ExceptionDispatchInfo.Capture(ex); }
                    finally
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                        Pump(200);
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (failure != null) failure.Throw();
        }

        public static bool Pump(Func<bool> until, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        public static void Pump(int ms)
        {
            Pump(() => false, ms);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        /// <summary>A text of the program's resources, as the forms read it.</summary>
        public static string Text(string key)
        {
            return (string)typeof(main).Assembly.GetType("App.Resource").GetProperty(key, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }
    }

    /// <summary>
    /// Answers the dialogs a form opens while it is alive: message boxes are closed and their
    /// texts kept, file dialogs get the given file name and are confirmed.
    /// </summary>
    class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public string FileName;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Dialogs()
        {
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(Ui.Field<string>(form, "msgbox_text"));
                        form.Close();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        // Mono's file dialog: the editable combo box takes the file name.
                        form.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Clicks a save button, names the file in its dialog and returns the lines written.</summary>
        public string[] Save(Button button, string name)
        {
            FileName = Path.Combine(Path.GetTempPath(), name);
            File.Delete(FileName);
            button.PerformClick();
            return File.ReadAllLines(FileName);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Plays the machine on 127.0.0.1:4711 for one test: main connects to it as to the real one.
    /// </summary>
    class FakeMachine : IDisposable
    {
        /// <summary>Lines of a small machine: 24 valves in two rows, 60 valve boxes.</summary>
        public static readonly string[] Standard = {
            "NoValves;24", "NoValvesEach;2", "ClockCounter;5", "CurrentSpeed;100", "ServiceToolMode;1",
            "IsFlowmeter;1", "IsProbe;0", "Version;231", "ActFillingProgram;3", "ReturnBA;2",
            "ReturnBAText;Automatik", "ReturnMainStatus;1", "FillingModeText;Füllen",
            "NoValveBoxes;60", "NoValveBoxesOnline;60", "Valve_Name;Füllen;Entlasten",
            "Valve_IsDouble;0;1", "Valve_IsInverted;0;0" };

        public main Main;
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 4711);
        TcpClient client;
        StreamReader reader;
        int delivered;

        public FakeMachine()
        {
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
        }

        /// <summary>Starts the program, takes its connection and hands it the lines.</summary>
        public main Start(params string[] lines)
        {
            Main = new main();
            Main.Show();
            Assert.True(Ui.Pump(() => listener.Pending()));
            client = listener.AcceptTcpClient();
            client.ReceiveTimeout = 5000;
            reader = new StreamReader(client.GetStream(), Encoding.UTF8);
            Assert.True(Ui.Pump(() => Main.FR_Com != null && Main.FR_Com.Connected));
            if (lines.Length > 0) Deliver(lines);
            return Main;
        }

        /// <summary>Sends the lines and pumps until main has read them all.</summary>
        public void Deliver(params string[] lines)
        {
            string mark = "Lauf " + ++delivered;
            Send(lines.Concat(new[] { "LatenceText;" + mark }).ToArray());
            Assert.True(Ui.Pump(() => Main.getMachine().LatenceText == mark));
        }

        public void Send(params string[] lines)
        {
            byte[] data = Encoding.UTF8.GetBytes(string.Concat(lines.Select(line => line + "\n")));
            client.GetStream().Write(data, 0, data.Length);
        }

        /// <summary>Whether the program sends this line, waiting up to five seconds for it.</summary>
        public bool Receives(string expected)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    if (line == expected) return true;
            }
            catch (IOException) { }
            return false;
        }

        public void Stop()
        {
            client.Close();
        }

        public void Dispose()
        {
            if (client != null) client.Close();
            listener.Stop();
        }
    }
}
