/*
 * Tool-window form that shows the live state of the CNC link held by a shared CNC_main object. A
 * designer-enabled timer fires every 200 ms and copies packet and error counters from cnc.cErr
 * into labels. On each tick it also sets register-flag labels to a highlight or base colour. The
 * form closes itself when it loses activation or focus, or on any key press.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CNC;
using ColorProgressBar;

namespace brariTra {
    public class frmState:Form {
        CNC_main cnc;
        public frmState() {
            InitializeComponent();
        }
        /// <summary>
        /// Only this constructor sets cnc, which every tick reads. The Location given here takes
        /// effect because StartPosition is Manual.
        /// </summary>
        public frmState(CNC_main _cnc, Point pos) {
            InitializeComponent();
            cnc = _cnc;
            this.Location = pos;
        }

        Color bColor;
        Color hColor1;
        
        /// <summary>
        /// The base colour is the form's own LightSeaGreen background, not the SeaGreen or
        /// OliveDrab the designer gives the flag labels. So after the first tick that clears a
        /// flag, its label blends into the form.
        /// </summary>
        void frmState_Load(object sender, EventArgs e) {
            bColor = this.BackColor;
            hColor1 = Color.LightBlue;
        }


        /// <summary>
        /// The timer is enabled inside InitializeComponent, so polling runs from construction until
        /// disposal. Counters are shown as raw numbers by string concatenation.
        /// </summary>
        private void tmrStat_Tick(object sender, EventArgs e) {
            labSent.Text = ""+cnc.cErr.packSend;
            labRec.Text = "" + cnc.cErr.packRec;
            
            labErrAll.Text = "" + cnc.cErr.Sum();
            labErrLost.Text = "" + cnc.cErr.lostPackets;
            labErrCRC.Text = "" + cnc.cErr.errCRC;
            labErrParity.Text = "" + cnc.cErr.errParity;
            labErrHard.Text = "" + cnc.cErr.errHard;
            labErrWP.Text = "" + cnc.cErr.errWrongPacket;
            labErrWB.Text = "" + cnc.cErr.errWrongBits;

            // SRDVIG bits 0 to 6 each drive the label with the same index; SRGEN contributes only
            // bit 6.
            if (cnc.SRDVIG[0]) labSRDVIG0.BackColor = hColor1; else labSRDVIG0.BackColor = bColor;
            if (cnc.SRDVIG[1]) labSRDVIG1.BackColor = hColor1; else labSRDVIG1.BackColor = bColor;
            if (cnc.SRDVIG[2]) labSRDVIG2.BackColor = hColor1; else labSRDVIG2.BackColor = bColor;
            if (cnc.SRDVIG[3]) labSRDVIG3.BackColor = hColor1; else labSRDVIG3.BackColor = bColor;
            if (cnc.SRDVIG[4]) labSRDVIG4.BackColor = hColor1; else labSRDVIG4.BackColor = bColor;
            if (cnc.SRDVIG[5]) labSRDVIG5.BackColor = hColor1; else labSRDVIG5.BackColor = bColor;
            if (cnc.SRDVIG[6]) labSRDVIG6.BackColor = hColor1; else labSRDVIG6.BackColor = bColor;

            if (cnc.Gener.SRGEN[6]) labSRGEN6.BackColor = hColor1; else labSRGEN6.BackColor = bColor;            
            labP.Text = ""+ cnc.phase;
        }

        private void frmState_Leave(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Activating any other window closes this form, so it behaves like a transient popup.
        /// </summary>
        private void frmState_Deactivate(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// KeyPreview is set, so a key pressed while any child control has focus still reaches this
        /// handler and closes the form.
        /// </summary>
        private void frmState_KeyDown(object sender, KeyEventArgs e) {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components owns tmrStat, so disposing it stops the polling timer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tmrStat = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labSRDVIG0 = new System.Windows.Forms.Label();
            this.labSRDVIG1 = new System.Windows.Forms.Label();
            this.labSRDVIG2 = new System.Windows.Forms.Label();
            this.labSRDVIG3 = new System.Windows.Forms.Label();
            this.labSRDVIG4 = new System.Windows.Forms.Label();
            this.labSRDVIG5 = new System.Windows.Forms.Label();
            this.labSRDVIG6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labErrWB = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.labErrWP = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.labErrHard = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.labErrParity = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.labErrCRC = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.labErrLost = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.labRec = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labSent = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labErrAll = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labP = new System.Windows.Forms.Label();
            this.labSRGEN6 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrStat
            // 
            this.tmrStat.Enabled = true;
            this.tmrStat.Interval = 200;
            this.tmrStat.Tick += new System.EventHandler(this.tmrStat_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.groupBox2.Controls.Add(this.labSRGEN6);
            this.groupBox2.Controls.Add(this.labSRDVIG0);
            this.groupBox2.Controls.Add(this.labSRDVIG1);
            this.groupBox2.Controls.Add(this.labSRDVIG2);
            this.groupBox2.Controls.Add(this.labSRDVIG3);
            this.groupBox2.Controls.Add(this.labSRDVIG4);
            this.groupBox2.Controls.Add(this.labSRDVIG5);
            this.groupBox2.Controls.Add(this.labSRDVIG6);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox2.Location = new System.Drawing.Point(3, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(486, 61);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Регистры ЧПУ";
            // 
            // labSRDVIG0
            // 
            this.labSRDVIG0.BackColor = System.Drawing.Color.OliveDrab;
            this.labSRDVIG0.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.labSRDVIG0.Location = new System.Drawing.Point(408, 17);
            this.labSRDVIG0.Name = "labSRDVIG0";
            this.labSRDVIG0.Size = new System.Drawing.Size(55, 40);
            this.labSRDVIG0.TabIndex = 7;
            this.labSRDVIG0.Text = "Конц. Плюс";
            this.labSRDVIG0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSRDVIG1
            // 
            this.labSRDVIG1.BackColor = System.Drawing.Color.SeaGreen;
            this.labSRDVIG1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.labSRDVIG1.Location = new System.Drawing.Point(353, 17);
            this.labSRDVIG1.Name = "labSRDVIG1";
            this.labSRDVIG1.Size = new System.Drawing.Size(55, 40);
            this.labSRDVIG1.TabIndex = 6;
            this.labSRDVIG1.Text = "Конц. Минус";
            this.labSRDVIG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSRDVIG2
            // 
            this.labSRDVIG2.BackColor = System.Drawing.Color.SeaGreen;
            this.labSRDVIG2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.labSRDVIG2.Location = new System.Drawing.Point(298, 17);
            this.labSRDVIG2.Name = "labSRDVIG2";
            this.labSRDVIG2.Size = new System.Drawing.Size(55, 40);
            this.labSRDVIG2.TabIndex = 5;
            this.labSRDVIG2.Text = "Буфер забит";
            this.labSRDVIG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSRDVIG3
            // 
            this.labSRDVIG3.BackColor = System.Drawing.Color.SeaGreen;
            this.labSRDVIG3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.labSRDVIG3.Location = new System.Drawing.Point(243, 17);
            this.labSRDVIG3.Name = "labSRDVIG3";
            this.labSRDVIG3.Size = new System.Drawing.Size(55, 40);
            this.labSRDVIG3.TabIndex = 4;
            this.labSRDVIG3.Text = "Включ. ЧПУ";
            this.labSRDVIG3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSRDVIG4
            // 
            this.labSRDVIG4.BackColor = System.Drawing.Color.SeaGreen;
            this.labSRDVIG4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.labSRDVIG4.Location = new System.Drawing.Point(188, 17);
            this.labSRDVIG4.Name = "labSRDVIG4";
            this.labSRDVIG4.Size = new System.Drawing.Size(55, 40);
            this.labSRDVIG4.TabIndex = 3;
            this.labSRDVIG4.Text = "Откат";
            this.labSRDVIG4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSRDVIG5
            // 
            this.labSRDVIG5.BackColor = System.Drawing.Color.SeaGreen;
            this.labSRDVIG5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.labSRDVIG5.Location = new System.Drawing.Point(133, 17);
            this.labSRDVIG5.Name = "labSRDVIG5";
            this.labSRDVIG5.Size = new System.Drawing.Size(55, 40);
            this.labSRDVIG5.TabIndex = 2;
            this.labSRDVIG5.Text = "ШД выкл";
            this.labSRDVIG5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSRDVIG6
            // 
            this.labSRDVIG6.BackColor = System.Drawing.Color.SeaGreen;
            this.labSRDVIG6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.labSRDVIG6.Location = new System.Drawing.Point(78, 17);
            this.labSRDVIG6.Name = "labSRDVIG6";
            this.labSRDVIG6.Size = new System.Drawing.Size(55, 40);
            this.labSRDVIG6.TabIndex = 1;
            this.labSRDVIG6.Text = "Касан.";
            this.labSRDVIG6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.groupBox1.Controls.Add(this.labErrWB);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.labErrWP);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.labErrHard);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.labErrParity);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.labErrCRC);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.labErrLost);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.labRec);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.labSent);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.labErrAll);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox1.Location = new System.Drawing.Point(3, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(487, 129);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Состояние связи с ЧПУ";
            // 
            // labErrWB
            // 
            this.labErrWB.AutoSize = true;
            this.labErrWB.ForeColor = System.Drawing.Color.Thistle;
            this.labErrWB.Location = new System.Drawing.Point(410, 103);
            this.labErrWB.Name = "labErrWB";
            this.labErrWB.Size = new System.Drawing.Size(15, 16);
            this.labErrWB.TabIndex = 21;
            this.labErrWB.Text = "0";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Thistle;
            this.label39.Location = new System.Drawing.Point(256, 103);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(116, 16);
            this.label39.TabIndex = 20;
            this.label39.Text = "Битовые ошибки";
            // 
            // labErrWP
            // 
            this.labErrWP.AutoSize = true;
            this.labErrWP.ForeColor = System.Drawing.Color.Thistle;
            this.labErrWP.Location = new System.Drawing.Point(160, 103);
            this.labErrWP.Name = "labErrWP";
            this.labErrWP.Size = new System.Drawing.Size(15, 16);
            this.labErrWP.TabIndex = 19;
            this.labErrWP.Text = "0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Thistle;
            this.label41.Location = new System.Drawing.Point(6, 103);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(125, 16);
            this.label41.TabIndex = 18;
            this.label41.Text = "Неверные пакеты";
            // 
            // labErrHard
            // 
            this.labErrHard.AutoSize = true;
            this.labErrHard.ForeColor = System.Drawing.Color.Thistle;
            this.labErrHard.Location = new System.Drawing.Point(410, 83);
            this.labErrHard.Name = "labErrHard";
            this.labErrHard.Size = new System.Drawing.Size(15, 16);
            this.labErrHard.TabIndex = 17;
            this.labErrHard.Text = "0";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Thistle;
            this.label37.Location = new System.Drawing.Point(256, 83);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(156, 16);
            this.label37.TabIndex = 16;
            this.label37.Text = "Ошибки оборудования";
            // 
            // labErrParity
            // 
            this.labErrParity.AutoSize = true;
            this.labErrParity.ForeColor = System.Drawing.Color.Thistle;
            this.labErrParity.Location = new System.Drawing.Point(160, 83);
            this.labErrParity.Name = "labErrParity";
            this.labErrParity.Size = new System.Drawing.Size(15, 16);
            this.labErrParity.TabIndex = 15;
            this.labErrParity.Text = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Thistle;
            this.label35.Location = new System.Drawing.Point(6, 83);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(123, 16);
            this.label35.TabIndex = 14;
            this.label35.Text = "Ошибки паритета";
            // 
            // labErrCRC
            // 
            this.labErrCRC.AutoSize = true;
            this.labErrCRC.ForeColor = System.Drawing.Color.Thistle;
            this.labErrCRC.Location = new System.Drawing.Point(410, 63);
            this.labErrCRC.Name = "labErrCRC";
            this.labErrCRC.Size = new System.Drawing.Size(15, 16);
            this.labErrCRC.TabIndex = 13;
            this.labErrCRC.Text = "0";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Thistle;
            this.label33.Location = new System.Drawing.Point(256, 63);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 16);
            this.label33.TabIndex = 12;
            this.label33.Text = "Ошибки CRC";
            // 
            // labErrLost
            // 
            this.labErrLost.AutoSize = true;
            this.labErrLost.ForeColor = System.Drawing.Color.Thistle;
            this.labErrLost.Location = new System.Drawing.Point(160, 63);
            this.labErrLost.Name = "labErrLost";
            this.labErrLost.Size = new System.Drawing.Size(15, 16);
            this.labErrLost.TabIndex = 11;
            this.labErrLost.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Thistle;
            this.label31.Location = new System.Drawing.Point(6, 63);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(139, 16);
            this.label31.TabIndex = 10;
            this.label31.Text = "Потерянные пакеты";
            // 
            // labRec
            // 
            this.labRec.AutoSize = true;
            this.labRec.Location = new System.Drawing.Point(411, 21);
            this.labRec.Name = "labRec";
            this.labRec.Size = new System.Drawing.Size(15, 16);
            this.labRec.TabIndex = 9;
            this.labRec.Text = "0";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(256, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(121, 16);
            this.label30.TabIndex = 8;
            this.label30.Text = "Принято пакетов";
            // 
            // labSent
            // 
            this.labSent.AutoSize = true;
            this.labSent.Location = new System.Drawing.Point(161, 21);
            this.labSent.Name = "labSent";
            this.labSent.Size = new System.Drawing.Size(15, 16);
            this.labSent.TabIndex = 7;
            this.labSent.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(146, 16);
            this.label17.TabIndex = 6;
            this.label17.Text = "Отправлено пакетов";
            // 
            // labErrAll
            // 
            this.labErrAll.AutoSize = true;
            this.labErrAll.ForeColor = System.Drawing.Color.Violet;
            this.labErrAll.Location = new System.Drawing.Point(160, 42);
            this.labErrAll.Name = "labErrAll";
            this.labErrAll.Size = new System.Drawing.Size(15, 16);
            this.labErrAll.TabIndex = 5;
            this.labErrAll.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Violet;
            this.label10.Location = new System.Drawing.Point(6, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 16);
            this.label10.TabIndex = 4;
            this.label10.Text = "Всего ошибок";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.ForeColor = System.Drawing.Color.Azure;
            this.label3.Location = new System.Drawing.Point(2, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Счетчик фаз";
            // 
            // labP
            // 
            this.labP.AutoSize = true;
            this.labP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labP.ForeColor = System.Drawing.Color.Azure;
            this.labP.Location = new System.Drawing.Point(100, 4);
            this.labP.Name = "labP";
            this.labP.Size = new System.Drawing.Size(16, 16);
            this.labP.TabIndex = 7;
            this.labP.Text = "Z";
            // 
            // labSRGEN6
            // 
            this.labSRGEN6.BackColor = System.Drawing.Color.SeaGreen;
            this.labSRGEN6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.labSRGEN6.Location = new System.Drawing.Point(23, 17);
            this.labSRGEN6.Name = "labSRGEN6";
            this.labSRGEN6.Size = new System.Drawing.Size(55, 40);
            this.labSRGEN6.TabIndex = 8;
            this.labSRGEN6.Text = "ПУСК";
            this.labSRGEN6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSeaGreen;
            this.ClientSize = new System.Drawing.Size(494, 224);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmState";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Панель состояния ЧПУ";
            this.Deactivate += new System.EventHandler(this.frmState_Deactivate);
            this.Load += new System.EventHandler(this.frmState_Load);
            this.Leave += new System.EventHandler(this.frmState_Leave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmState_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Timer tmrStat;
        private GroupBox groupBox2;
        private Label labSRDVIG0;
        private Label labSRDVIG1;
        private Label labSRDVIG2;
        private Label labSRDVIG3;
        private Label labSRDVIG4;
        private Label labSRDVIG5;
        private Label labSRDVIG6;
        private GroupBox groupBox1;
        private Label labErrWB;
        private Label label39;
        private Label labErrWP;
        private Label label41;
        private Label labErrHard;
        private Label label37;
        private Label labErrParity;
        private Label label35;
        private Label labErrCRC;
        private Label label33;
        private Label labErrLost;
        private Label label31;
        private Label labRec;
        private Label label30;
        private Label labSent;
        private Label label17;
        private Label labErrAll;
        private Label label10;
        private Label label3;
        private Label labP;
        private Label labSRGEN6;
    }
}
