namespace brariTra {
    partial class Form1 {
	private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing) {
	    if(disposing && (components != null)) {
		components.Dispose();
	    }
	    base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	private void InitializeComponent() {
	    this.components = new System.ComponentModel.Container();
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
	    System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
	    System.Windows.Forms.DataGridViewCellStyle valueStyle = new System.Windows.Forms.DataGridViewCellStyle();
	    this.label1 = new System.Windows.Forms.Label();
	    this.timer1 = new System.Windows.Forms.Timer(this.components);
	    this.labZ = new System.Windows.Forms.Label();
	    this.panGen = new System.Windows.Forms.Panel();
	    this.panGenUrKZ = new System.Windows.Forms.Panel();
	    this.labGenUrKZ = new System.Windows.Forms.Label();
	    this.label16 = new System.Windows.Forms.Label();
	    this.tbGenUrKz = new System.Windows.Forms.TrackBar();
	    this.panGenPXX = new System.Windows.Forms.Panel();
	    this.labGenPXX = new System.Windows.Forms.Label();
	    this.label14 = new System.Windows.Forms.Label();
	    this.tbGenPXX = new System.Windows.Forms.TrackBar();
	    this.panGenUrXX = new System.Windows.Forms.Panel();
	    this.labGenUrXX = new System.Windows.Forms.Label();
	    this.label11 = new System.Windows.Forms.Label();
	    this.tbGenUrXX = new System.Windows.Forms.TrackBar();
	    this.panParamBtns = new System.Windows.Forms.Panel();
	    this.label30 = new System.Windows.Forms.Label();
	    this.labL = new System.Windows.Forms.Label();
	    this.ilBtns = new System.Windows.Forms.ImageList(this.components);
	    this.label19 = new System.Windows.Forms.Label();
	    this.labCtrl = new System.Windows.Forms.Label();
	    this.ilBtnsLong = new System.Windows.Forms.ImageList(this.components);
	    this.label2 = new System.Windows.Forms.Label();
	    this.labF9 = new System.Windows.Forms.Label();
	    this.label9 = new System.Windows.Forms.Label();
	    this.labW = new System.Windows.Forms.Label();
	    this.dgvPar1 = new System.Windows.Forms.DataGridView();
	    this.Caption = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
	    this.panGenF = new System.Windows.Forms.Panel();
	    this.labGenF = new System.Windows.Forms.Label();
	    this.label8 = new System.Windows.Forms.Label();
	    this.tbGenF = new System.Windows.Forms.TrackBar();
	    this.panGenT = new System.Windows.Forms.Panel();
	    this.labGenT = new System.Windows.Forms.Label();
	    this.label6 = new System.Windows.Forms.Label();
	    this.tbGenT = new System.Windows.Forms.TrackBar();
	    this.panChooseGenReg = new System.Windows.Forms.Panel();
	    this.labF10 = new System.Windows.Forms.Label();
	    this.label7 = new System.Windows.Forms.Label();
	    this.labC = new System.Windows.Forms.Label();
	    this.labGenRegNum = new System.Windows.Forms.Label();
	    this.label5 = new System.Windows.Forms.Label();
	    this.tbGenReg = new System.Windows.Forms.TrackBar();
	    this.panGenState = new System.Windows.Forms.Panel();
	    this.labW2On = new System.Windows.Forms.Label();
	    this.labTok = new System.Windows.Forms.Label();
	    this.labKZ = new System.Windows.Forms.Label();
	    this.labF12 = new System.Windows.Forms.Label();
	    this.labGenOn = new System.Windows.Forms.Label();
	    this.panGenStat = new System.Windows.Forms.Panel();
	    this.pbPercRX = new ColorProgressBar.arColorBar();
	    this.pbPercKZ = new ColorProgressBar.arColorBar();
	    this.pbPercXX = new ColorProgressBar.arColorBar();
	    this.labGSPropRX = new System.Windows.Forms.Label();
	    this.label22 = new System.Windows.Forms.Label();
	    this.labGSPropKZ = new System.Windows.Forms.Label();
	    this.label24 = new System.Windows.Forms.Label();
	    this.labGSPropXX = new System.Windows.Forms.Label();
	    this.labGSPropXXText = new System.Windows.Forms.Label();
	    this.labGSPRX = new System.Windows.Forms.Label();
	    this.label20 = new System.Windows.Forms.Label();
	    this.labGSPKZ = new System.Windows.Forms.Label();
	    this.label18 = new System.Windows.Forms.Label();
	    this.labGSPXX = new System.Windows.Forms.Label();
	    this.label13 = new System.Windows.Forms.Label();
	    this.ilBtnsSpace = new System.Windows.Forms.ImageList(this.components);
	    this.labSpace = new System.Windows.Forms.Label();
	    this.tbFocus = new System.Windows.Forms.TextBox();
	    this.panProg = new System.Windows.Forms.Panel();
	    this.panel4 = new System.Windows.Forms.Panel();
	    this.labCoordKas = new System.Windows.Forms.Label();
	    this.label17 = new System.Windows.Forms.Label();
	    this.labTime = new System.Windows.Forms.Label();
	    this.label4 = new System.Windows.Forms.Label();
	    this.panPrg = new System.Windows.Forms.Panel();
	    this.lbPrg = new System.Windows.Forms.ListBox();
	    this.labProgName = new System.Windows.Forms.Label();
	    this.label15 = new System.Windows.Forms.Label();
	    this.labSText = new System.Windows.Forms.Label();
	    this.labS = new System.Windows.Forms.Label();
	    this.labGText = new System.Windows.Forms.Label();
	    this.labG = new System.Windows.Forms.Label();
	    this.panCNCFuncs = new System.Windows.Forms.Panel();
	    this.label25 = new System.Windows.Forms.Label();
	    this.labF7 = new System.Windows.Forms.Label();
	    this.labF5 = new System.Windows.Forms.Label();
	    this.labPumpOn = new System.Windows.Forms.Label();
	    this.labF2Text = new System.Windows.Forms.Label();
	    this.labF2 = new System.Windows.Forms.Label();
	    this.labF3Text = new System.Windows.Forms.Label();
	    this.labF3 = new System.Windows.Forms.Label();
	    this.panCoord = new System.Windows.Forms.Panel();
	    this.labFsr = new System.Windows.Forms.Label();
	    this.label33 = new System.Windows.Forms.Label();
	    this.labRealSpeed = new System.Windows.Forms.Label();
	    this.label3 = new System.Windows.Forms.Label();
	    this.label12 = new System.Windows.Forms.Label();
	    this.labSpeed = new System.Windows.Forms.Label();
	    this.labMinus = new System.Windows.Forms.Label();
	    this.labPlus = new System.Windows.Forms.Label();
	    this.panCncParams = new System.Windows.Forms.Panel();
	    this.labXX = new System.Windows.Forms.Label();
	    this.labPump = new System.Windows.Forms.Label();
	    this.labAvar = new System.Windows.Forms.Label();
	    this.labSMOff = new System.Windows.Forms.Label();
	    this.labOtk = new System.Windows.Forms.Label();
	    this.labAText = new System.Windows.Forms.Label();
	    this.panOtklPit = new System.Windows.Forms.Panel();
	    this.label21 = new System.Windows.Forms.Label();
	    this.timErr = new System.Windows.Forms.Timer(this.components);
	    this.panRuch = new System.Windows.Forms.Panel();
	    this.label10 = new System.Windows.Forms.Label();
	    this.labD = new System.Windows.Forms.Label();
	    this.label28 = new System.Windows.Forms.Label();
	    this.labS1 = new System.Windows.Forms.Label();
	    this.label29 = new System.Windows.Forms.Label();
	    this.labF8 = new System.Windows.Forms.Label();
	    this.label27 = new System.Windows.Forms.Label();
	    this.labUp = new System.Windows.Forms.Label();
	    this.ilBtnsUD = new System.Windows.Forms.ImageList(this.components);
	    this.labDown = new System.Windows.Forms.Label();
	    this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
	    this.panel3 = new System.Windows.Forms.Panel();
	    this.label37 = new System.Windows.Forms.Label();
	    this.labF6 = new System.Windows.Forms.Label();
	    this.label34 = new System.Windows.Forms.Label();
	    this.labF4 = new System.Windows.Forms.Label();
	    this.label32 = new System.Windows.Forms.Label();
	    this.labA = new System.Windows.Forms.Label();
	    this.panSimple = new System.Windows.Forms.Panel();
	    this.panel2 = new System.Windows.Forms.Panel();
	    this.label26 = new System.Windows.Forms.Label();
	    this.labZSimple = new System.Windows.Forms.Label();
	    this.label36 = new System.Windows.Forms.Label();
	    this.labFsrSimple = new System.Windows.Forms.Label();
	    this.panel1 = new System.Windows.Forms.Panel();
	    this.labProgNameSimple = new System.Windows.Forms.Label();
	    this.labTimeSimple = new System.Windows.Forms.Label();
	    this.label35 = new System.Windows.Forms.Label();
	    this.labSpaceSimple = new System.Windows.Forms.Label();
	    this.ilBtnsSimpleLong = new System.Windows.Forms.ImageList(this.components);
	    this.labSTextSimple = new System.Windows.Forms.Label();
	    this.labSSimple = new System.Windows.Forms.Label();
	    this.ilBtnsSimple = new System.Windows.Forms.ImageList(this.components);
	    this.labGTextSimple = new System.Windows.Forms.Label();
	    this.labGSimple = new System.Windows.Forms.Label();
	    this.labCadrSimple = new System.Windows.Forms.Label();
	    this.labSMOffSimple = new System.Windows.Forms.Label();
	    this.labAvarSimple = new System.Windows.Forms.Label();
	    this.panStateSimple = new System.Windows.Forms.Panel();
	    this.label31 = new System.Windows.Forms.Label();
	    this.labF6Simple = new System.Windows.Forms.Label();
	    this.labSMSimple = new System.Windows.Forms.Label();
	    this.labF5Simple = new System.Windows.Forms.Label();
	    this.labF3TextSimple = new System.Windows.Forms.Label();
	    this.labF3Simple = new System.Windows.Forms.Label();
	    this.labPumpOnSimple = new System.Windows.Forms.Label();
	    this.labF7Simple = new System.Windows.Forms.Label();
	    this.labGenRegSimple = new System.Windows.Forms.Label();
	    this.labGenOnSimple = new System.Windows.Forms.Label();
	    this.labF12Simple = new System.Windows.Forms.Label();
	    this.panNoConn = new System.Windows.Forms.Panel();
	    this.label23 = new System.Windows.Forms.Label();
	    this.panGen.SuspendLayout();
	    this.panGenUrKZ.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenUrKz)).BeginInit();
	    this.panGenPXX.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenPXX)).BeginInit();
	    this.panGenUrXX.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenUrXX)).BeginInit();
	    this.panParamBtns.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.dgvPar1)).BeginInit();
	    this.panGenF.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenF)).BeginInit();
	    this.panGenT.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenT)).BeginInit();
	    this.panChooseGenReg.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenReg)).BeginInit();
	    this.panGenState.SuspendLayout();
	    this.panGenStat.SuspendLayout();
	    this.panProg.SuspendLayout();
	    this.panel4.SuspendLayout();
	    this.panPrg.SuspendLayout();
	    this.panCNCFuncs.SuspendLayout();
	    this.panCoord.SuspendLayout();
	    this.panCncParams.SuspendLayout();
	    this.panOtklPit.SuspendLayout();
	    this.panRuch.SuspendLayout();
	    this.panel3.SuspendLayout();
	    this.panSimple.SuspendLayout();
	    this.panel2.SuspendLayout();
	    this.panel1.SuspendLayout();
	    this.panStateSimple.SuspendLayout();
	    this.panNoConn.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // label1
	    // 
	    this.label1.AutoSize = true;
	    this.label1.BackColor = System.Drawing.Color.Teal;
	    this.label1.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label1.ForeColor = System.Drawing.Color.Yellow;
	    this.label1.Location = new System.Drawing.Point(24, 10);
	    this.label1.Name = "label1";
	    this.label1.Size = new System.Drawing.Size(43, 44);
	    this.label1.TabIndex = 0;
	    this.label1.Text = "Z";
	    // 
	    // timer1
	    // 
	    this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
	    // 
	    // labZ
	    // 
	    this.labZ.AutoSize = true;
	    this.labZ.BackColor = System.Drawing.Color.Teal;
	    this.labZ.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labZ.ForeColor = System.Drawing.Color.Yellow;
	    this.labZ.Location = new System.Drawing.Point(74, 10);
	    this.labZ.Name = "labZ";
	    this.labZ.Size = new System.Drawing.Size(189, 44);
	    this.labZ.TabIndex = 1;
	    this.labZ.Text = "-999999.9";
	    // 
	    // panGen
	    // 
	    this.panGen.BackColor = System.Drawing.Color.Teal;
	    this.panGen.Controls.Add(this.panGenUrKZ);
	    this.panGen.Controls.Add(this.panGenPXX);
	    this.panGen.Controls.Add(this.panGenUrXX);
	    this.panGen.Controls.Add(this.panParamBtns);
	    this.panGen.Controls.Add(this.dgvPar1);
	    this.panGen.Controls.Add(this.panGenF);
	    this.panGen.Controls.Add(this.panGenT);
	    this.panGen.Location = new System.Drawing.Point(498, 108);
	    this.panGen.Name = "panGen";
	    this.panGen.Size = new System.Drawing.Size(508, 386);
	    this.panGen.TabIndex = 11;
	    // 
	    // panGenUrKZ
	    // 
	    this.panGenUrKZ.BackColor = System.Drawing.Color.Teal;
	    this.panGenUrKZ.Controls.Add(this.labGenUrKZ);
	    this.panGenUrKZ.Controls.Add(this.label16);
	    this.panGenUrKZ.Controls.Add(this.tbGenUrKz);
	    this.panGenUrKZ.Location = new System.Drawing.Point(133, 6);
	    this.panGenUrKZ.Name = "panGenUrKZ";
	    this.panGenUrKZ.Size = new System.Drawing.Size(62, 185);
	    this.panGenUrKZ.TabIndex = 14;
	    // 
	    // labGenUrKZ
	    // 
	    this.labGenUrKZ.BackColor = System.Drawing.Color.Transparent;
	    this.labGenUrKZ.Dock = System.Windows.Forms.DockStyle.Bottom;
	    this.labGenUrKZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenUrKZ.ForeColor = System.Drawing.Color.Yellow;
	    this.labGenUrKZ.Location = new System.Drawing.Point(0, 160);
	    this.labGenUrKZ.Name = "labGenUrKZ";
	    this.labGenUrKZ.Size = new System.Drawing.Size(62, 25);
	    this.labGenUrKZ.TabIndex = 10;
	    this.labGenUrKZ.Text = "0";
	    this.labGenUrKZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // label16
	    // 
	    this.label16.BackColor = System.Drawing.Color.Transparent;
	    this.label16.Dock = System.Windows.Forms.DockStyle.Top;
	    this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label16.ForeColor = System.Drawing.Color.Yellow;
	    this.label16.Location = new System.Drawing.Point(0, 0);
	    this.label16.Name = "label16";
	    this.label16.Size = new System.Drawing.Size(62, 26);
	    this.label16.TabIndex = 9;
	    this.label16.Text = "Ур. КЗ";
	    this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // tbGenUrKz
	    // 
	    this.tbGenUrKz.BackColor = System.Drawing.Color.Teal;
	    this.tbGenUrKz.Location = new System.Drawing.Point(9, 29);
	    this.tbGenUrKz.Maximum = 200;
	    this.tbGenUrKz.Minimum = 20;
	    this.tbGenUrKz.Name = "tbGenUrKz";
	    this.tbGenUrKz.Orientation = System.Windows.Forms.Orientation.Vertical;
	    this.tbGenUrKz.Size = new System.Drawing.Size(45, 128);
	    this.tbGenUrKz.TabIndex = 8;
	    this.tbGenUrKz.TabStop = false;
	    this.tbGenUrKz.Tag = "2";
	    this.tbGenUrKz.TickFrequency = 10;
	    this.tbGenUrKz.TickStyle = System.Windows.Forms.TickStyle.Both;
	    this.tbGenUrKz.Value = 20;
	    this.tbGenUrKz.ValueChanged += new System.EventHandler(this.tbGenUrKz_ValueChanged);
	    this.tbGenUrKz.Leave += new System.EventHandler(this.tbGen_Leave);
	    this.tbGenUrKz.Enter += new System.EventHandler(this.tbGen_Enter);
	    this.tbGenUrKz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGen_KeyDown);
	    // 
	    // panGenPXX
	    // 
	    this.panGenPXX.BackColor = System.Drawing.Color.Teal;
	    this.panGenPXX.Controls.Add(this.labGenPXX);
	    this.panGenPXX.Controls.Add(this.label14);
	    this.panGenPXX.Controls.Add(this.tbGenPXX);
	    this.panGenPXX.Location = new System.Drawing.Point(263, 6);
	    this.panGenPXX.Name = "panGenPXX";
	    this.panGenPXX.Size = new System.Drawing.Size(62, 185);
	    this.panGenPXX.TabIndex = 13;
	    // 
	    // labGenPXX
	    // 
	    this.labGenPXX.BackColor = System.Drawing.Color.Transparent;
	    this.labGenPXX.Dock = System.Windows.Forms.DockStyle.Bottom;
	    this.labGenPXX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenPXX.ForeColor = System.Drawing.Color.Yellow;
	    this.labGenPXX.Location = new System.Drawing.Point(0, 160);
	    this.labGenPXX.Name = "labGenPXX";
	    this.labGenPXX.Size = new System.Drawing.Size(62, 25);
	    this.labGenPXX.TabIndex = 10;
	    this.labGenPXX.Text = "0";
	    this.labGenPXX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // label14
	    // 
	    this.label14.BackColor = System.Drawing.Color.Transparent;
	    this.label14.Dock = System.Windows.Forms.DockStyle.Top;
	    this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label14.ForeColor = System.Drawing.Color.Yellow;
	    this.label14.Location = new System.Drawing.Point(0, 0);
	    this.label14.Name = "label14";
	    this.label14.Size = new System.Drawing.Size(62, 26);
	    this.label14.TabIndex = 9;
	    this.label14.Text = "% ХХ";
	    this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // tbGenPXX
	    // 
	    this.tbGenPXX.BackColor = System.Drawing.Color.Teal;
	    this.tbGenPXX.Location = new System.Drawing.Point(9, 29);
	    this.tbGenPXX.Maximum = 100;
	    this.tbGenPXX.Name = "tbGenPXX";
	    this.tbGenPXX.Orientation = System.Windows.Forms.Orientation.Vertical;
	    this.tbGenPXX.Size = new System.Drawing.Size(45, 128);
	    this.tbGenPXX.TabIndex = 8;
	    this.tbGenPXX.TabStop = false;
	    this.tbGenPXX.Tag = "4";
	    this.tbGenPXX.TickFrequency = 10;
	    this.tbGenPXX.TickStyle = System.Windows.Forms.TickStyle.Both;
	    this.tbGenPXX.Value = 2;
	    this.tbGenPXX.ValueChanged += new System.EventHandler(this.tbGenPXX_ValueChanged);
	    this.tbGenPXX.Leave += new System.EventHandler(this.tbGen_Leave);
	    this.tbGenPXX.Enter += new System.EventHandler(this.tbGen_Enter);
	    this.tbGenPXX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGen_KeyDown);
	    // 
	    // panGenUrXX
	    // 
	    this.panGenUrXX.BackColor = System.Drawing.Color.Teal;
	    this.panGenUrXX.Controls.Add(this.labGenUrXX);
	    this.panGenUrXX.Controls.Add(this.label11);
	    this.panGenUrXX.Controls.Add(this.tbGenUrXX);
	    this.panGenUrXX.Location = new System.Drawing.Point(198, 6);
	    this.panGenUrXX.Name = "panGenUrXX";
	    this.panGenUrXX.Size = new System.Drawing.Size(62, 185);
	    this.panGenUrXX.TabIndex = 12;
	    // 
	    // labGenUrXX
	    // 
	    this.labGenUrXX.BackColor = System.Drawing.Color.Transparent;
	    this.labGenUrXX.Dock = System.Windows.Forms.DockStyle.Bottom;
	    this.labGenUrXX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenUrXX.ForeColor = System.Drawing.Color.Yellow;
	    this.labGenUrXX.Location = new System.Drawing.Point(0, 160);
	    this.labGenUrXX.Name = "labGenUrXX";
	    this.labGenUrXX.Size = new System.Drawing.Size(62, 25);
	    this.labGenUrXX.TabIndex = 10;
	    this.labGenUrXX.Text = "4";
	    this.labGenUrXX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // label11
	    // 
	    this.label11.BackColor = System.Drawing.Color.Transparent;
	    this.label11.Dock = System.Windows.Forms.DockStyle.Top;
	    this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label11.ForeColor = System.Drawing.Color.Yellow;
	    this.label11.Location = new System.Drawing.Point(0, 0);
	    this.label11.Name = "label11";
	    this.label11.Size = new System.Drawing.Size(62, 26);
	    this.label11.TabIndex = 9;
	    this.label11.Text = "Ур. ХХ";
	    this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // tbGenUrXX
	    // 
	    this.tbGenUrXX.BackColor = System.Drawing.Color.Teal;
	    this.tbGenUrXX.Location = new System.Drawing.Point(9, 29);
	    this.tbGenUrXX.Maximum = 80;
	    this.tbGenUrXX.Minimum = 4;
	    this.tbGenUrXX.Name = "tbGenUrXX";
	    this.tbGenUrXX.Orientation = System.Windows.Forms.Orientation.Vertical;
	    this.tbGenUrXX.Size = new System.Drawing.Size(45, 128);
	    this.tbGenUrXX.TabIndex = 8;
	    this.tbGenUrXX.TabStop = false;
	    this.tbGenUrXX.Tag = "3";
	    this.tbGenUrXX.TickFrequency = 10;
	    this.tbGenUrXX.TickStyle = System.Windows.Forms.TickStyle.Both;
	    this.tbGenUrXX.Value = 4;
	    this.tbGenUrXX.ValueChanged += new System.EventHandler(this.tbGenUrXX_ValueChanged);
	    this.tbGenUrXX.Leave += new System.EventHandler(this.tbGen_Leave);
	    this.tbGenUrXX.Enter += new System.EventHandler(this.tbGen_Enter);
	    this.tbGenUrXX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGen_KeyDown);
	    // 
	    // panParamBtns
	    // 
	    this.panParamBtns.BackColor = System.Drawing.Color.Teal;
	    this.panParamBtns.Controls.Add(this.label30);
	    this.panParamBtns.Controls.Add(this.labL);
	    this.panParamBtns.Controls.Add(this.label19);
	    this.panParamBtns.Controls.Add(this.labCtrl);
	    this.panParamBtns.Controls.Add(this.label2);
	    this.panParamBtns.Controls.Add(this.labF9);
	    this.panParamBtns.Controls.Add(this.label9);
	    this.panParamBtns.Controls.Add(this.labW);
	    this.panParamBtns.Location = new System.Drawing.Point(359, 1);
	    this.panParamBtns.Name = "panParamBtns";
	    this.panParamBtns.Size = new System.Drawing.Size(147, 181);
	    this.panParamBtns.TabIndex = 18;
	    this.panParamBtns.Visible = false;
	    // 
	    // label30
	    // 
	    this.label30.BackColor = System.Drawing.Color.Teal;
	    this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label30.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
	    this.label30.Location = new System.Drawing.Point(50, 148);
	    this.label30.Name = "label30";
	    this.label30.Size = new System.Drawing.Size(87, 30);
	    this.label30.TabIndex = 36;
	    this.label30.Text = "Запись статистики";
	    this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labL
	    // 
	    this.labL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labL.ImageIndex = 0;
	    this.labL.ImageList = this.ilBtns;
	    this.labL.Location = new System.Drawing.Point(14, 148);
	    this.labL.Name = "labL";
	    this.labL.Size = new System.Drawing.Size(30, 30);
	    this.labL.TabIndex = 35;
	    this.labL.Text = "L";
	    this.labL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labL.Click += new System.EventHandler(this.labL_Click);
	    this.labL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // ilBtns
	    // 
	    this.ilBtns.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBtns.ImageStream")));
	    this.ilBtns.TransparentColor = System.Drawing.Color.Transparent;
	    this.ilBtns.Images.SetKeyName(0, "30x28up.png");
	    this.ilBtns.Images.SetKeyName(1, "30x28down.png");
	    // 
	    // label19
	    // 
	    this.label19.BackColor = System.Drawing.Color.Teal;
	    this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label19.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
	    this.label19.Location = new System.Drawing.Point(57, 67);
	    this.label19.Name = "label19";
	    this.label19.Size = new System.Drawing.Size(80, 30);
	    this.label19.TabIndex = 34;
	    this.label19.Text = "Переход";
	    this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labCtrl
	    // 
	    this.labCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labCtrl.ImageIndex = 0;
	    this.labCtrl.ImageList = this.ilBtnsLong;
	    this.labCtrl.Location = new System.Drawing.Point(14, 67);
	    this.labCtrl.Name = "labCtrl";
	    this.labCtrl.Size = new System.Drawing.Size(40, 30);
	    this.labCtrl.TabIndex = 33;
	    this.labCtrl.Text = "Ctrl";
	    this.labCtrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labCtrl.Click += new System.EventHandler(this.labCtrl_Click);
	    this.labCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // ilBtnsLong
	    // 
	    this.ilBtnsLong.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBtnsLong.ImageStream")));
	    this.ilBtnsLong.TransparentColor = System.Drawing.Color.Transparent;
	    this.ilBtnsLong.Images.SetKeyName(0, "b38x28up.png");
	    this.ilBtnsLong.Images.SetKeyName(1, "b38x28down.png");
	    // 
	    // label2
	    // 
	    this.label2.BackColor = System.Drawing.Color.Teal;
	    this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
	    this.label2.Location = new System.Drawing.Point(50, 5);
	    this.label2.Name = "label2";
	    this.label2.Size = new System.Drawing.Size(34, 30);
	    this.label2.TabIndex = 32;
	    this.label2.Text = "W2";
	    this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF9
	    // 
	    this.labF9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF9.ImageIndex = 0;
	    this.labF9.ImageList = this.ilBtns;
	    this.labF9.Location = new System.Drawing.Point(14, 5);
	    this.labF9.Name = "labF9";
	    this.labF9.Size = new System.Drawing.Size(30, 30);
	    this.labF9.TabIndex = 29;
	    this.labF9.Text = "F9";
	    this.labF9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF9.Click += new System.EventHandler(this.labF9_Click);
	    this.labF9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // label9
	    // 
	    this.label9.AutoSize = true;
	    this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label9.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
	    this.label9.Location = new System.Drawing.Point(47, 40);
	    this.label9.Name = "label9";
	    this.label9.Size = new System.Drawing.Size(90, 20);
	    this.label9.TabIndex = 25;
	    this.label9.Text = "Сохранить";
	    // 
	    // labW
	    // 
	    this.labW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labW.ImageIndex = 0;
	    this.labW.ImageList = this.ilBtns;
	    this.labW.Location = new System.Drawing.Point(14, 36);
	    this.labW.Name = "labW";
	    this.labW.Size = new System.Drawing.Size(30, 30);
	    this.labW.TabIndex = 24;
	    this.labW.Text = "W";
	    this.labW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labW.Click += new System.EventHandler(this.labW_Click);
	    this.labW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // dgvPar1
	    // 
	    this.dgvPar1.AllowUserToAddRows = false;
	    this.dgvPar1.AllowUserToDeleteRows = false;
	    this.dgvPar1.AllowUserToResizeColumns = false;
	    this.dgvPar1.AllowUserToResizeRows = false;
	    this.dgvPar1.BackgroundColor = System.Drawing.Color.Teal;
	    this.dgvPar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
	    this.dgvPar1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
	    this.dgvPar1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
	    headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	    headerStyle.BackColor = System.Drawing.SystemColors.Control;
	    headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
	    headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	    headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	    headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	    this.dgvPar1.ColumnHeadersDefaultCellStyle = headerStyle;
	    this.dgvPar1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	    this.dgvPar1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
	    this.Caption,
	    this.Value});
	    cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	    cellStyle.BackColor = System.Drawing.Color.Teal;
	    cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    cellStyle.ForeColor = System.Drawing.Color.MediumTurquoise;
	    cellStyle.SelectionBackColor = System.Drawing.Color.PaleTurquoise;
	    cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
	    cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	    this.dgvPar1.DefaultCellStyle = cellStyle;
	    this.dgvPar1.Location = new System.Drawing.Point(6, 197);
	    this.dgvPar1.MultiSelect = false;
	    this.dgvPar1.Name = "dgvPar1";
	    this.dgvPar1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
	    this.dgvPar1.RowHeadersVisible = false;
	    this.dgvPar1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
	    this.dgvPar1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
	    this.dgvPar1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
	    this.dgvPar1.Size = new System.Drawing.Size(490, 179);
	    this.dgvPar1.TabIndex = 11;
	    this.dgvPar1.TabStop = false;
	    this.dgvPar1.Enter += new System.EventHandler(this.dgvPar1_Enter);
	    this.dgvPar1.Leave += new System.EventHandler(this.dgvPar1_Leave);
	    this.dgvPar1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
	    this.dgvPar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPar1_KeyDown);
	    // 
	    // Caption
	    // 
	    this.Caption.Frozen = true;
	    this.Caption.HeaderText = "Параметр";
	    this.Caption.Name = "Caption";
	    this.Caption.ReadOnly = true;
	    this.Caption.Resizable = System.Windows.Forms.DataGridViewTriState.False;
	    this.Caption.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.Caption.Width = 350;
	    // 
	    // Value
	    // 
	    valueStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	    valueStyle.Format = "N0";
	    valueStyle.NullValue = "0";
	    this.Value.DefaultCellStyle = valueStyle;
	    this.Value.Frozen = true;
	    this.Value.HeaderText = "Значение";
	    this.Value.Name = "Value";
	    this.Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
	    this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	    this.Value.Width = 120;
	    // 
	    // panGenF
	    // 
	    this.panGenF.BackColor = System.Drawing.Color.Teal;
	    this.panGenF.Controls.Add(this.labGenF);
	    this.panGenF.Controls.Add(this.label8);
	    this.panGenF.Controls.Add(this.tbGenF);
	    this.panGenF.Location = new System.Drawing.Point(68, 6);
	    this.panGenF.Name = "panGenF";
	    this.panGenF.Size = new System.Drawing.Size(62, 185);
	    this.panGenF.TabIndex = 10;
	    // 
	    // labGenF
	    // 
	    this.labGenF.BackColor = System.Drawing.Color.Transparent;
	    this.labGenF.Dock = System.Windows.Forms.DockStyle.Bottom;
	    this.labGenF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenF.ForeColor = System.Drawing.Color.Yellow;
	    this.labGenF.Location = new System.Drawing.Point(0, 160);
	    this.labGenF.Name = "labGenF";
	    this.labGenF.Size = new System.Drawing.Size(62, 25);
	    this.labGenF.TabIndex = 10;
	    this.labGenF.Text = "5";
	    this.labGenF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // label8
	    // 
	    this.label8.BackColor = System.Drawing.Color.Transparent;
	    this.label8.Dock = System.Windows.Forms.DockStyle.Top;
	    this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label8.ForeColor = System.Drawing.Color.Yellow;
	    this.label8.Location = new System.Drawing.Point(0, 0);
	    this.label8.Name = "label8";
	    this.label8.Size = new System.Drawing.Size(62, 26);
	    this.label8.TabIndex = 9;
	    this.label8.Text = "F, kHz";
	    this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // tbGenF
	    // 
	    this.tbGenF.BackColor = System.Drawing.Color.Teal;
	    this.tbGenF.LargeChange = 1;
	    this.tbGenF.Location = new System.Drawing.Point(9, 29);
	    this.tbGenF.Maximum = 7;
	    this.tbGenF.Name = "tbGenF";
	    this.tbGenF.Orientation = System.Windows.Forms.Orientation.Vertical;
	    this.tbGenF.Size = new System.Drawing.Size(45, 128);
	    this.tbGenF.TabIndex = 8;
	    this.tbGenF.TabStop = false;
	    this.tbGenF.Tag = "1";
	    this.tbGenF.TickStyle = System.Windows.Forms.TickStyle.Both;
	    this.tbGenF.ValueChanged += new System.EventHandler(this.tbGenF_ValueChanged);
	    this.tbGenF.Leave += new System.EventHandler(this.tbGen_Leave);
	    this.tbGenF.Enter += new System.EventHandler(this.tbGen_Enter);
	    this.tbGenF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGen_KeyDown);
	    // 
	    // panGenT
	    // 
	    this.panGenT.BackColor = System.Drawing.Color.Teal;
	    this.panGenT.Controls.Add(this.labGenT);
	    this.panGenT.Controls.Add(this.label6);
	    this.panGenT.Controls.Add(this.tbGenT);
	    this.panGenT.Location = new System.Drawing.Point(3, 6);
	    this.panGenT.Name = "panGenT";
	    this.panGenT.Size = new System.Drawing.Size(62, 185);
	    this.panGenT.TabIndex = 9;
	    // 
	    // labGenT
	    // 
	    this.labGenT.BackColor = System.Drawing.Color.Transparent;
	    this.labGenT.Dock = System.Windows.Forms.DockStyle.Bottom;
	    this.labGenT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenT.ForeColor = System.Drawing.Color.Yellow;
	    this.labGenT.Location = new System.Drawing.Point(0, 160);
	    this.labGenT.Name = "labGenT";
	    this.labGenT.Size = new System.Drawing.Size(62, 25);
	    this.labGenT.TabIndex = 10;
	    this.labGenT.Text = "0";
	    this.labGenT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // label6
	    // 
	    this.label6.BackColor = System.Drawing.Color.Transparent;
	    this.label6.Dock = System.Windows.Forms.DockStyle.Top;
	    this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label6.ForeColor = System.Drawing.Color.Yellow;
	    this.label6.Location = new System.Drawing.Point(0, 0);
	    this.label6.Name = "label6";
	    this.label6.Size = new System.Drawing.Size(62, 26);
	    this.label6.TabIndex = 9;
	    this.label6.Text = "Т, мкс";
	    this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // tbGenT
	    // 
	    this.tbGenT.BackColor = System.Drawing.Color.Teal;
	    this.tbGenT.Location = new System.Drawing.Point(9, 29);
	    this.tbGenT.Maximum = 25;
	    this.tbGenT.Minimum = 1;
	    this.tbGenT.Name = "tbGenT";
	    this.tbGenT.Orientation = System.Windows.Forms.Orientation.Vertical;
	    this.tbGenT.Size = new System.Drawing.Size(45, 128);
	    this.tbGenT.TabIndex = 8;
	    this.tbGenT.TabStop = false;
	    this.tbGenT.Tag = "0";
	    this.tbGenT.TickFrequency = 4;
	    this.tbGenT.TickStyle = System.Windows.Forms.TickStyle.Both;
	    this.tbGenT.Value = 2;
	    this.tbGenT.ValueChanged += new System.EventHandler(this.tbGenT_ValueChanged);
	    this.tbGenT.Leave += new System.EventHandler(this.tbGen_Leave);
	    this.tbGenT.Enter += new System.EventHandler(this.tbGen_Enter);
	    this.tbGenT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGen_KeyDown);
	    // 
	    // panChooseGenReg
	    // 
	    this.panChooseGenReg.BackColor = System.Drawing.Color.Teal;
	    this.panChooseGenReg.Controls.Add(this.labF10);
	    this.panChooseGenReg.Controls.Add(this.label7);
	    this.panChooseGenReg.Controls.Add(this.labC);
	    this.panChooseGenReg.Controls.Add(this.labGenRegNum);
	    this.panChooseGenReg.Controls.Add(this.label5);
	    this.panChooseGenReg.Controls.Add(this.tbGenReg);
	    this.panChooseGenReg.Location = new System.Drawing.Point(499, 3);
	    this.panChooseGenReg.Name = "panChooseGenReg";
	    this.panChooseGenReg.Size = new System.Drawing.Size(507, 63);
	    this.panChooseGenReg.TabIndex = 17;
	    // 
	    // labF10
	    // 
	    this.labF10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF10.ImageIndex = 0;
	    this.labF10.ImageList = this.ilBtns;
	    this.labF10.Location = new System.Drawing.Point(9, 9);
	    this.labF10.Name = "labF10";
	    this.labF10.Size = new System.Drawing.Size(30, 30);
	    this.labF10.TabIndex = 26;
	    this.labF10.Text = "F10";
	    this.labF10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF10.Click += new System.EventHandler(this.labF10_Click);
	    this.labF10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // label7
	    // 
	    this.label7.AutoSize = true;
	    this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label7.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
	    this.label7.Location = new System.Drawing.Point(421, 34);
	    this.label7.Name = "label7";
	    this.label7.Size = new System.Drawing.Size(84, 20);
	    this.label7.TabIndex = 21;
	    this.label7.Text = "Изменить";
	    this.label7.Visible = false;
	    // 
	    // labC
	    // 
	    this.labC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labC.ImageIndex = 0;
	    this.labC.ImageList = this.ilBtns;
	    this.labC.Location = new System.Drawing.Point(388, 30);
	    this.labC.Name = "labC";
	    this.labC.Size = new System.Drawing.Size(30, 30);
	    this.labC.TabIndex = 20;
	    this.labC.Text = "C";
	    this.labC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labC.Visible = false;
	    this.labC.Click += new System.EventHandler(this.labC_Click);
	    this.labC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labGenRegNum
	    // 
	    this.labGenRegNum.AutoSize = true;
	    this.labGenRegNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenRegNum.ForeColor = System.Drawing.SystemColors.ControlLight;
	    this.labGenRegNum.Location = new System.Drawing.Point(345, 19);
	    this.labGenRegNum.Name = "labGenRegNum";
	    this.labGenRegNum.Size = new System.Drawing.Size(19, 20);
	    this.labGenRegNum.TabIndex = 19;
	    this.labGenRegNum.Text = "0";
	    // 
	    // label5
	    // 
	    this.label5.AutoSize = true;
	    this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label5.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
	    this.label5.Location = new System.Drawing.Point(54, 19);
	    this.label5.Name = "label5";
	    this.label5.Size = new System.Drawing.Size(132, 20);
	    this.label5.TabIndex = 18;
	    this.label5.Text = "Выбор режима";
	    // 
	    // tbGenReg
	    // 
	    this.tbGenReg.Location = new System.Drawing.Point(194, 8);
	    this.tbGenReg.Maximum = 19;
	    this.tbGenReg.Name = "tbGenReg";
	    this.tbGenReg.Size = new System.Drawing.Size(150, 45);
	    this.tbGenReg.TabIndex = 17;
	    this.tbGenReg.TabStop = false;
	    this.tbGenReg.TickFrequency = 2;
	    this.tbGenReg.TickStyle = System.Windows.Forms.TickStyle.Both;
	    this.tbGenReg.ValueChanged += new System.EventHandler(this.tbGenReg_ValueChanged);
	    this.tbGenReg.Leave += new System.EventHandler(this.tbGenReg_Leave);
	    this.tbGenReg.Enter += new System.EventHandler(this.tbGenReg_Enter);
	    this.tbGenReg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGenReg_KeyDown);
	    // 
	    // panGenState
	    // 
	    this.panGenState.BackColor = System.Drawing.Color.Teal;
	    this.panGenState.Controls.Add(this.labW2On);
	    this.panGenState.Controls.Add(this.labTok);
	    this.panGenState.Controls.Add(this.labKZ);
	    this.panGenState.Controls.Add(this.labF12);
	    this.panGenState.Controls.Add(this.labGenOn);
	    this.panGenState.Location = new System.Drawing.Point(499, 68);
	    this.panGenState.Name = "panGenState";
	    this.panGenState.Size = new System.Drawing.Size(507, 38);
	    this.panGenState.TabIndex = 19;
	    // 
	    // labW2On
	    // 
	    this.labW2On.BackColor = System.Drawing.Color.Wheat;
	    this.labW2On.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labW2On.ForeColor = System.Drawing.Color.DodgerBlue;
	    this.labW2On.Location = new System.Drawing.Point(268, 3);
	    this.labW2On.Name = "labW2On";
	    this.labW2On.Size = new System.Drawing.Size(38, 30);
	    this.labW2On.TabIndex = 28;
	    this.labW2On.Text = "W2";
	    this.labW2On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labTok
	    // 
	    this.labTok.BackColor = System.Drawing.Color.Transparent;
	    this.labTok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labTok.ForeColor = System.Drawing.Color.Gold;
	    this.labTok.Location = new System.Drawing.Point(398, 3);
	    this.labTok.Name = "labTok";
	    this.labTok.Size = new System.Drawing.Size(106, 30);
	    this.labTok.TabIndex = 31;
	    this.labTok.Text = "Ток - 255А";
	    this.labTok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labKZ
	    // 
	    this.labKZ.BackColor = System.Drawing.Color.Crimson;
	    this.labKZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labKZ.ForeColor = System.Drawing.Color.Moccasin;
	    this.labKZ.Location = new System.Drawing.Point(307, 3);
	    this.labKZ.Name = "labKZ";
	    this.labKZ.Size = new System.Drawing.Size(52, 30);
	    this.labKZ.TabIndex = 30;
	    this.labKZ.Text = "КЗ";
	    this.labKZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labKZ.Visible = false;
	    // 
	    // labF12
	    // 
	    this.labF12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF12.ImageIndex = 0;
	    this.labF12.ImageList = this.ilBtns;
	    this.labF12.Location = new System.Drawing.Point(9, 3);
	    this.labF12.Name = "labF12";
	    this.labF12.Size = new System.Drawing.Size(30, 30);
	    this.labF12.TabIndex = 25;
	    this.labF12.Text = "F12";
	    this.labF12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF12.Click += new System.EventHandler(this.labF12_Click);
	    this.labF12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labGenOn
	    // 
	    this.labGenOn.BackColor = System.Drawing.Color.Lime;
	    this.labGenOn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenOn.ForeColor = System.Drawing.Color.MintCream;
	    this.labGenOn.Location = new System.Drawing.Point(45, 3);
	    this.labGenOn.Name = "labGenOn";
	    this.labGenOn.Size = new System.Drawing.Size(93, 30);
	    this.labGenOn.TabIndex = 0;
	    this.labGenOn.Text = "Генератор";
	    this.labGenOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // panGenStat
	    // 
	    this.panGenStat.BackColor = System.Drawing.Color.Teal;
	    this.panGenStat.Controls.Add(this.pbPercRX);
	    this.panGenStat.Controls.Add(this.pbPercKZ);
	    this.panGenStat.Controls.Add(this.pbPercXX);
	    this.panGenStat.Controls.Add(this.labGSPropRX);
	    this.panGenStat.Controls.Add(this.label22);
	    this.panGenStat.Controls.Add(this.labGSPropKZ);
	    this.panGenStat.Controls.Add(this.label24);
	    this.panGenStat.Controls.Add(this.labGSPropXX);
	    this.panGenStat.Controls.Add(this.labGSPropXXText);
	    this.panGenStat.Controls.Add(this.labGSPRX);
	    this.panGenStat.Controls.Add(this.label20);
	    this.panGenStat.Controls.Add(this.labGSPKZ);
	    this.panGenStat.Controls.Add(this.label18);
	    this.panGenStat.Controls.Add(this.labGSPXX);
	    this.panGenStat.Controls.Add(this.label13);
	    this.panGenStat.Location = new System.Drawing.Point(498, 496);
	    this.panGenStat.Name = "panGenStat";
	    this.panGenStat.Size = new System.Drawing.Size(508, 91);
	    this.panGenStat.TabIndex = 21;
	    // 
	    // pbPercRX
	    // 
	    this.pbPercRX.BackStyle = ColorProgressBar.arColorBar.BackStyles.Solid;
	    this.pbPercRX.BarBackColor = System.Drawing.Color.DarkSeaGreen;
	    this.pbPercRX.BarColor = System.Drawing.Color.Lime;
	    this.pbPercRX.BorderColor = System.Drawing.Color.Transparent;
	    this.pbPercRX.FillStyle = ColorProgressBar.arColorBar.FillStyles.Dashed;
	    this.pbPercRX.Location = new System.Drawing.Point(67, 60);
	    this.pbPercRX.Maximum = 100;
	    this.pbPercRX.Minimum = 0;
	    this.pbPercRX.Name = "pbPercRX";
	    this.pbPercRX.Size = new System.Drawing.Size(187, 18);
	    this.pbPercRX.TabIndex = 17;
	    this.pbPercRX.TabStop = false;
	    this.pbPercRX.Value = 0;
	    // 
	    // pbPercKZ
	    // 
	    this.pbPercKZ.BackStyle = ColorProgressBar.arColorBar.BackStyles.Solid;
	    this.pbPercKZ.BarBackColor = System.Drawing.Color.DarkSeaGreen;
	    this.pbPercKZ.BarColor = System.Drawing.Color.Crimson;
	    this.pbPercKZ.BorderColor = System.Drawing.Color.Transparent;
	    this.pbPercKZ.FillStyle = ColorProgressBar.arColorBar.FillStyles.Dashed;
	    this.pbPercKZ.Location = new System.Drawing.Point(67, 35);
	    this.pbPercKZ.Maximum = 100;
	    this.pbPercKZ.Minimum = 0;
	    this.pbPercKZ.Name = "pbPercKZ";
	    this.pbPercKZ.Size = new System.Drawing.Size(187, 18);
	    this.pbPercKZ.TabIndex = 16;
	    this.pbPercKZ.TabStop = false;
	    this.pbPercKZ.Value = 0;
	    // 
	    // pbPercXX
	    // 
	    this.pbPercXX.BackStyle = ColorProgressBar.arColorBar.BackStyles.Solid;
	    this.pbPercXX.BarBackColor = System.Drawing.Color.DarkSeaGreen;
	    this.pbPercXX.BarColor = System.Drawing.Color.Blue;
	    this.pbPercXX.BorderColor = System.Drawing.Color.Transparent;
	    this.pbPercXX.FillStyle = ColorProgressBar.arColorBar.FillStyles.Dashed;
	    this.pbPercXX.Location = new System.Drawing.Point(67, 10);
	    this.pbPercXX.Maximum = 100;
	    this.pbPercXX.Minimum = 0;
	    this.pbPercXX.Name = "pbPercXX";
	    this.pbPercXX.Size = new System.Drawing.Size(187, 18);
	    this.pbPercXX.TabIndex = 15;
	    this.pbPercXX.TabStop = false;
	    this.pbPercXX.Value = 0;
	    // 
	    // labGSPropRX
	    // 
	    this.labGSPropRX.AutoSize = true;
	    this.labGSPropRX.BackColor = System.Drawing.Color.Teal;
	    this.labGSPropRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGSPropRX.ForeColor = System.Drawing.Color.Lime;
	    this.labGSPropRX.Location = new System.Drawing.Point(423, 58);
	    this.labGSPropRX.Name = "labGSPropRX";
	    this.labGSPropRX.Size = new System.Drawing.Size(16, 18);
	    this.labGSPropRX.TabIndex = 11;
	    this.labGSPropRX.Text = "0";
	    // 
	    // label22
	    // 
	    this.label22.AutoSize = true;
	    this.label22.BackColor = System.Drawing.Color.Teal;
	    this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label22.ForeColor = System.Drawing.Color.Lime;
	    this.label22.Location = new System.Drawing.Point(343, 58);
	    this.label22.Name = "label22";
	    this.label22.Size = new System.Drawing.Size(75, 18);
	    this.label22.TabIndex = 10;
	    this.label22.Text = "Проп Раб";
	    // 
	    // labGSPropKZ
	    // 
	    this.labGSPropKZ.AutoSize = true;
	    this.labGSPropKZ.BackColor = System.Drawing.Color.Teal;
	    this.labGSPropKZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGSPropKZ.ForeColor = System.Drawing.Color.Crimson;
	    this.labGSPropKZ.Location = new System.Drawing.Point(423, 35);
	    this.labGSPropKZ.Name = "labGSPropKZ";
	    this.labGSPropKZ.Size = new System.Drawing.Size(16, 18);
	    this.labGSPropKZ.TabIndex = 9;
	    this.labGSPropKZ.Text = "0";
	    // 
	    // label24
	    // 
	    this.label24.AutoSize = true;
	    this.label24.BackColor = System.Drawing.Color.Teal;
	    this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label24.ForeColor = System.Drawing.Color.Crimson;
	    this.label24.Location = new System.Drawing.Point(343, 35);
	    this.label24.Name = "label24";
	    this.label24.Size = new System.Drawing.Size(68, 18);
	    this.label24.TabIndex = 8;
	    this.label24.Text = "Проп КЗ";
	    // 
	    // labGSPropXX
	    // 
	    this.labGSPropXX.AutoSize = true;
	    this.labGSPropXX.BackColor = System.Drawing.Color.Teal;
	    this.labGSPropXX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGSPropXX.ForeColor = System.Drawing.Color.Blue;
	    this.labGSPropXX.Location = new System.Drawing.Point(423, 10);
	    this.labGSPropXX.Name = "labGSPropXX";
	    this.labGSPropXX.Size = new System.Drawing.Size(16, 18);
	    this.labGSPropXX.TabIndex = 7;
	    this.labGSPropXX.Text = "0";
	    // 
	    // labGSPropXXText
	    // 
	    this.labGSPropXXText.AutoSize = true;
	    this.labGSPropXXText.BackColor = System.Drawing.Color.Teal;
	    this.labGSPropXXText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGSPropXXText.ForeColor = System.Drawing.Color.Blue;
	    this.labGSPropXXText.Location = new System.Drawing.Point(343, 10);
	    this.labGSPropXXText.Name = "labGSPropXXText";
	    this.labGSPropXXText.Size = new System.Drawing.Size(68, 18);
	    this.labGSPropXXText.TabIndex = 6;
	    this.labGSPropXXText.Text = "Проп ХХ";
	    // 
	    // labGSPRX
	    // 
	    this.labGSPRX.AutoSize = true;
	    this.labGSPRX.BackColor = System.Drawing.Color.Teal;
	    this.labGSPRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGSPRX.ForeColor = System.Drawing.Color.Lime;
	    this.labGSPRX.Location = new System.Drawing.Point(260, 58);
	    this.labGSPRX.Name = "labGSPRX";
	    this.labGSPRX.Size = new System.Drawing.Size(16, 18);
	    this.labGSPRX.TabIndex = 5;
	    this.labGSPRX.Text = "0";
	    // 
	    // label20
	    // 
	    this.label20.AutoSize = true;
	    this.label20.BackColor = System.Drawing.Color.Teal;
	    this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label20.ForeColor = System.Drawing.Color.Lime;
	    this.label20.Location = new System.Drawing.Point(13, 60);
	    this.label20.Name = "label20";
	    this.label20.Size = new System.Drawing.Size(52, 18);
	    this.label20.TabIndex = 4;
	    this.label20.Text = "% Раб";
	    // 
	    // labGSPKZ
	    // 
	    this.labGSPKZ.AutoSize = true;
	    this.labGSPKZ.BackColor = System.Drawing.Color.Teal;
	    this.labGSPKZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGSPKZ.ForeColor = System.Drawing.Color.Crimson;
	    this.labGSPKZ.Location = new System.Drawing.Point(260, 33);
	    this.labGSPKZ.Name = "labGSPKZ";
	    this.labGSPKZ.Size = new System.Drawing.Size(16, 18);
	    this.labGSPKZ.TabIndex = 3;
	    this.labGSPKZ.Text = "0";
	    // 
	    // label18
	    // 
	    this.label18.AutoSize = true;
	    this.label18.BackColor = System.Drawing.Color.Teal;
	    this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label18.ForeColor = System.Drawing.Color.Crimson;
	    this.label18.Location = new System.Drawing.Point(15, 34);
	    this.label18.Name = "label18";
	    this.label18.Size = new System.Drawing.Size(45, 18);
	    this.label18.TabIndex = 2;
	    this.label18.Text = "% КЗ";
	    // 
	    // labGSPXX
	    // 
	    this.labGSPXX.AutoSize = true;
	    this.labGSPXX.BackColor = System.Drawing.Color.Teal;
	    this.labGSPXX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGSPXX.ForeColor = System.Drawing.Color.Blue;
	    this.labGSPXX.Location = new System.Drawing.Point(259, 10);
	    this.labGSPXX.Name = "labGSPXX";
	    this.labGSPXX.Size = new System.Drawing.Size(16, 18);
	    this.labGSPXX.TabIndex = 1;
	    this.labGSPXX.Text = "0";
	    // 
	    // label13
	    // 
	    this.label13.AutoSize = true;
	    this.label13.BackColor = System.Drawing.Color.Teal;
	    this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label13.ForeColor = System.Drawing.Color.Blue;
	    this.label13.Location = new System.Drawing.Point(15, 10);
	    this.label13.Name = "label13";
	    this.label13.Size = new System.Drawing.Size(45, 18);
	    this.label13.TabIndex = 0;
	    this.label13.Text = "% ХХ";
	    // 
	    // ilBtnsSpace
	    // 
	    this.ilBtnsSpace.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBtnsSpace.ImageStream")));
	    this.ilBtnsSpace.TransparentColor = System.Drawing.Color.Transparent;
	    this.ilBtnsSpace.Images.SetKeyName(0, "255x28up.png");
	    this.ilBtnsSpace.Images.SetKeyName(1, "255x28down.png");
	    // 
	    // labSpace
	    // 
	    this.labSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSpace.ImageIndex = 0;
	    this.labSpace.ImageList = this.ilBtnsSpace;
	    this.labSpace.Location = new System.Drawing.Point(110, 316);
	    this.labSpace.Name = "labSpace";
	    this.labSpace.Size = new System.Drawing.Size(257, 30);
	    this.labSpace.TabIndex = 26;
	    this.labSpace.Text = "СТОП / ПРОДОЛЖИТЬ";
	    this.labSpace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labSpace.Click += new System.EventHandler(this.labSpace_Click);
	    this.labSpace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labSpace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // tbFocus
	    // 
	    this.tbFocus.Location = new System.Drawing.Point(2, 608);
	    this.tbFocus.Name = "tbFocus";
	    this.tbFocus.Size = new System.Drawing.Size(135, 20);
	    this.tbFocus.TabIndex = 1;
	    this.tbFocus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFocus_KeyDown);
	    this.tbFocus.Leave += new System.EventHandler(this.tbFocus_Leave);
	    this.tbFocus.Enter += new System.EventHandler(this.tbFocus_Enter);
	    // 
	    // panProg
	    // 
	    this.panProg.BackColor = System.Drawing.Color.LightSeaGreen;
	    this.panProg.Controls.Add(this.panel4);
	    this.panProg.Controls.Add(this.panPrg);
	    this.panProg.Controls.Add(this.label15);
	    this.panProg.Controls.Add(this.labSText);
	    this.panProg.Controls.Add(this.labS);
	    this.panProg.Controls.Add(this.labGText);
	    this.panProg.Controls.Add(this.labG);
	    this.panProg.Controls.Add(this.labSpace);
	    this.panProg.Location = new System.Drawing.Point(2, 234);
	    this.panProg.Name = "panProg";
	    this.panProg.Size = new System.Drawing.Size(494, 353);
	    this.panProg.TabIndex = 28;
	    this.panProg.Click += new System.EventHandler(this.panProg_Click);
	    // 
	    // panel4
	    // 
	    this.panel4.BackColor = System.Drawing.SystemColors.Control;
	    this.panel4.Controls.Add(this.labCoordKas);
	    this.panel4.Controls.Add(this.label17);
	    this.panel4.Controls.Add(this.labTime);
	    this.panel4.Controls.Add(this.label4);
	    this.panel4.Location = new System.Drawing.Point(3, 261);
	    this.panel4.Name = "panel4";
	    this.panel4.Size = new System.Drawing.Size(487, 36);
	    this.panel4.TabIndex = 35;
	    // 
	    // labCoordKas
	    // 
	    this.labCoordKas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labCoordKas.ForeColor = System.Drawing.Color.Teal;
	    this.labCoordKas.Location = new System.Drawing.Point(377, 11);
	    this.labCoordKas.Name = "labCoordKas";
	    this.labCoordKas.Size = new System.Drawing.Size(96, 14);
	    this.labCoordKas.TabIndex = 3;
	    this.labCoordKas.Text = "-1000000.00";
	    this.labCoordKas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	    // 
	    // label17
	    // 
	    this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label17.ForeColor = System.Drawing.Color.Teal;
	    this.label17.Location = new System.Drawing.Point(321, 4);
	    this.label17.Name = "label17";
	    this.label17.Size = new System.Drawing.Size(60, 29);
	    this.label17.TabIndex = 2;
	    this.label17.Text = "Касание по Z";
	    // 
	    // labTime
	    // 
	    this.labTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labTime.ForeColor = System.Drawing.Color.Teal;
	    this.labTime.Location = new System.Drawing.Point(79, 11);
	    this.labTime.Name = "labTime";
	    this.labTime.Size = new System.Drawing.Size(65, 14);
	    this.labTime.TabIndex = 1;
	    this.labTime.Text = "00:00:00";
	    // 
	    // label4
	    // 
	    this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label4.ForeColor = System.Drawing.Color.Teal;
	    this.label4.Location = new System.Drawing.Point(6, 4);
	    this.label4.Name = "label4";
	    this.label4.Size = new System.Drawing.Size(72, 29);
	    this.label4.TabIndex = 0;
	    this.label4.Text = "Время обработки";
	    // 
	    // panPrg
	    // 
	    this.panPrg.BackColor = System.Drawing.SystemColors.ButtonFace;
	    this.panPrg.Controls.Add(this.lbPrg);
	    this.panPrg.Controls.Add(this.labProgName);
	    this.panPrg.Location = new System.Drawing.Point(3, 23);
	    this.panPrg.Name = "panPrg";
	    this.panPrg.Size = new System.Drawing.Size(487, 232);
	    this.panPrg.TabIndex = 34;
	    // 
	    // lbPrg
	    // 
	    this.lbPrg.BackColor = System.Drawing.Color.Teal;
	    this.lbPrg.BorderStyle = System.Windows.Forms.BorderStyle.None;
	    this.lbPrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.lbPrg.ForeColor = System.Drawing.Color.White;
	    this.lbPrg.FormattingEnabled = true;
	    this.lbPrg.ItemHeight = 20;
	    this.lbPrg.Location = new System.Drawing.Point(1, 29);
	    this.lbPrg.Name = "lbPrg";
	    this.lbPrg.Size = new System.Drawing.Size(483, 200);
	    this.lbPrg.TabIndex = 33;
	    this.lbPrg.TabStop = false;
	    this.lbPrg.Enter += new System.EventHandler(this.lbPrg_Enter);
	    // 
	    // labProgName
	    // 
	    this.labProgName.BackColor = System.Drawing.Color.Teal;
	    this.labProgName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labProgName.ForeColor = System.Drawing.Color.GreenYellow;
	    this.labProgName.Location = new System.Drawing.Point(1, 1);
	    this.labProgName.Name = "labProgName";
	    this.labProgName.Size = new System.Drawing.Size(483, 25);
	    this.labProgName.TabIndex = 32;
	    this.labProgName.Text = "Программы нет";
	    // 
	    // label15
	    // 
	    this.label15.BackColor = System.Drawing.Color.Transparent;
	    this.label15.Dock = System.Windows.Forms.DockStyle.Top;
	    this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label15.ForeColor = System.Drawing.Color.OldLace;
	    this.label15.Location = new System.Drawing.Point(0, 0);
	    this.label15.Name = "label15";
	    this.label15.Size = new System.Drawing.Size(494, 18);
	    this.label15.TabIndex = 33;
	    this.label15.Text = "Программный режим";
	    this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labSText
	    // 
	    this.labSText.BackColor = System.Drawing.Color.Transparent;
	    this.labSText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSText.ForeColor = System.Drawing.Color.MidnightBlue;
	    this.labSText.Location = new System.Drawing.Point(420, 316);
	    this.labSText.Name = "labSText";
	    this.labSText.Size = new System.Drawing.Size(71, 30);
	    this.labSText.TabIndex = 30;
	    this.labSText.Text = "Останов";
	    this.labSText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labS
	    // 
	    this.labS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labS.ImageIndex = 0;
	    this.labS.ImageList = this.ilBtns;
	    this.labS.Location = new System.Drawing.Point(384, 316);
	    this.labS.Name = "labS";
	    this.labS.Size = new System.Drawing.Size(30, 30);
	    this.labS.TabIndex = 29;
	    this.labS.Text = "S";
	    this.labS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labS.Click += new System.EventHandler(this.labS_Click);
	    // 
	    // labGText
	    // 
	    this.labGText.BackColor = System.Drawing.Color.Transparent;
	    this.labGText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGText.ForeColor = System.Drawing.Color.MidnightBlue;
	    this.labGText.Location = new System.Drawing.Point(57, 316);
	    this.labGText.Name = "labGText";
	    this.labGText.Size = new System.Drawing.Size(47, 30);
	    this.labGText.TabIndex = 28;
	    this.labGText.Text = "Пуск";
	    this.labGText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labG
	    // 
	    this.labG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labG.ImageIndex = 0;
	    this.labG.ImageList = this.ilBtns;
	    this.labG.Location = new System.Drawing.Point(21, 316);
	    this.labG.Name = "labG";
	    this.labG.Size = new System.Drawing.Size(30, 30);
	    this.labG.TabIndex = 27;
	    this.labG.Text = "G";
	    this.labG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labG.Click += new System.EventHandler(this.labG_Click);
	    this.labG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // panCNCFuncs
	    // 
	    this.panCNCFuncs.BackColor = System.Drawing.Color.Teal;
	    this.panCNCFuncs.Controls.Add(this.label25);
	    this.panCNCFuncs.Controls.Add(this.labF7);
	    this.panCNCFuncs.Controls.Add(this.labF5);
	    this.panCNCFuncs.Controls.Add(this.labPumpOn);
	    this.panCNCFuncs.Controls.Add(this.labF2Text);
	    this.panCNCFuncs.Controls.Add(this.labF2);
	    this.panCNCFuncs.Controls.Add(this.labF3Text);
	    this.panCNCFuncs.Controls.Add(this.labF3);
	    this.panCNCFuncs.Location = new System.Drawing.Point(2, 108);
	    this.panCNCFuncs.Name = "panCNCFuncs";
	    this.panCNCFuncs.Size = new System.Drawing.Size(494, 48);
	    this.panCNCFuncs.TabIndex = 29;
	    // 
	    // label25
	    // 
	    this.label25.BackColor = System.Drawing.Color.Teal;
	    this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label25.ForeColor = System.Drawing.Color.Azure;
	    this.label25.Location = new System.Drawing.Point(394, 5);
	    this.label25.Name = "label25";
	    this.label25.Size = new System.Drawing.Size(91, 40);
	    this.label25.TabIndex = 36;
	    this.label25.Text = "Включить ШД";
	    this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF7
	    // 
	    this.labF7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF7.ImageIndex = 0;
	    this.labF7.ImageList = this.ilBtns;
	    this.labF7.Location = new System.Drawing.Point(265, 10);
	    this.labF7.Name = "labF7";
	    this.labF7.Size = new System.Drawing.Size(30, 30);
	    this.labF7.TabIndex = 35;
	    this.labF7.Text = "F7";
	    this.labF7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF7.Click += new System.EventHandler(this.labF7_Click);
	    this.labF7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labF5
	    // 
	    this.labF5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF5.ImageIndex = 0;
	    this.labF5.ImageList = this.ilBtns;
	    this.labF5.Location = new System.Drawing.Point(361, 10);
	    this.labF5.Name = "labF5";
	    this.labF5.Size = new System.Drawing.Size(30, 30);
	    this.labF5.TabIndex = 34;
	    this.labF5.Text = "F5";
	    this.labF5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF5.Click += new System.EventHandler(this.labF5_Click);
	    this.labF5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labPumpOn
	    // 
	    this.labPumpOn.BackColor = System.Drawing.Color.Teal;
	    this.labPumpOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labPumpOn.ForeColor = System.Drawing.Color.Azure;
	    this.labPumpOn.Location = new System.Drawing.Point(301, 10);
	    this.labPumpOn.Name = "labPumpOn";
	    this.labPumpOn.Size = new System.Drawing.Size(56, 30);
	    this.labPumpOn.TabIndex = 33;
	    this.labPumpOn.Text = "Насос";
	    this.labPumpOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF2Text
	    // 
	    this.labF2Text.BackColor = System.Drawing.Color.Teal;
	    this.labF2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF2Text.ForeColor = System.Drawing.Color.Azure;
	    this.labF2Text.Location = new System.Drawing.Point(43, 5);
	    this.labF2Text.Name = "labF2Text";
	    this.labF2Text.Size = new System.Drawing.Size(72, 40);
	    this.labF2Text.TabIndex = 32;
	    this.labF2Text.Text = "Ручной/Рабочий";
	    this.labF2Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF2
	    // 
	    this.labF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF2.ImageIndex = 0;
	    this.labF2.ImageList = this.ilBtns;
	    this.labF2.Location = new System.Drawing.Point(7, 10);
	    this.labF2.Name = "labF2";
	    this.labF2.Size = new System.Drawing.Size(30, 30);
	    this.labF2.TabIndex = 31;
	    this.labF2.Text = "F2";
	    this.labF2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF2.Click += new System.EventHandler(this.labF2_Click);
	    this.labF2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labF3Text
	    // 
	    this.labF3Text.BackColor = System.Drawing.Color.Teal;
	    this.labF3Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF3Text.ForeColor = System.Drawing.Color.Azure;
	    this.labF3Text.Location = new System.Drawing.Point(165, 5);
	    this.labF3Text.Name = "labF3Text";
	    this.labF3Text.Size = new System.Drawing.Size(95, 40);
	    this.labF3Text.TabIndex = 30;
	    this.labF3Text.Text = "Загрузка программы";
	    this.labF3Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF3
	    // 
	    this.labF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF3.ImageIndex = 0;
	    this.labF3.ImageList = this.ilBtns;
	    this.labF3.Location = new System.Drawing.Point(129, 10);
	    this.labF3.Name = "labF3";
	    this.labF3.Size = new System.Drawing.Size(30, 30);
	    this.labF3.TabIndex = 29;
	    this.labF3.Text = "F3";
	    this.labF3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF3.Click += new System.EventHandler(this.labF3_Click);
	    this.labF3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // panCoord
	    // 
	    this.panCoord.BackColor = System.Drawing.Color.Teal;
	    this.panCoord.Controls.Add(this.labFsr);
	    this.panCoord.Controls.Add(this.label33);
	    this.panCoord.Controls.Add(this.labRealSpeed);
	    this.panCoord.Controls.Add(this.label3);
	    this.panCoord.Controls.Add(this.label1);
	    this.panCoord.Controls.Add(this.labZ);
	    this.panCoord.Location = new System.Drawing.Point(2, 3);
	    this.panCoord.Name = "panCoord";
	    this.panCoord.Size = new System.Drawing.Size(494, 63);
	    this.panCoord.TabIndex = 30;
	    // 
	    // labFsr
	    // 
	    this.labFsr.AutoSize = true;
	    this.labFsr.BackColor = System.Drawing.Color.Teal;
	    this.labFsr.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labFsr.ForeColor = System.Drawing.Color.SpringGreen;
	    this.labFsr.Location = new System.Drawing.Point(391, 0);
	    this.labFsr.Name = "labFsr";
	    this.labFsr.Size = new System.Drawing.Size(53, 32);
	    this.labFsr.TabIndex = 5;
	    this.labFsr.Text = "0.0";
	    // 
	    // label33
	    // 
	    this.label33.AutoSize = true;
	    this.label33.BackColor = System.Drawing.Color.Teal;
	    this.label33.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label33.ForeColor = System.Drawing.Color.SpringGreen;
	    this.label33.Location = new System.Drawing.Point(282, 0);
	    this.label33.Name = "label33";
	    this.label33.Size = new System.Drawing.Size(80, 32);
	    this.label33.TabIndex = 4;
	    this.label33.Text = "F ср.";
	    // 
	    // labRealSpeed
	    // 
	    this.labRealSpeed.AutoSize = true;
	    this.labRealSpeed.BackColor = System.Drawing.Color.Teal;
	    this.labRealSpeed.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labRealSpeed.ForeColor = System.Drawing.Color.Khaki;
	    this.labRealSpeed.Location = new System.Drawing.Point(391, 32);
	    this.labRealSpeed.Name = "labRealSpeed";
	    this.labRealSpeed.Size = new System.Drawing.Size(53, 32);
	    this.labRealSpeed.TabIndex = 3;
	    this.labRealSpeed.Text = "0.0";
	    // 
	    // label3
	    // 
	    this.label3.AutoSize = true;
	    this.label3.BackColor = System.Drawing.Color.Teal;
	    this.label3.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label3.ForeColor = System.Drawing.Color.Khaki;
	    this.label3.Location = new System.Drawing.Point(282, 30);
	    this.label3.Name = "label3";
	    this.label3.Size = new System.Drawing.Size(89, 32);
	    this.label3.TabIndex = 2;
	    this.label3.Text = "F тек.";
	    // 
	    // label12
	    // 
	    this.label12.AutoSize = true;
	    this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label12.ForeColor = System.Drawing.Color.Khaki;
	    this.label12.Location = new System.Drawing.Point(343, 10);
	    this.label12.Name = "label12";
	    this.label12.Size = new System.Drawing.Size(62, 24);
	    this.label12.TabIndex = 30;
	    this.label12.Text = "Fmax";
	    // 
	    // labSpeed
	    // 
	    this.labSpeed.AutoSize = true;
	    this.labSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSpeed.ForeColor = System.Drawing.Color.Khaki;
	    this.labSpeed.Location = new System.Drawing.Point(405, 10);
	    this.labSpeed.Name = "labSpeed";
	    this.labSpeed.Size = new System.Drawing.Size(71, 24);
	    this.labSpeed.TabIndex = 29;
	    this.labSpeed.Text = "1024.0";
	    // 
	    // labMinus
	    // 
	    this.labMinus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labMinus.ImageIndex = 0;
	    this.labMinus.ImageList = this.ilBtns;
	    this.labMinus.Location = new System.Drawing.Point(296, 7);
	    this.labMinus.Name = "labMinus";
	    this.labMinus.Size = new System.Drawing.Size(30, 30);
	    this.labMinus.TabIndex = 28;
	    this.labMinus.Text = "-";
	    this.labMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labMinus.Click += new System.EventHandler(this.labMinus_Click);
	    this.labMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labPlus
	    // 
	    this.labPlus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labPlus.ImageIndex = 0;
	    this.labPlus.ImageList = this.ilBtns;
	    this.labPlus.Location = new System.Drawing.Point(264, 7);
	    this.labPlus.Name = "labPlus";
	    this.labPlus.Size = new System.Drawing.Size(30, 30);
	    this.labPlus.TabIndex = 27;
	    this.labPlus.Text = "+";
	    this.labPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labPlus.Click += new System.EventHandler(this.labPlus_Click);
	    this.labPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // panCncParams
	    // 
	    this.panCncParams.BackColor = System.Drawing.Color.Teal;
	    this.panCncParams.Controls.Add(this.labXX);
	    this.panCncParams.Controls.Add(this.labPump);
	    this.panCncParams.Controls.Add(this.labAvar);
	    this.panCncParams.Controls.Add(this.labSMOff);
	    this.panCncParams.Controls.Add(this.labOtk);
	    this.panCncParams.Controls.Add(this.labAText);
	    this.panCncParams.Location = new System.Drawing.Point(2, 68);
	    this.panCncParams.Name = "panCncParams";
	    this.panCncParams.Size = new System.Drawing.Size(494, 38);
	    this.panCncParams.TabIndex = 31;
	    // 
	    // labXX
	    // 
	    this.labXX.BackColor = System.Drawing.Color.Teal;
	    this.labXX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labXX.ForeColor = System.Drawing.Color.Orchid;
	    this.labXX.Location = new System.Drawing.Point(409, 3);
	    this.labXX.Name = "labXX";
	    this.labXX.Size = new System.Drawing.Size(71, 30);
	    this.labXX.TabIndex = 32;
	    this.labXX.Text = "Хол. Ход";
	    this.labXX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labPump
	    // 
	    this.labPump.BackColor = System.Drawing.Color.Teal;
	    this.labPump.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labPump.ForeColor = System.Drawing.Color.Aqua;
	    this.labPump.Location = new System.Drawing.Point(333, 3);
	    this.labPump.Name = "labPump";
	    this.labPump.Size = new System.Drawing.Size(61, 30);
	    this.labPump.TabIndex = 31;
	    this.labPump.Text = "НАСОС";
	    this.labPump.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labAvar
	    // 
	    this.labAvar.BackColor = System.Drawing.Color.DarkOrange;
	    this.labAvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labAvar.ForeColor = System.Drawing.Color.Crimson;
	    this.labAvar.Location = new System.Drawing.Point(252, 3);
	    this.labAvar.Name = "labAvar";
	    this.labAvar.Size = new System.Drawing.Size(75, 30);
	    this.labAvar.TabIndex = 30;
	    this.labAvar.Text = "АВАРИЯ";
	    this.labAvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labSMOff
	    // 
	    this.labSMOff.BackColor = System.Drawing.Color.Teal;
	    this.labSMOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSMOff.ForeColor = System.Drawing.Color.Pink;
	    this.labSMOff.Location = new System.Drawing.Point(165, 3);
	    this.labSMOff.Name = "labSMOff";
	    this.labSMOff.Size = new System.Drawing.Size(78, 30);
	    this.labSMOff.TabIndex = 29;
	    this.labSMOff.Text = "ШД ВЫКЛ";
	    this.labSMOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labOtk
	    // 
	    this.labOtk.BackColor = System.Drawing.Color.Teal;
	    this.labOtk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labOtk.ForeColor = System.Drawing.Color.Crimson;
	    this.labOtk.Location = new System.Drawing.Point(98, 3);
	    this.labOtk.Name = "labOtk";
	    this.labOtk.Size = new System.Drawing.Size(61, 30);
	    this.labOtk.TabIndex = 28;
	    this.labOtk.Text = "ОТКАТ";
	    this.labOtk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labAText
	    // 
	    this.labAText.BackColor = System.Drawing.Color.Teal;
	    this.labAText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labAText.ForeColor = System.Drawing.Color.Chartreuse;
	    this.labAText.Location = new System.Drawing.Point(10, 3);
	    this.labAText.Name = "labAText";
	    this.labAText.Size = new System.Drawing.Size(89, 30);
	    this.labAText.TabIndex = 26;
	    this.labAText.Text = "Слежение";
	    this.labAText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // panOtklPit
	    // 
	    this.panOtklPit.BackColor = System.Drawing.Color.Gold;
	    this.panOtklPit.Controls.Add(this.label21);
	    this.panOtklPit.Location = new System.Drawing.Point(98, 722);
	    this.panOtklPit.Name = "panOtklPit";
	    this.panOtklPit.Size = new System.Drawing.Size(244, 83);
	    this.panOtklPit.TabIndex = 32;
	    this.panOtklPit.Visible = false;
	    // 
	    // label21
	    // 
	    this.label21.BackColor = System.Drawing.Color.Khaki;
	    this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label21.ForeColor = System.Drawing.Color.Navy;
	    this.label21.Location = new System.Drawing.Point(12, 12);
	    this.label21.Name = "label21";
	    this.label21.Size = new System.Drawing.Size(221, 61);
	    this.label21.TabIndex = 0;
	    this.label21.Text = "Произошло отключение питания станка";
	    this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // timErr
	    // 
	    this.timErr.Interval = 1500;
	    this.timErr.Tick += new System.EventHandler(this.timErr_Tick);
	    // 
	    // panRuch
	    // 
	    this.panRuch.BackColor = System.Drawing.Color.Teal;
	    this.panRuch.Controls.Add(this.label10);
	    this.panRuch.Controls.Add(this.labD);
	    this.panRuch.Controls.Add(this.label28);
	    this.panRuch.Controls.Add(this.labS1);
	    this.panRuch.Controls.Add(this.label29);
	    this.panRuch.Controls.Add(this.labF8);
	    this.panRuch.Controls.Add(this.label27);
	    this.panRuch.Controls.Add(this.labUp);
	    this.panRuch.Controls.Add(this.labDown);
	    this.panRuch.Location = new System.Drawing.Point(1010, 3);
	    this.panRuch.Name = "panRuch";
	    this.panRuch.Size = new System.Drawing.Size(494, 380);
	    this.panRuch.TabIndex = 34;
	    // 
	    // label10
	    // 
	    this.label10.BackColor = System.Drawing.Color.Transparent;
	    this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label10.ForeColor = System.Drawing.Color.Navy;
	    this.label10.Location = new System.Drawing.Point(35, 90);
	    this.label10.Name = "label10";
	    this.label10.Size = new System.Drawing.Size(121, 30);
	    this.label10.TabIndex = 39;
	    this.label10.Text = "Выход в 0";
	    this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labD
	    // 
	    this.labD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labD.ImageIndex = 0;
	    this.labD.ImageList = this.ilBtns;
	    this.labD.Location = new System.Drawing.Point(5, 90);
	    this.labD.Name = "labD";
	    this.labD.Size = new System.Drawing.Size(30, 30);
	    this.labD.TabIndex = 38;
	    this.labD.Text = "D";
	    this.labD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labD.Click += new System.EventHandler(this.labD_Click);
	    this.labD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // label28
	    // 
	    this.label28.BackColor = System.Drawing.Color.Transparent;
	    this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label28.ForeColor = System.Drawing.Color.Crimson;
	    this.label28.Location = new System.Drawing.Point(35, 59);
	    this.label28.Name = "label28";
	    this.label28.Size = new System.Drawing.Size(121, 30);
	    this.label28.TabIndex = 37;
	    this.label28.Text = "Сборос ЧПУ";
	    this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labS1
	    // 
	    this.labS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labS1.ImageIndex = 0;
	    this.labS1.ImageList = this.ilBtns;
	    this.labS1.Location = new System.Drawing.Point(5, 59);
	    this.labS1.Name = "labS1";
	    this.labS1.Size = new System.Drawing.Size(30, 30);
	    this.labS1.TabIndex = 36;
	    this.labS1.Text = "S";
	    this.labS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labS1.Click += new System.EventHandler(this.labS1_Click);
	    // 
	    // label29
	    // 
	    this.label29.BackColor = System.Drawing.Color.Transparent;
	    this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label29.ForeColor = System.Drawing.Color.Navy;
	    this.label29.Location = new System.Drawing.Point(35, 28);
	    this.label29.Name = "label29";
	    this.label29.Size = new System.Drawing.Size(121, 30);
	    this.label29.TabIndex = 35;
	    this.label29.Text = "Выключить ШД";
	    this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF8
	    // 
	    this.labF8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF8.ImageIndex = 0;
	    this.labF8.ImageList = this.ilBtns;
	    this.labF8.Location = new System.Drawing.Point(5, 28);
	    this.labF8.Name = "labF8";
	    this.labF8.Size = new System.Drawing.Size(30, 30);
	    this.labF8.TabIndex = 34;
	    this.labF8.Text = "F8";
	    this.labF8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF8.Click += new System.EventHandler(this.labF8_Click);
	    this.labF8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // label27
	    // 
	    this.label27.BackColor = System.Drawing.SystemColors.ControlLight;
	    this.label27.Dock = System.Windows.Forms.DockStyle.Top;
	    this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label27.ForeColor = System.Drawing.Color.Teal;
	    this.label27.Location = new System.Drawing.Point(0, 0);
	    this.label27.Name = "label27";
	    this.label27.Size = new System.Drawing.Size(494, 18);
	    this.label27.TabIndex = 33;
	    this.label27.Text = "Ручной режим";
	    this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labUp
	    // 
	    this.labUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labUp.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labUp.ImageIndex = 2;
	    this.labUp.ImageList = this.ilBtnsUD;
	    this.labUp.Location = new System.Drawing.Point(425, 36);
	    this.labUp.Name = "labUp";
	    this.labUp.Size = new System.Drawing.Size(50, 50);
	    this.labUp.TabIndex = 29;
	    this.labUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // ilBtnsUD
	    // 
	    this.ilBtnsUD.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBtnsUD.ImageStream")));
	    this.ilBtnsUD.TransparentColor = System.Drawing.Color.Transparent;
	    this.ilBtnsUD.Images.SetKeyName(0, "btndown_0.png");
	    this.ilBtnsUD.Images.SetKeyName(1, "btndown_1.png");
	    this.ilBtnsUD.Images.SetKeyName(2, "btnup_0.png");
	    this.ilBtnsUD.Images.SetKeyName(3, "btnup_1.png");
	    // 
	    // labDown
	    // 
	    this.labDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labDown.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labDown.ImageIndex = 0;
	    this.labDown.ImageList = this.ilBtnsUD;
	    this.labDown.Location = new System.Drawing.Point(425, 86);
	    this.labDown.Name = "labDown";
	    this.labDown.Size = new System.Drawing.Size(50, 50);
	    this.labDown.TabIndex = 27;
	    this.labDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // dlgOpen
	    // 
	    this.dlgOpen.DefaultExt = "*.txt";
	    this.dlgOpen.FileName = "test.txt";
	    this.dlgOpen.Filter = "Текстовые файлы (*.txt)|*.txt";
	    // 
	    // panel3
	    // 
	    this.panel3.BackColor = System.Drawing.Color.Teal;
	    this.panel3.Controls.Add(this.label37);
	    this.panel3.Controls.Add(this.labF6);
	    this.panel3.Controls.Add(this.label12);
	    this.panel3.Controls.Add(this.label34);
	    this.panel3.Controls.Add(this.labSpeed);
	    this.panel3.Controls.Add(this.labF4);
	    this.panel3.Controls.Add(this.labMinus);
	    this.panel3.Controls.Add(this.label32);
	    this.panel3.Controls.Add(this.labPlus);
	    this.panel3.Controls.Add(this.labA);
	    this.panel3.Location = new System.Drawing.Point(2, 157);
	    this.panel3.Name = "panel3";
	    this.panel3.Size = new System.Drawing.Size(494, 75);
	    this.panel3.TabIndex = 35;
	    // 
	    // label37
	    // 
	    this.label37.BackColor = System.Drawing.Color.Teal;
	    this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label37.ForeColor = System.Drawing.Color.Azure;
	    this.label37.Location = new System.Drawing.Point(43, 43);
	    this.label37.Name = "label37";
	    this.label37.Size = new System.Drawing.Size(154, 24);
	    this.label37.TabIndex = 37;
	    this.label37.Text = "Упрощенный режим";
	    this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF6
	    // 
	    this.labF6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF6.ImageIndex = 0;
	    this.labF6.ImageList = this.ilBtns;
	    this.labF6.Location = new System.Drawing.Point(7, 40);
	    this.labF6.Name = "labF6";
	    this.labF6.Size = new System.Drawing.Size(30, 30);
	    this.labF6.TabIndex = 36;
	    this.labF6.Text = "F6";
	    this.labF6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF6.Click += new System.EventHandler(this.labF6_Click);
	    this.labF6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // label34
	    // 
	    this.label34.BackColor = System.Drawing.Color.Teal;
	    this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label34.ForeColor = System.Drawing.Color.Azure;
	    this.label34.Location = new System.Drawing.Point(165, 2);
	    this.label34.Name = "label34";
	    this.label34.Size = new System.Drawing.Size(95, 40);
	    this.label34.TabIndex = 35;
	    this.label34.Text = "Панель состояния";
	    this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF4
	    // 
	    this.labF4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF4.ImageIndex = 0;
	    this.labF4.ImageList = this.ilBtns;
	    this.labF4.Location = new System.Drawing.Point(129, 7);
	    this.labF4.Name = "labF4";
	    this.labF4.Size = new System.Drawing.Size(30, 30);
	    this.labF4.TabIndex = 34;
	    this.labF4.Text = "F4";
	    this.labF4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF4.Click += new System.EventHandler(this.labF4_Click);
	    // 
	    // label32
	    // 
	    this.label32.BackColor = System.Drawing.Color.Teal;
	    this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label32.ForeColor = System.Drawing.Color.Azure;
	    this.label32.Location = new System.Drawing.Point(43, 6);
	    this.label32.Name = "label32";
	    this.label32.Size = new System.Drawing.Size(89, 32);
	    this.label32.TabIndex = 33;
	    this.label32.Text = "Слежение";
	    this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labA
	    // 
	    this.labA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labA.ImageIndex = 0;
	    this.labA.ImageList = this.ilBtns;
	    this.labA.Location = new System.Drawing.Point(7, 6);
	    this.labA.Name = "labA";
	    this.labA.Size = new System.Drawing.Size(30, 30);
	    this.labA.TabIndex = 28;
	    this.labA.Text = "A";
	    this.labA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labA.Click += new System.EventHandler(this.labA_Click);
	    this.labA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // panSimple
	    // 
	    this.panSimple.BackColor = System.Drawing.Color.DarkSlateGray;
	    this.panSimple.Controls.Add(this.panel2);
	    this.panSimple.Controls.Add(this.panel1);
	    this.panSimple.Controls.Add(this.panStateSimple);
	    this.panSimple.Location = new System.Drawing.Point(764, 593);
	    this.panSimple.Name = "panSimple";
	    this.panSimple.Size = new System.Drawing.Size(1004, 584);
	    this.panSimple.TabIndex = 36;
	    this.panSimple.Visible = false;
	    // 
	    // panel2
	    // 
	    this.panel2.BackColor = System.Drawing.Color.DarkCyan;
	    this.panel2.Controls.Add(this.label26);
	    this.panel2.Controls.Add(this.labZSimple);
	    this.panel2.Controls.Add(this.label36);
	    this.panel2.Controls.Add(this.labFsrSimple);
	    this.panel2.Location = new System.Drawing.Point(8, 10);
	    this.panel2.Name = "panel2";
	    this.panel2.Size = new System.Drawing.Size(987, 107);
	    this.panel2.TabIndex = 36;
	    // 
	    // label26
	    // 
	    this.label26.AutoSize = true;
	    this.label26.BackColor = System.Drawing.Color.DarkCyan;
	    this.label26.Font = new System.Drawing.Font("Arial", 60F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label26.ForeColor = System.Drawing.Color.Yellow;
	    this.label26.Location = new System.Drawing.Point(11, 10);
	    this.label26.Name = "label26";
	    this.label26.Size = new System.Drawing.Size(87, 89);
	    this.label26.TabIndex = 0;
	    this.label26.Text = "Z";
	    // 
	    // labZSimple
	    // 
	    this.labZSimple.AutoSize = true;
	    this.labZSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.labZSimple.Font = new System.Drawing.Font("Arial", 60F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labZSimple.ForeColor = System.Drawing.Color.Yellow;
	    this.labZSimple.Location = new System.Drawing.Point(104, 10);
	    this.labZSimple.Name = "labZSimple";
	    this.labZSimple.Size = new System.Drawing.Size(395, 89);
	    this.labZSimple.TabIndex = 1;
	    this.labZSimple.Text = "-999999.9";
	    // 
	    // label36
	    // 
	    this.label36.AutoSize = true;
	    this.label36.BackColor = System.Drawing.Color.DarkCyan;
	    this.label36.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label36.ForeColor = System.Drawing.Color.Lime;
	    this.label36.Location = new System.Drawing.Point(554, 27);
	    this.label36.Name = "label36";
	    this.label36.Size = new System.Drawing.Size(173, 72);
	    this.label36.TabIndex = 2;
	    this.label36.Text = "F ср.";
	    // 
	    // labFsrSimple
	    // 
	    this.labFsrSimple.AutoSize = true;
	    this.labFsrSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.labFsrSimple.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labFsrSimple.ForeColor = System.Drawing.Color.Lime;
	    this.labFsrSimple.Location = new System.Drawing.Point(732, 27);
	    this.labFsrSimple.Name = "labFsrSimple";
	    this.labFsrSimple.Size = new System.Drawing.Size(228, 72);
	    this.labFsrSimple.TabIndex = 3;
	    this.labFsrSimple.Text = "999,99";
	    // 
	    // panel1
	    // 
	    this.panel1.BackColor = System.Drawing.Color.DarkCyan;
	    this.panel1.Controls.Add(this.labProgNameSimple);
	    this.panel1.Controls.Add(this.labTimeSimple);
	    this.panel1.Controls.Add(this.label35);
	    this.panel1.Controls.Add(this.labSpaceSimple);
	    this.panel1.Controls.Add(this.labSTextSimple);
	    this.panel1.Controls.Add(this.labSSimple);
	    this.panel1.Controls.Add(this.labGTextSimple);
	    this.panel1.Controls.Add(this.labGSimple);
	    this.panel1.Controls.Add(this.labCadrSimple);
	    this.panel1.Controls.Add(this.labSMOffSimple);
	    this.panel1.Controls.Add(this.labAvarSimple);
	    this.panel1.Location = new System.Drawing.Point(320, 125);
	    this.panel1.Name = "panel1";
	    this.panel1.Size = new System.Drawing.Size(675, 449);
	    this.panel1.TabIndex = 35;
	    // 
	    // labProgNameSimple
	    // 
	    this.labProgNameSimple.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labProgNameSimple.ForeColor = System.Drawing.Color.PaleTurquoise;
	    this.labProgNameSimple.Location = new System.Drawing.Point(3, 293);
	    this.labProgNameSimple.Name = "labProgNameSimple";
	    this.labProgNameSimple.Size = new System.Drawing.Size(389, 23);
	    this.labProgNameSimple.TabIndex = 43;
	    this.labProgNameSimple.Text = "Программы нет";
	    // 
	    // labTimeSimple
	    // 
	    this.labTimeSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.labTimeSimple.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labTimeSimple.ForeColor = System.Drawing.Color.Honeydew;
	    this.labTimeSimple.Location = new System.Drawing.Point(552, 21);
	    this.labTimeSimple.Name = "labTimeSimple";
	    this.labTimeSimple.Size = new System.Drawing.Size(105, 24);
	    this.labTimeSimple.TabIndex = 42;
	    this.labTimeSimple.Text = "00:00:00";
	    this.labTimeSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // label35
	    // 
	    this.label35.BackColor = System.Drawing.Color.DarkCyan;
	    this.label35.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label35.ForeColor = System.Drawing.Color.Honeydew;
	    this.label35.Location = new System.Drawing.Point(336, 12);
	    this.label35.Name = "label35";
	    this.label35.Size = new System.Drawing.Size(210, 41);
	    this.label35.TabIndex = 41;
	    this.label35.Text = "Время обработки";
	    this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labSpaceSimple
	    // 
	    this.labSpaceSimple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labSpaceSimple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSpaceSimple.ImageIndex = 0;
	    this.labSpaceSimple.ImageList = this.ilBtnsSimpleLong;
	    this.labSpaceSimple.Location = new System.Drawing.Point(185, 379);
	    this.labSpaceSimple.Name = "labSpaceSimple";
	    this.labSpaceSimple.Size = new System.Drawing.Size(250, 50);
	    this.labSpaceSimple.TabIndex = 40;
	    this.labSpaceSimple.Text = "Продолжить";
	    this.labSpaceSimple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labSpaceSimple.Click += new System.EventHandler(this.labSpace_Click);
	    this.labSpaceSimple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labSpaceSimple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // ilBtnsSimpleLong
	    // 
	    this.ilBtnsSimpleLong.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBtnsSimpleLong.ImageStream")));
	    this.ilBtnsSimpleLong.TransparentColor = System.Drawing.Color.Transparent;
	    this.ilBtnsSimpleLong.Images.SetKeyName(0, "btnup_3.png");
	    this.ilBtnsSimpleLong.Images.SetKeyName(1, "btndown_3.png");
	    // 
	    // labSTextSimple
	    // 
	    this.labSTextSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.labSTextSimple.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSTextSimple.ForeColor = System.Drawing.Color.Honeydew;
	    this.labSTextSimple.Location = new System.Drawing.Point(552, 383);
	    this.labSTextSimple.Name = "labSTextSimple";
	    this.labSTextSimple.Size = new System.Drawing.Size(94, 41);
	    this.labSTextSimple.TabIndex = 39;
	    this.labSTextSimple.Text = "СТОП";
	    this.labSTextSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labSSimple
	    // 
	    this.labSSimple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labSSimple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSSimple.ImageIndex = 0;
	    this.labSSimple.ImageList = this.ilBtnsSimple;
	    this.labSSimple.Location = new System.Drawing.Point(496, 379);
	    this.labSSimple.Name = "labSSimple";
	    this.labSSimple.Size = new System.Drawing.Size(50, 50);
	    this.labSSimple.TabIndex = 38;
	    this.labSSimple.Text = "S";
	    this.labSSimple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labSSimple.Click += new System.EventHandler(this.labS_Click);
	    this.labSSimple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labSSimple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // ilBtnsSimple
	    // 
	    this.ilBtnsSimple.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBtnsSimple.ImageStream")));
	    this.ilBtnsSimple.TransparentColor = System.Drawing.Color.Transparent;
	    this.ilBtnsSimple.Images.SetKeyName(0, "btnup_2.png");
	    this.ilBtnsSimple.Images.SetKeyName(1, "btndown_2.png");
	    // 
	    // labGTextSimple
	    // 
	    this.labGTextSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.labGTextSimple.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGTextSimple.ForeColor = System.Drawing.Color.Honeydew;
	    this.labGTextSimple.Location = new System.Drawing.Point(64, 383);
	    this.labGTextSimple.Name = "labGTextSimple";
	    this.labGTextSimple.Size = new System.Drawing.Size(78, 41);
	    this.labGTextSimple.TabIndex = 37;
	    this.labGTextSimple.Text = "ПУСК";
	    this.labGTextSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labGSimple
	    // 
	    this.labGSimple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labGSimple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGSimple.ImageIndex = 0;
	    this.labGSimple.ImageList = this.ilBtnsSimple;
	    this.labGSimple.Location = new System.Drawing.Point(8, 379);
	    this.labGSimple.Name = "labGSimple";
	    this.labGSimple.Size = new System.Drawing.Size(50, 50);
	    this.labGSimple.TabIndex = 29;
	    this.labGSimple.Text = "G";
	    this.labGSimple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labGSimple.Click += new System.EventHandler(this.labG_Click);
	    this.labGSimple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labGSimple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labCadrSimple
	    // 
	    this.labCadrSimple.BackColor = System.Drawing.Color.MediumTurquoise;
	    this.labCadrSimple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labCadrSimple.ForeColor = System.Drawing.Color.DarkSlateGray;
	    this.labCadrSimple.Location = new System.Drawing.Point(4, 316);
	    this.labCadrSimple.Name = "labCadrSimple";
	    this.labCadrSimple.Size = new System.Drawing.Size(668, 34);
	    this.labCadrSimple.TabIndex = 4;
	    this.labCadrSimple.Text = "N02 G1 X1444";
	    this.labCadrSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labSMOffSimple
	    // 
	    this.labSMOffSimple.BackColor = System.Drawing.Color.PaleTurquoise;
	    this.labSMOffSimple.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSMOffSimple.ForeColor = System.Drawing.Color.Crimson;
	    this.labSMOffSimple.Location = new System.Drawing.Point(18, 61);
	    this.labSMOffSimple.Name = "labSMOffSimple";
	    this.labSMOffSimple.Size = new System.Drawing.Size(208, 34);
	    this.labSMOffSimple.TabIndex = 2;
	    this.labSMOffSimple.Text = "ШД ВЫКЛ.";
	    this.labSMOffSimple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // labAvarSimple
	    // 
	    this.labAvarSimple.BackColor = System.Drawing.Color.OrangeRed;
	    this.labAvarSimple.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labAvarSimple.ForeColor = System.Drawing.Color.LavenderBlush;
	    this.labAvarSimple.Location = new System.Drawing.Point(18, 19);
	    this.labAvarSimple.Name = "labAvarSimple";
	    this.labAvarSimple.Size = new System.Drawing.Size(208, 34);
	    this.labAvarSimple.TabIndex = 0;
	    this.labAvarSimple.Text = "АВАРИЯ";
	    this.labAvarSimple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // panStateSimple
	    // 
	    this.panStateSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.panStateSimple.Controls.Add(this.label31);
	    this.panStateSimple.Controls.Add(this.labF6Simple);
	    this.panStateSimple.Controls.Add(this.labSMSimple);
	    this.panStateSimple.Controls.Add(this.labF5Simple);
	    this.panStateSimple.Controls.Add(this.labF3TextSimple);
	    this.panStateSimple.Controls.Add(this.labF3Simple);
	    this.panStateSimple.Controls.Add(this.labPumpOnSimple);
	    this.panStateSimple.Controls.Add(this.labF7Simple);
	    this.panStateSimple.Controls.Add(this.labGenRegSimple);
	    this.panStateSimple.Controls.Add(this.labGenOnSimple);
	    this.panStateSimple.Controls.Add(this.labF12Simple);
	    this.panStateSimple.Location = new System.Drawing.Point(8, 125);
	    this.panStateSimple.Name = "panStateSimple";
	    this.panStateSimple.Size = new System.Drawing.Size(303, 449);
	    this.panStateSimple.TabIndex = 4;
	    // 
	    // label31
	    // 
	    this.label31.BackColor = System.Drawing.Color.DarkCyan;
	    this.label31.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label31.ForeColor = System.Drawing.Color.Honeydew;
	    this.label31.Location = new System.Drawing.Point(69, 375);
	    this.label31.Name = "label31";
	    this.label31.Size = new System.Drawing.Size(162, 57);
	    this.label31.TabIndex = 38;
	    this.label31.Text = "Расширенный режим";
	    this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF6Simple
	    // 
	    this.labF6Simple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF6Simple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF6Simple.ImageIndex = 0;
	    this.labF6Simple.ImageList = this.ilBtnsSimple;
	    this.labF6Simple.Location = new System.Drawing.Point(16, 379);
	    this.labF6Simple.Name = "labF6Simple";
	    this.labF6Simple.Size = new System.Drawing.Size(50, 50);
	    this.labF6Simple.TabIndex = 37;
	    this.labF6Simple.Text = "F6";
	    this.labF6Simple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF6Simple.Click += new System.EventHandler(this.labF6_Click);
	    this.labF6Simple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF6Simple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labSMSimple
	    // 
	    this.labSMSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.labSMSimple.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labSMSimple.ForeColor = System.Drawing.Color.Honeydew;
	    this.labSMSimple.Location = new System.Drawing.Point(69, 239);
	    this.labSMSimple.Name = "labSMSimple";
	    this.labSMSimple.Size = new System.Drawing.Size(166, 41);
	    this.labSMSimple.TabIndex = 36;
	    this.labSMSimple.Text = "Включить ШД";
	    this.labSMSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF5Simple
	    // 
	    this.labF5Simple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF5Simple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF5Simple.ImageIndex = 0;
	    this.labF5Simple.ImageList = this.ilBtnsSimple;
	    this.labF5Simple.Location = new System.Drawing.Point(16, 234);
	    this.labF5Simple.Name = "labF5Simple";
	    this.labF5Simple.Size = new System.Drawing.Size(50, 50);
	    this.labF5Simple.TabIndex = 35;
	    this.labF5Simple.Text = "F5";
	    this.labF5Simple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF5Simple.Click += new System.EventHandler(this.labF5_Click);
	    this.labF5Simple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF5Simple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labF3TextSimple
	    // 
	    this.labF3TextSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.labF3TextSimple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF3TextSimple.ForeColor = System.Drawing.Color.Honeydew;
	    this.labF3TextSimple.Location = new System.Drawing.Point(69, 172);
	    this.labF3TextSimple.Name = "labF3TextSimple";
	    this.labF3TextSimple.Size = new System.Drawing.Size(162, 57);
	    this.labF3TextSimple.TabIndex = 34;
	    this.labF3TextSimple.Text = "Загрузка программы";
	    this.labF3TextSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF3Simple
	    // 
	    this.labF3Simple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF3Simple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF3Simple.ImageIndex = 0;
	    this.labF3Simple.ImageList = this.ilBtnsSimple;
	    this.labF3Simple.Location = new System.Drawing.Point(16, 176);
	    this.labF3Simple.Name = "labF3Simple";
	    this.labF3Simple.Size = new System.Drawing.Size(50, 50);
	    this.labF3Simple.TabIndex = 33;
	    this.labF3Simple.Text = "F3";
	    this.labF3Simple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF3Simple.Click += new System.EventHandler(this.labF3_Click);
	    this.labF3Simple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF3Simple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labPumpOnSimple
	    // 
	    this.labPumpOnSimple.BackColor = System.Drawing.Color.DeepSkyBlue;
	    this.labPumpOnSimple.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labPumpOnSimple.ForeColor = System.Drawing.Color.Honeydew;
	    this.labPumpOnSimple.Location = new System.Drawing.Point(69, 107);
	    this.labPumpOnSimple.Name = "labPumpOnSimple";
	    this.labPumpOnSimple.Size = new System.Drawing.Size(162, 41);
	    this.labPumpOnSimple.TabIndex = 32;
	    this.labPumpOnSimple.Text = "Насос";
	    this.labPumpOnSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF7Simple
	    // 
	    this.labF7Simple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF7Simple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF7Simple.ImageIndex = 0;
	    this.labF7Simple.ImageList = this.ilBtnsSimple;
	    this.labF7Simple.Location = new System.Drawing.Point(16, 102);
	    this.labF7Simple.Name = "labF7Simple";
	    this.labF7Simple.Size = new System.Drawing.Size(50, 50);
	    this.labF7Simple.TabIndex = 31;
	    this.labF7Simple.Text = "F7";
	    this.labF7Simple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF7Simple.Click += new System.EventHandler(this.labF7_Click);
	    this.labF7Simple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF7Simple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // labGenRegSimple
	    // 
	    this.labGenRegSimple.BackColor = System.Drawing.Color.DarkCyan;
	    this.labGenRegSimple.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenRegSimple.ForeColor = System.Drawing.Color.Yellow;
	    this.labGenRegSimple.Location = new System.Drawing.Point(19, 61);
	    this.labGenRegSimple.Name = "labGenRegSimple";
	    this.labGenRegSimple.Size = new System.Drawing.Size(212, 21);
	    this.labGenRegSimple.TabIndex = 30;
	    this.labGenRegSimple.Text = "режим №3";
	    this.labGenRegSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labGenOnSimple
	    // 
	    this.labGenOnSimple.BackColor = System.Drawing.Color.Lime;
	    this.labGenOnSimple.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labGenOnSimple.ForeColor = System.Drawing.Color.Honeydew;
	    this.labGenOnSimple.Location = new System.Drawing.Point(69, 14);
	    this.labGenOnSimple.Name = "labGenOnSimple";
	    this.labGenOnSimple.Size = new System.Drawing.Size(162, 41);
	    this.labGenOnSimple.TabIndex = 29;
	    this.labGenOnSimple.Text = "Генератор";
	    this.labGenOnSimple.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	    // 
	    // labF12Simple
	    // 
	    this.labF12Simple.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this.labF12Simple.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.labF12Simple.ImageIndex = 0;
	    this.labF12Simple.ImageList = this.ilBtnsSimple;
	    this.labF12Simple.Location = new System.Drawing.Point(16, 9);
	    this.labF12Simple.Name = "labF12Simple";
	    this.labF12Simple.Size = new System.Drawing.Size(50, 50);
	    this.labF12Simple.TabIndex = 28;
	    this.labF12Simple.Text = "F12";
	    this.labF12Simple.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    this.labF12Simple.Click += new System.EventHandler(this.labF12_Click);
	    this.labF12Simple.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseDown);
	    this.labF12Simple.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labBtn_MouseUp);
	    // 
	    // panNoConn
	    // 
	    this.panNoConn.BackColor = System.Drawing.Color.Red;
	    this.panNoConn.Controls.Add(this.label23);
	    this.panNoConn.Location = new System.Drawing.Point(411, 630);
	    this.panNoConn.Name = "panNoConn";
	    this.panNoConn.Size = new System.Drawing.Size(244, 80);
	    this.panNoConn.TabIndex = 37;
	    this.panNoConn.Visible = false;
	    // 
	    // label23
	    // 
	    this.label23.BackColor = System.Drawing.Color.Crimson;
	    this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	    this.label23.ForeColor = System.Drawing.Color.AliceBlue;
	    this.label23.Location = new System.Drawing.Point(9, 11);
	    this.label23.Name = "label23";
	    this.label23.Size = new System.Drawing.Size(221, 60);
	    this.label23.TabIndex = 0;
	    this.label23.Text = "НЕТ СВЯЗИ СО СТАНКОМ";
	    this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	    // 
	    // Form1
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(1006, 588);
	    this.Controls.Add(this.panNoConn);
	    this.Controls.Add(this.panOtklPit);
	    this.Controls.Add(this.panSimple);
	    this.Controls.Add(this.panel3);
	    this.Controls.Add(this.panRuch);
	    this.Controls.Add(this.panCncParams);
	    this.Controls.Add(this.panCoord);
	    this.Controls.Add(this.panCNCFuncs);
	    this.Controls.Add(this.panProg);
	    this.Controls.Add(this.tbFocus);
	    this.Controls.Add(this.panGenStat);
	    this.Controls.Add(this.panGenState);
	    this.Controls.Add(this.panChooseGenReg);
	    this.Controls.Add(this.panGen);
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
	    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	    this.KeyPreview = true;
	    this.MaximizeBox = false;
	    this.Name = "Form1";
	    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	    this.Text = "RENBETOR-ЭП-03";
	    this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
	    this.Load += new System.EventHandler(this.Form1_Load);
	    this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
	    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
	    this.panGen.ResumeLayout(false);
	    this.panGenUrKZ.ResumeLayout(false);
	    this.panGenUrKZ.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenUrKz)).EndInit();
	    this.panGenPXX.ResumeLayout(false);
	    this.panGenPXX.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenPXX)).EndInit();
	    this.panGenUrXX.ResumeLayout(false);
	    this.panGenUrXX.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenUrXX)).EndInit();
	    this.panParamBtns.ResumeLayout(false);
	    this.panParamBtns.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.dgvPar1)).EndInit();
	    this.panGenF.ResumeLayout(false);
	    this.panGenF.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenF)).EndInit();
	    this.panGenT.ResumeLayout(false);
	    this.panGenT.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenT)).EndInit();
	    this.panChooseGenReg.ResumeLayout(false);
	    this.panChooseGenReg.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.tbGenReg)).EndInit();
	    this.panGenState.ResumeLayout(false);
	    this.panGenStat.ResumeLayout(false);
	    this.panGenStat.PerformLayout();
	    this.panProg.ResumeLayout(false);
	    this.panel4.ResumeLayout(false);
	    this.panPrg.ResumeLayout(false);
	    this.panCNCFuncs.ResumeLayout(false);
	    this.panCoord.ResumeLayout(false);
	    this.panCoord.PerformLayout();
	    this.panCncParams.ResumeLayout(false);
	    this.panOtklPit.ResumeLayout(false);
	    this.panRuch.ResumeLayout(false);
	    this.panel3.ResumeLayout(false);
	    this.panel3.PerformLayout();
	    this.panSimple.ResumeLayout(false);
	    this.panel2.ResumeLayout(false);
	    this.panel2.PerformLayout();
	    this.panel1.ResumeLayout(false);
	    this.panStateSimple.ResumeLayout(false);
	    this.panNoConn.ResumeLayout(false);
	    this.ResumeLayout(false);
	    this.PerformLayout();
	}

	#endregion

	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Timer timer1;
	private System.Windows.Forms.Label labZ;
	private System.Windows.Forms.Panel panGen;
	private System.Windows.Forms.Panel panGenT;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.TrackBar tbGenT;
	private System.Windows.Forms.Label labGenT;
	private System.Windows.Forms.Panel panGenF;
	private System.Windows.Forms.Label labGenF;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.TrackBar tbGenF;
	private System.Windows.Forms.ImageList ilBtns;
	private System.Windows.Forms.Panel panChooseGenReg;
	private System.Windows.Forms.Label labGenRegNum;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.TrackBar tbGenReg;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.Label labC;
	private System.Windows.Forms.Panel panParamBtns;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label labW;
	private System.Windows.Forms.DataGridView dgvPar1;
	private System.Windows.Forms.Panel panGenUrXX;
	private System.Windows.Forms.Label labGenUrXX;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.TrackBar tbGenUrXX;
	private System.Windows.Forms.Panel panGenUrKZ;
	private System.Windows.Forms.Label labGenUrKZ;
	private System.Windows.Forms.Label label16;
	private System.Windows.Forms.TrackBar tbGenUrKz;
	private System.Windows.Forms.Panel panGenPXX;
	private System.Windows.Forms.Label labGenPXX;
	private System.Windows.Forms.Label label14;
	private System.Windows.Forms.TrackBar tbGenPXX;
	private System.Windows.Forms.Panel panGenState;
	private System.Windows.Forms.Label labF12;
	private System.Windows.Forms.Label labGenOn;
	private System.Windows.Forms.Label labKZ;
	private System.Windows.Forms.Label labTok;
	private System.Windows.Forms.Panel panGenStat;
	private System.Windows.Forms.Label labGSPropRX;
	private System.Windows.Forms.Label label22;
	private System.Windows.Forms.Label labGSPropKZ;
	private System.Windows.Forms.Label label24;
	private System.Windows.Forms.Label labGSPropXX;
	private System.Windows.Forms.Label labGSPropXXText;
	private System.Windows.Forms.Label labGSPRX;
	private System.Windows.Forms.Label label20;
	private System.Windows.Forms.Label labGSPKZ;
	private System.Windows.Forms.Label label18;
	private System.Windows.Forms.Label labGSPXX;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.ImageList ilBtnsSpace;
	private System.Windows.Forms.Label labSpace;
	private System.Windows.Forms.TextBox tbFocus;
	private System.Windows.Forms.Panel panProg;
	private System.Windows.Forms.Label labSText;
	private System.Windows.Forms.Label labS;
	private System.Windows.Forms.Label labGText;
	private System.Windows.Forms.Label labG;
	private System.Windows.Forms.Label labF10;
	private System.Windows.Forms.Panel panCNCFuncs;
	private System.Windows.Forms.Label labF3Text;
	private System.Windows.Forms.Label labF3;
	private System.Windows.Forms.Panel panCoord;
	private System.Windows.Forms.Label labSpeed;
	private System.Windows.Forms.Label labMinus;
	private System.Windows.Forms.Label labPlus;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Panel panCncParams;
	private System.Windows.Forms.Label labAText;
	private System.Windows.Forms.Label labOtk;
	private System.Windows.Forms.Label labSMOff;
	private System.Windows.Forms.Label labF2Text;
	private System.Windows.Forms.Label labF2;
	private System.Windows.Forms.Label labF9;
	private System.Windows.Forms.Label labW2On;
	private System.Windows.Forms.Label labF5;
	private System.Windows.Forms.Label labPumpOn;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label labAvar;
	private System.Windows.Forms.Label label15;
	private System.Windows.Forms.Label label19;
	private System.Windows.Forms.Label labCtrl;
	private System.Windows.Forms.ImageList ilBtnsLong;
	private System.Windows.Forms.Panel panOtklPit;
	private System.Windows.Forms.Label label21;
	private System.Windows.Forms.Timer timErr;
	private System.Windows.Forms.Label label25;
	private System.Windows.Forms.Label labF7;
	private System.Windows.Forms.Panel panRuch;
	private System.Windows.Forms.Label label29;
	private System.Windows.Forms.Label labF8;
	private System.Windows.Forms.Label label27;
	private System.Windows.Forms.Label labUp;
	private System.Windows.Forms.Label labDown;
	private System.Windows.Forms.Label labPump;
	private System.Windows.Forms.ImageList ilBtnsUD;
	private System.Windows.Forms.Label label28;
	private System.Windows.Forms.Label labS1;
	private System.Windows.Forms.OpenFileDialog dlgOpen;
	private System.Windows.Forms.Label labProgName;
	private System.Windows.Forms.Panel panPrg;
	private System.Windows.Forms.ListBox lbPrg;
	private System.Windows.Forms.Panel panel3;
	private System.Windows.Forms.Label label32;
	private System.Windows.Forms.Label labA;
	private System.Windows.Forms.Label label34;
	private System.Windows.Forms.Label labF4;
	private System.Windows.Forms.Label labXX;
	private System.Windows.Forms.Label labRealSpeed;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Panel panel4;
	private System.Windows.Forms.Label labTime;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label labCoordKas;
	private System.Windows.Forms.Label label17;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.Label labD;
	private System.Windows.Forms.Label label30;
	private System.Windows.Forms.Label labL;
	private System.Windows.Forms.DataGridViewTextBoxColumn Caption;
	private System.Windows.Forms.DataGridViewTextBoxColumn Value;
	private System.Windows.Forms.Label labFsr;
	private System.Windows.Forms.Label label33;
	private ColorProgressBar.arColorBar pbPercXX;
	private ColorProgressBar.arColorBar pbPercRX;
	private ColorProgressBar.arColorBar pbPercKZ;
	private System.Windows.Forms.Panel panSimple;
	private System.Windows.Forms.Label labZSimple;
	private System.Windows.Forms.Label label26;
	private System.Windows.Forms.Label labFsrSimple;
	private System.Windows.Forms.Label label36;
	private System.Windows.Forms.Panel panStateSimple;
	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.Label labCadrSimple;
	private System.Windows.Forms.Label labSMOffSimple;
	private System.Windows.Forms.Label labAvarSimple;
	private System.Windows.Forms.Label labF12Simple;
	private System.Windows.Forms.ImageList ilBtnsSimple;
	private System.Windows.Forms.ImageList ilBtnsSimpleLong;
	private System.Windows.Forms.Label labGenOnSimple;
	private System.Windows.Forms.Label labF3TextSimple;
	private System.Windows.Forms.Label labF3Simple;
	private System.Windows.Forms.Label labPumpOnSimple;
	private System.Windows.Forms.Label labF7Simple;
	private System.Windows.Forms.Label labGenRegSimple;
	private System.Windows.Forms.Label labSMSimple;
	private System.Windows.Forms.Label labF5Simple;
	private System.Windows.Forms.Panel panel2;
	private System.Windows.Forms.Label labSpaceSimple;
	private System.Windows.Forms.Label labSTextSimple;
	private System.Windows.Forms.Label labSSimple;
	private System.Windows.Forms.Label labGTextSimple;
	private System.Windows.Forms.Label labGSimple;
	private System.Windows.Forms.Label label31;
	private System.Windows.Forms.Label labF6Simple;
	private System.Windows.Forms.Label labTimeSimple;
	private System.Windows.Forms.Label label35;
	private System.Windows.Forms.Label labProgNameSimple;
	private System.Windows.Forms.Label label37;
	private System.Windows.Forms.Label labF6;
	private System.Windows.Forms.Panel panNoConn;
	private System.Windows.Forms.Label label23;
    }
}
