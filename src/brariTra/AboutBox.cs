/*
 * Builds a fixed-size about dialog in code, with a title label, a version label and an OK button.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace brariTra {
    /// <summary>
    /// Окно "О программе" (F1)
    /// </summary>
    public class AboutBox:Form {
        public AboutBox() {
            Label labTitle = new Label();
            Label labVersion = new Label();
            Button btnOK = new Button();

            labTitle.Text = "RENBETOR-ЭП-03";
            labTitle.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            labTitle.Location = new Point(12, 12);
            labTitle.Size = new Size(270, 30);

            // The version text comes from the executing assembly's version number.
            labVersion.Text = "Версия " + Assembly.GetExecutingAssembly().GetName().Version;
            labVersion.Location = new Point(12, 48);
            labVersion.Size = new Size(270, 20);

            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(207, 80);

            this.Text = "О программе";
            this.ClientSize = new Size(294, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // The OK button is both AcceptButton and CancelButton and has DialogResult OK, so
            // Enter, Escape and a click all close the dialog when it is shown with ShowDialog.
            this.AcceptButton = this.CancelButton = btnOK;
            this.Controls.AddRange(new Control[] { labTitle, labVersion, btnOK });
        }
    }
}
