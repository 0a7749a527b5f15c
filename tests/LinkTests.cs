using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using CNC;
using Xunit;

namespace obtaNo.Tests
{
    public class LinkTests
    {
        [Fact]
        public void GeneratorAndPumpReachControllerAndComeBackInSRGEN()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            Assert.True(c.Run(() => c.Gener.DataFullySent));
            c.Gener.SwitchGen();
            c.Gener.SwitchPump();
            Assert.True(c.Run(() => c.Gener.DataFullySent));
            Assert.True(c.Gener.GenState);
            Assert.True(c.Gener.PumpState);
            Assert.Equal(0x0A, c.Dev.SRGEN & 0x0F);

            // Параметр из таблицы режима уходит пакетом зон
            c.Gener.Params.KZBlankCount = 10;
            c.Gener.propChanged++;
            Assert.True(c.Run(() => c.Gener.DataFullySent));
            byte[] prop = c.Sent.FindLast(p => p[0] == 0x80 + (int)ComTypes.GEN_SEND_PROP);
            Assert.Equal(10, prop[5]);
        }

        [Fact]
        public void StatisticsArriveInGenerStats()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.Dev.Stats = new byte[] { 30, 20, 50, 3, 2, 5, 40 };
            Assert.True(c.Run(() => c.Gener.Stats.maxA != 0));
            Assert.Equal(30, c.Gener.Stats.percXX);
            Assert.Equal(50, c.Gener.Stats.percRX);
            Assert.Equal(5, c.Gener.Stats.propRX);
            Assert.Equal(80, c.Gener.Stats.maxA);
        }

        [Fact]
        public void BadAnswersAreCountedAndThePacketIsSentAgain()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            byte[] sent = c.Sent[0];

            byte[] r = c.Reply;
            r[r.Length - 1] ^= 1;
            c.Answer(r);
            Assert.Equal(1, c.cErr.errCRC);

            r = c.Reply;
            r[0] = 0x80 + (int)ComTypes.GEN_REC_STAT;
            c.Answer(r);
            Assert.Equal(1, c.cErr.errWrongPacket);

            r = c.Reply;
            r[3] |= 0x80;
            c.Answer(r);
            Assert.Equal(1, c.cErr.errWrongBits);

            Assert.Equal(4, c.Sent.Count);
            Assert.All(c.Sent, p => Assert.Equal(sent, p));
            Assert.Equal(0, c.cErr.packRec);
            Assert.Equal(3, c.cErr.Sum());

            c.Answer(c.Reply);
            Assert.Equal(1, c.cErr.packRec);
        }

        [Fact]
        public void LostAndPortErrorsAreCountedAndThePacketIsSentAgain()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.Reply = null;
            for (int i = 0; i < 4; i++)
                c.Tick();
            Assert.Equal(0, c.cErr.lostPackets);
            c.Tick();
            Assert.Equal(1, c.cErr.lostPackets);
            Assert.Equal(2, c.Sent.Count);

            c.PortError(SerialError.RXParity);
            c.PortError(SerialError.Frame);
            Assert.Equal(1, c.cErr.errParity);
            Assert.Equal(1, c.cErr.errHard);
            Assert.Equal(4, c.Sent.Count);

            // Конец файла на порту не оставляет порт занятым: следующая ошибка порта учитывается
            c.PortEvent(SerialData.Eof);
            c.PortEvent(SerialError.Frame);
            Assert.Equal(2, c.cErr.errHard);

            // Пока ответы приходят, счетчик потерь не растет
            for (int i = 0; i < 10; i++)
            {
                c.Step();
                c.Tick();
            }
            Assert.Equal(1, c.cErr.lostPackets);
        }

        [Fact]
        public void ControllerErrorIsShownOnceAndStopsTheProgram()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            Boxes.Answer(DialogResult.OK);
            c.Steps(5);
            Assert.Empty(Boxes.Captions);
            c.State = CNCStates.RUNNING;
            c.Dev.ErrorCode = 2;
            c.Steps(20);
            Assert.Equal(new[] { "Ошибка" }, Boxes.Captions);
            Assert.Equal(CNCStates.STOPPED, c.State);
        }

        [Fact]
        public void SaveStatFileAppendsTheRegimeValues()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.Gener.changeRegime(2);
            c.Gener.Params.Duration = 7;
            c.SaveStatFile();
            c.SaveStatFile();
            string[] lines = File.ReadAllLines(Path.Combine(c.Dir, "Data", "genStat.txt"));
            Assert.Equal(32, lines.Length);
            Assert.Equal("2", lines[16]);
            Assert.Equal("7", lines[17]);
        }
    }
}
