using System.IO;
using System.Windows.Forms;
using CNC;
using Xunit;

namespace obtaNo.Tests
{
    public class ProgramTests
    {
        static ProgramArray Parse(string text)
        {
            string f = Path.Combine(LinkCNC.NewDir(), "p.iso");
            if (text != null)
                File.WriteAllText(f, text);
            return new ProgramArray(f);
        }

        [Fact]
        public void ParserNormalizesCoordinatesUnitsAndModes()
        {
            Boxes.Answer(DialogResult.OK);
            ProgramArray p = Parse(
                "N1 G92 Z1\n" +
                "G21 G0 Z1\n" +
                "G91 G1 Z-0,5 F20\n" +
                "Z-0.25\n" +
                "G90 G20 Z+100 // в мкм\n" +
                "G92\n" +
                "\n" +
                "G22 G0 Z1\n" +
                "GREG 3 M10 M29");
            Assert.Empty(Boxes.Captions);
            Assert.True(p.Finished);
            Assert.Equal(9, p.Caders.Length);
            Assert.Equal(1, p.Caders[0].N);
            Assert.Equal(1, p.Caders[0].G92);
            Assert.Equal(1, p.Caders[0].Z);
            Assert.Equal(new double[] { 1000, 500, 250, 100, 100 },
                new[] { p.Caders[1].Z, p.Caders[2].Z, p.Caders[3].Z, p.Caders[4].Z, p.Caders[5].Z });
            Assert.Equal(MoveFuncs.G0, p.Caders[1].Move);
            Assert.Equal(MoveFuncs.G1, p.Caders[3].Move);
            Assert.Equal(20, p.Caders[2].F);
            Assert.Equal(" в мкм", p.Caders[4].Commentary);
            Assert.Equal(MoveFuncs.NONE, p.Caders[6].Move);
            Assert.Equal(25400, p.Caders[7].Z);
            Assert.Equal(3, p.Caders[8].GenReg);
            Assert.True(p.Caders[8].M[10] && p.Caders[8].M[29]);
        }

        [Theory]
        [InlineData("G0 Z1 /")]          // синтаксис
        [InlineData("G0 Z")]             // нет числа
        [InlineData("G5 Z1")]            // неверная G
        [InlineData("G0 G1 Z1")]         // двойное движение
        [InlineData("G92 G0 Z1")]
        [InlineData("G0 Z1 Z2")]         // двойная координата
        [InlineData("M100")]             // неверная M
        [InlineData("M3 M3")]
        [InlineData("G0 X1")]            // неверная буква
        [InlineData("N-1 G0 Z1")]        // неверный номер кадра
        [InlineData("G21 G0 Z5000\nG91 G0 Z600")]   // слишком большая координата
        [InlineData(null)]               // нет файла
        public void ParserErrorsLeaveNoProgram(string text)
        {
            Boxes.Answer(DialogResult.OK);
            ProgramArray p = Parse("G92 Z0\n" + text);
            if (text == null)
                p = Parse(null);
            Assert.False(p.Finished);
            Assert.Empty(p.Caders);
            Assert.Equal(new[] { "Ошибка разбора программы" }, Boxes.Captions);
        }

        [Fact]
        public void ProgramComesBackEqualThroughTheDataStream()
        {
            Boxes.Answer(DialogResult.OK);
            ProgramArray p = Parse("G92 Z0 M0\nG91 G21 G1 Z-1,5 F12.5 // заход\nGREG 4\nM02");
            MemoryStream ms = new MemoryStream();
            p.SaveToStream(new BinaryWriter(ms));
            ms.Position = 0;
            ProgramArray q = new ProgramArray(new BinaryReader(ms));
            Assert.True(q.Finished);
            Assert.Equal(p.ISOfName, q.ISOfName);
            Assert.Equal(p.GetText(-1), q.GetText(-1));
            Assert.Equal(p.GetNormalizedText(), q.GetNormalizedText());
            Assert.Equal(p.Caders[3].M, q.Caders[3].M);
            Assert.Equal(4, q.Caders[2].GenReg);
        }

        [Fact]
        public void ProgramRunsOnTheController()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.MotorsOn();
            c.LoadProgram(c.Program(
                "G92 Z1000\nM00\n" +
                "M29\nM10\nG0 Z500\nM00\n" +
                "G21 G1 Z0 F6\nM37\nGREG 2\nM00\n" +
                "M38\nM11\nM30\nM02"));
            c.Pusk();
            Assert.Equal(CNCStates.RUNNING, c.State);

            Assert.True(c.Run(() => c.State == CNCStates.STOPPED));
            Assert.Equal(1000, c.Dev.dz);
            c.Steps(20);
            Assert.Equal(CNCStates.STOPPED, c.State);
            Assert.Equal(1, c.interp.curCadr);

            c.StopContinue();
            Assert.True(c.Run(() => c.State == CNCStates.STOPPED));
            Assert.Equal(500, c.Dev.dz);
            Assert.Equal(1024000, c.Dev.feed);
            Assert.Equal(0x0A, c.Dev.SRGEN & 0x0A);     // насос и генератор

            c.StopContinue();
            Assert.True(c.Run(() => c.State == CNCStates.STOPPED));
            Assert.Equal(0, c.Dev.dz);
            Assert.Equal(6000, c.Dev.feed);
            Assert.Equal(2, c.Gener.regNum);
            Assert.True(c.Gener.SRGEN[5]);              // слежение
            Assert.True(c.Gener.GenState);              // генератор снова включен после смены режима
            Assert.Equal(9, c.Prg.SelectedIndex);

            c.StopContinue();
            Assert.True(c.Run(() => c.State == CNCStates.IDLE));
            Assert.Equal(0, c.Dev.SRGEN & 0x2A);
        }

        [Fact]
        public void M8FindsTheSurfaceAndSetsZero()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.MotorsOn();
            c.Dev.Surface = -3000;
            c.LoadProgram(c.Program("G92 Z0\nM8\nM02"));
            c.Pusk();
            Assert.True(c.Run(() => c.State == CNCStates.IDLE));
            Assert.Equal(-3000, c.zKas);
            Assert.Equal(0, c.dz);
            Assert.Equal(0, c.Dev.dz);
            Assert.False(c.Dev.touchSearch);
        }

        [Fact]
        public void PuskAndLoadAreRefused()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.Steps(2);

            Boxes.Answer(DialogResult.OK);
            c.LoadProgram(c.Program("G0 Z1 Z2"));
            Assert.Equal("Программы нет", c.GetProgramName());
            c.Pusk();                                    // нет программы
            Assert.Equal(new[] { "Ошибка разбора программы", "Ошибочная команда" }, Boxes.Captions);

            c.LoadProgram(c.Program("G0 Z1"));
            Assert.Equal("test.iso", c.GetProgramName());
            c.Pusk();                                    // двигатели выключены
            Assert.Equal(CNCStates.IDLE, c.State);

            c.MotorsOn();
            c.State = CNCStates.STOPPED;
            c.Pusk();                                    // уже запущена
            c.LoadProgram(c.Program("G0 Z2"));
            Assert.Equal(CNCStates.STOPPED, c.State);
            Assert.Equal("G0 Z1", c.GetCadrText());
            Assert.Equal(5, Boxes.Captions.Count);
        }

        [Fact]
        public void StopHoldsTheAxisAndContinueSendsTheTargetAgain()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.MotorsOn();
            c.LoadProgram(c.Program("G21 G1 Z-1 F60\nM02"));
            c.Pusk();
            c.Steps(5);
            c.StopContinue();
            c.Steps(5);
            double z = c.Dev.dz;
            c.Steps(5);
            Assert.Equal(z, c.Dev.dz);
            Assert.True(z < 0 && z > -1000);

            c.StopContinue();
            Assert.True(c.Run(() => c.State == CNCStates.IDLE));
            Assert.Equal(-1000, c.Dev.dz);
        }

        [Fact]
        public void HaltAsksAndEndsTheProgram()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.MotorsOn();
            c.LoadProgram(c.Program("G21 G1 Z-100 F1"));
            c.Pusk();
            c.Steps(10);
            c.StopContinue();
            Assert.Equal(CNCStates.STOPPED, c.State);

            Boxes.Answer(DialogResult.No);
            c.Halt();
            c.Steps(5);
            Assert.Equal(CNCStates.STOPPED, c.State);

            Boxes.Answer(DialogResult.Yes);
            c.Halt();
            c.Steps(5);
            Assert.Equal(new[] { "Подтверждение" }, Boxes.Captions);
            Assert.Equal(CNCStates.IDLE, c.State);
            double z = c.Dev.dz;
            c.Steps(10);
            Assert.Equal(z, c.Dev.dz);
        }

        [Fact]
        public void FmaxStaysBetween1And1024()
        {
            Boxes.Answer(DialogResult.OK);
            CNC_main c = LinkCNC.Start();
            c.spdInc();
            Assert.Equal(1024.0, c.Fmax);
            for (int i = 0; i < 12; i++)
                c.spdDec();
            Assert.Equal(1.0, c.Fmax);
            c.spdInc();
            Assert.Equal(2.0, c.Fmax);
        }
    }
}
