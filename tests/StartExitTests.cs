using System.IO;
using System.Windows.Forms;
using CNC;
using Xunit;

namespace obtaNo.Tests
{
    public class StartExitTests
    {
        [Fact]
        public void FreshFolderGetsTablesOnExitAndNextStartLoadsThem()
        {
            Boxes.Answer(DialogResult.Yes);
            string dir = LinkCNC.NewDir();
            LinkCNC c = new LinkCNC(dir);
            Assert.Equal(3, Boxes.Captions.Count);    // нет файла режимов, нет файла данных, нет порта
            c.LoadProgram(c.Program("G92 Z0\nG21 G1 Z-2 F10\nM02"));
            c.Gener.changeRegime(3);
            c.zKas = 12.5;
            c.spdDec();
            // Exiting in a fresh folder writes the data tables that the next start reads back.
            Assert.True(c.ExitCNC());
            Assert.True(File.Exists(Path.Combine(dir, "Data", "genRegData.dat")));

            Boxes.Answer(DialogResult.OK);
            ListBox lb = new ListBox();
            CNC_main c2 = new CNC_main(Path.Combine(dir, "obtaNo.exe"), lb);
            Assert.Single(Boxes.Captions);    // только нет порта
            Assert.Equal("test.iso", c2.GetProgramName());
            Assert.Equal(3, lb.Items.Count);
            Assert.Equal("G21 G1 Z-2 F10", lb.Items[1]);
            Assert.Equal(3, c2.Gener.regNum);
            Assert.Equal(12.5, c2.zKas);
            Assert.Equal(512.0, c2.Fmax);

            // Испорченный файл данных
            File.WriteAllBytes(Path.Combine(dir, "Data", "routineData.dat"), new byte[] { 1, 2, 3 });
            Boxes.Answer(DialogResult.OK);
            CNC_main c3 = new CNC_main(Path.Combine(dir, "obtaNo.exe"), new ListBox());
            // A corrupt data file adds one dialog to the missing-port one and leaves no program
            // loaded.
            Assert.Equal(2, Boxes.Captions.Count);
            Assert.Equal("Программы нет", c3.GetProgramName());
        }

        [Fact]
        public void ExitIsRefusedWhileRunningAndWithoutConfirmation()
        {
            Boxes.Answer(DialogResult.Yes);
            LinkCNC c = new LinkCNC(LinkCNC.NewDir());
            string data = Path.Combine(c.Dir, "Data", "routineData.dat");

            Boxes.Answer(DialogResult.Yes);
            c.State = CNCStates.RUNNING;
            // Exit is refused while running, with an error dialog and no confirmation prompt.
            Assert.False(c.ExitCNC());
            Assert.Equal(new[] { "Ошибка" }, Boxes.Captions);

            Boxes.Answer(DialogResult.No);
            c.State = CNCStates.IDLE;
            Assert.False(c.ExitCNC());
            Assert.Equal(new[] { "Подтверждение" }, Boxes.Captions);
            // Declining the confirmation must leave no data file behind.
            Assert.False(File.Exists(data));
        }
    }
}
