using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using CNC;
using CncDevice;

namespace obtaNo.Tests
{
    // CNC_main, у которого заменен только транспорт: пакеты идут в замену контроллера станка
    class LinkCNC : CNC_main
    {
        public Controller Dev = new Controller();
        public List<byte[]> Sent = new List<byte[]>();
        public byte[] Reply;
        public string Dir;
        public ListBox Prg;

        public LinkCNC(string dir) : this(dir, new ListBox()) { }

        LinkCNC(string dir, ListBox lb) : base(Path.Combine(dir, "obtaNo.exe"), lb)
        {
            Dir = dir;
            Prg = lb;
        }

        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            File.WriteAllText(Path.Combine(dir, "Data", "constData.txt"), "COM1");
            return dir;
        }

        // Новая программа ЧПУ на чистой папке, первая посылка ушла, как после запуска формы
        public static LinkCNC Start()
        {
            LinkCNC c = new LinkCNC(NewDir());
            c.DataOut();
            return c;
        }

        public override void DataOut()
        {
            int toReceive;
            lastSentBuffer = CreatePacket(out toReceive);
            RepeatDataOut();
        }

        protected override void RepeatDataOut()
        {
            Sent.Add(lastSentBuffer);
            countET = 1;
            Reply = Dev.Answer(lastSentBuffer);
        }

        // Один тик: главный цикл, затем ответ станка
        public void Step()
        {
            processMainFunctions();
            byte[] r = Reply;
            Reply = null;
            if (r != null)
                DataIn(r);
        }

        public bool Run(Func<bool> done, int max = 3000)
        {
            for (int i = 0; i < max && !done(); i++)
                Step();
            return done();
        }

        public void Steps(int n)
        {
            for (int i = 0; i < n; i++)
                Step();
        }

        public void MotorsOn()
        {
            SMOn();
            Assert(Run(() => !SRDVIG[5]));
        }

        public string Program(string text)
        {
            string f = Path.Combine(Dir, "test.iso");
            File.WriteAllText(f, text);
            return f;
        }

        public void Answer(byte[] r) { DataIn(r); }
        public void Tick() { TimErrCountTick(); }
        public void PortError(SerialError e) { ErrorIn(e); }

        // События порта в том виде, в каком их поднимает SerialPort
        public void PortEvent(SerialData d) { port_DataReceived(port, Args<SerialDataReceivedEventArgs>(d)); }
        public void PortEvent(SerialError e) { port_ErrorReceived(port, Args<SerialErrorReceivedEventArgs>(e)); }

        static T Args<T>(object v)
        {
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { v }, null);
        }

        static void Assert(bool ok) { Xunit.Assert.True(ok); }
    }
}
