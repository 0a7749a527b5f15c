using System;
using System.Reflection;
using System.Windows.Forms;
using brariTra;
using CNC;
using Xunit;

namespace obtaNo.Tests
{
    public class RuchTests
    {
        [Fact]
        public void JogStopsOnReleaseAndMove0GoesToZero()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.MotorsOn();
            c.RuchOn();
            Assert.True(c.RuchReg);
            c.RuchMove(1);
            c.Steps(6);
            Assert.True(c.SRDVIG[2]);
            c.RuchStop();
            // Stopping is not instant, so wait for drive flag 2 to clear instead of asserting it
            // at once.
            Assert.True(c.Run(() => !c.SRDVIG[2]));
            c.Steps(4);
            // Sample dz after a few more steps so the stop has settled. It must then stay fixed,
            // and the device value must match it when rounded to whole units.
            double z = c.dz;
            c.Steps(10);
            Assert.True(z > 0);
            Assert.Equal(z, c.dz);
            Assert.Equal(z, c.Dev.dz, 0);

            c.Move0();
            Assert.True(c.Run(() => c.dz == 0 && !c.SRDVIG[2]));

            // Окно теряет фокус, пока удерживается стрелка: перемещение останавливается
            using (Form1 f = new Form1())
            {
                f.cnc = c;
                Call(f, "tbFocus_KeyDown", new KeyEventArgs(Keys.Up));
                c.Steps(6);
                Assert.True(c.SRDVIG[2]);
                Call(f, "Form1_Deactivate", EventArgs.Empty);
                // Losing focus must end the arrow-key jog within a bound of 20.
                Assert.True(c.Run(() => !c.SRDVIG[2], 20));
            }
            c.RuchOff();
            Assert.False(c.RuchReg);
        }

        [Fact]
        public void MotorsOffOnlyAfterYes()
        {
            Boxes.Answer(DialogResult.No);
            LinkCNC c = LinkCNC.Start();
            c.MotorsOn();
            c.SMOff();
            // Answering No leaves the motors on, so flag 5 stays clear after ten steps.
            c.Steps(10);
            Assert.False(c.SRDVIG[5]);

            Boxes.Answer(DialogResult.Yes);
            c.SMOff();
            Assert.True(c.Run(() => c.SRDVIG[5]));
            Assert.Equal(new[] { "Подтверждение" }, Boxes.Captions);
        }

        [Fact]
        public void TrackingSwitchesOnAndOffAndKKWaitsForTheLastOne()
        {
            Boxes.Answer(DialogResult.OK);
            LinkCNC c = LinkCNC.Start();
            c.SwitchSleg();
            c.SMOn();                                   // КК занят: команда не принимается
            // KK must still reach 0 with tracking on, while the refused SMOn leaves flag 5 set.
            Assert.Equal(7, c.KK);
            Assert.True(c.Run(() => c.Gener.SRGEN[5] && c.KK == 0));
            Assert.True(c.SRDVIG[5]);

            c.SwitchSleg();
            Assert.True(c.Run(() => !c.Gener.SRGEN[5]));
        }

        [Fact]
        public void ResetAfterYesClearsTheControllerError()
        {
            Boxes.Answer(DialogResult.No);
            LinkCNC c = LinkCNC.Start();
            c.Dev.ErrorCode = 1;
            c.Steps(4);
            c.SbrosCNCRuch();
            c.Steps(10);
            Assert.Equal(1, c.Dev.ErrorCode);

            Boxes.Answer(DialogResult.Yes);
            c.SbrosCNCRuch();
            Assert.True(c.Run(() => c.Dev.ErrorCode == 0 && c.KK == 0));
            Assert.Equal(new[] { "Подтверждение" }, Boxes.Captions);

            // Новая ошибка после сброса снова показывается
            c.Dev.ErrorCode = 3;
            // A new error code after the reset must raise a fresh error dialog.
            c.Steps(4);
            Assert.Equal(new[] { "Подтверждение", "Ошибка" }, Boxes.Captions);
        }

        static void Call(Form1 f, string name, EventArgs e)
        {
            // The handlers are private, so the name must match exactly. The form is passed as the
            // sender.
            typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, e });
        }
    }
}
