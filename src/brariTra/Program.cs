/*
 * Starts the Windows Forms application on an STA thread with visual styles enabled, running Form1
 * as the main form.
 */
using System;
using System.Windows.Forms;

namespace brariTra {
    static class Program {
        /// <summary>
        /// Точка входа программы
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
