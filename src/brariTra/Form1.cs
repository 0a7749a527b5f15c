/*
 * Runs the main window of a machine control panel around one CNC_main object, created in InitForm.
 * Two WinForms timers drive it: timer1 advances the machine logic and refreshes every status
 * label, and timErr checks every 1500 ms whether the received-packet counter is still moving.
 * Keyboard input goes mainly to tbFocus, then to processKeyDownAll and to per-control KeyDown
 * handlers. These imitate the on-screen label buttons by setting ImageIndex to a pressed picture,
 * and Form1_KeyUp resets all of them. Generator track bars and the parameter grid write into
 * cnc.Gener.Params and increment the paramChanged or propChanged counters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CNC;

namespace brariTra {
    public partial class Form1 : Form {
	/// <summary>
	/// Two layouts: NORMAL shows the full set of panels, and EASY lays panSimple over them with
	/// larger controls.
	/// </summary>
	private enum InterfaceRegs {
	NORMAL = 0, EASY = 1
	}
	/// <summary>
	/// Starts as NORMAL (0), but InitForm calls labF6_Click at once, so the window opens in EASY
	/// mode.
	/// </summary>
	private InterfaceRegs interfaceRegim;
	
	/// <summary>
	/// Packet counter seen on the previous ErrorTimer tick. Starting at -1 means the first tick
	/// reports a live connection unless packRec itself is -1.
	/// </summary>
	private long lastRecPack = -1;

	/// <summary>
	/// Assigned in InitForm. Nearly every handler below dereferences it, so they depend on
	/// Form1_Load having run.
	/// </summary>
	public CNC_main cnc;

	/// <summary>
	/// Normal panel background, captured from panGen in InitForm. The Leave handlers restore it
	/// after a highlight.
	/// </summary>
	private Color bColor;
	/// <summary>
	/// Highlight colour applied to the focused panel or track bar.
	/// </summary>
	private Color hColor=Color.MediumTurquoise;
	private Color hColor1=Color.LightBlue;

	/// <summary>
	/// Инициализация формы
	/// </summary>
	public Form1() {
	    InitializeComponent();
	}

	private void Form1_Load(object sender, EventArgs e) {
	    InitForm();
	}

	private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
	    // If ExitCNC returns false, the close is cancelled and the window stays open.
	    if(!cnc.ExitCNC()) {
		e.Cancel=true;
	    }
	}

	private void Form1_Deactivate(object sender, EventArgs e) {
	    // Удерживаемая стрелка ручного режима отпускается вместе с остальными кнопками
	    Keys key=Keys.Escape;
	    // An arrow still showing its held image (3 for up, 1 for down) has its key-up simulated,
	    // so Form1_KeyUp calls btnUnpressed when manual mode is on. Down is checked last and wins
	    // if both are held. With no held arrow, Escape is sent, which only resets the button
	    // images.
	    if(labUp.ImageIndex==3) key=Keys.Up;
	    if(labDown.ImageIndex==1) key=Keys.Down;
	    Form1_KeyUp(sender, new KeyEventArgs(key));
	}
	
	private void InitForm() {
	    // Flips NORMAL to EASY before anything else, so panSimple is sized and shown from the
	    // start.
	    labF6_Click(new object(), new EventArgs());

	    // Both warning panels are moved from their design positions to (384,100). panOtklPit is
	    // brought to front after panNoConn, so it is drawn on top when both are visible.
	    panOtklPit.Left=384;
	    panOtklPit.Top=100;
	    panOtklPit.Visible=false;
	    
	    panNoConn.Left=384;
	    panNoConn.Top=100;
	    panNoConn.Visible=false;
	    panNoConn.BringToFront();

	    panOtklPit.BringToFront();
	    
	    panRuch.Visible=false;
	    // The manual panel sits exactly where panProg is; rrOn and rrOff swap which one is
	    // visible.
	    panRuch.Location=panProg.Location;
	    cnc=new CNC_main(System.Windows.Forms.Application.ExecutablePath,lbPrg);
	    // timer1 has no Interval set in the designer, so it keeps the WinForms default of 100 ms,
	    // giving 1000/100 = 10 ticks per second.
	    cnc.cntZSpd1s=1000/timer1.Interval;
	    // Must be read before any Enter handler recolours panGen.
	    bColor=panGen.BackColor;
	    cnc.DataOut();
	    // Needs cnc.Gener. If regNum differs from the track bar's current 0, setting the value
	    // also fires tbGenReg_ValueChanged.
	    ShowGenPanel();
	    // Gives focus to tbFocus so that key presses reach tbFocus_KeyDown.
	    tbFocus.Focus();
	    // Timers start only after cnc exists, because both tick handlers use it.
	    timer1.Enabled=true;
	    timErr.Enabled=true;
	    cnc.fl_init=1;
	}

	#region Таймеры
	private void timErr_Tick(object sender, EventArgs e) {
	    ErrorTimer();
	}

	private void timer1_Tick(object sender, EventArgs e) {
	    ProcessTimer();
	    ShowTimer();
	}

	private void ErrorTimer() {
	    // An unchanged packRec across one timErr interval (1500 ms) counts as a lost link. For
	    // example, if packRec reads 42 on two consecutive ticks, panNoConn is shown, and a RUNNING
	    // machine is forced to STOPPED.
	    if(lastRecPack == cnc.cErr.packRec) {
		// Связь со станком потеряна
		panNoConn.Visible=true;
		cnc.haveConnection=false;
		if(cnc.State==CNCStates.RUNNING) {
		    cnc.State=CNCStates.STOPPED;
		}
	    }
	    else {
		// Связь со станком есть
		panNoConn.Visible=false;
		cnc.haveConnection=true;
	    }
	    // Stored for comparison on the next tick.
	    lastRecPack=cnc.cErr.packRec;
	}

	private void ProcessTimer() {
	    // Machine logic runs first, so ShowCNCState and GenTimer show the state it just produced.
	    cnc.processMainFunctions();
	    ShowCNCState();
	    GenTimer();
	}
	
	private void ShowTimer() {
	    // "N1" gives one decimal place with group separators, in the current culture's format.
	    labZ.Text=cnc.dz.ToString("N1");
	    labSpeed.Text=cnc.MaxSpeedString;
	    labProgName.Text=cnc.GetProgramName();
	    labRealSpeed.Text=cnc.RealSpeedString;
	    
	    // Each status label is visible while its flag is set. labAvar shows if either SRDVIG[0] or
	    // SRDVIG[1] is set.
	    labAText.Visible=(cnc.Gener.SRGEN[5]);
	    labOtk.Visible=(cnc.SRDVIG[4]);
	    labPump.Visible=cnc.Gener.PumpState;
	    labSMOff.Visible=(cnc.SRDVIG[5]);
	    labAvar.Visible=(cnc.SRDVIG[0] || cnc.SRDVIG[1]);
	    labXX.Visible=cnc.XolXod;
	    labTime.Text=cnc.ProcessingTime;
	    labCoordKas.Text=cnc.zKas.ToString("N2");

	    // This panel is only ever turned on here. HidePanels hides it again on the next key
	    // release.
	    if(cnc.SRDVIG[3]) {
		// Произошло отключение питания
		panOtklPit.Visible=true;
	    }

	    labFsr.Text=cnc.avgZSpeed().ToString("N1");
	    
	    // Упрощенный режим

	    labFsrSimple.Text=labFsr.Text;
	    labZSimple.Text=labZ.Text;
	    
	    if(cnc.Gener.SRGEN[3]) {
		labGenOnSimple.BackColor=Color.Lime;
	    }
	    else {
		// In the off state the label takes its parent's colour and blends into the panel.
		labGenOnSimple.BackColor=labGenOnSimple.Parent.BackColor;
	    }
	    
	    labGenRegSimple.Text="Режим "+(cnc.Gener.regNum).ToString();
	    
	    if(cnc.Gener.PumpState) {
		labPumpOnSimple.BackColor=Color.DeepSkyBlue;
	    }
	    else {
		labPumpOnSimple.BackColor=labPumpOnSimple.Parent.BackColor;
	    }
	    
	    // The same flag that shows labSMOff also reveals the F5 enable button and its caption in
	    // the simple layout.
	    if(cnc.SRDVIG[5]) {
		labSMSimple.Visible=true;
		labF5Simple.Visible=true;
		labSMOffSimple.Visible=true;
	    }
	    else {
		labSMSimple.Visible=false;
		labF5Simple.Visible=false;
		labSMOffSimple.Visible=false;
	    }
	    
	    labProgNameSimple.Text=labProgName.Text;
	    labAvarSimple.Visible=labAvar.Visible;
	    labTimeSimple.Text=labTime.Text;
	    labCadrSimple.Text=cnc.GetCadrText();
	}
	#endregion


	/// <summary>
	/// Called from Form1_KeyUp, so any key release dismisses the power-loss notice.
	/// </summary>
	private void HidePanels() {
	    panOtklPit.Visible=false;
	}

	#region Обработка общих событий управления

	#region Работа с текстбоксами
	private void tbFocus_Enter(object sender, EventArgs e) {
	    panProg.BackColor=hColor;
	    panRuch.BackColor=hColor;
	}

	private void tbFocus_Leave(object sender, EventArgs e) {
	    panProg.BackColor=bColor;
	    panRuch.BackColor=bColor;
	}

	/// <summary>
	/// The program list never keeps focus; handing it back to tbFocus keeps keyboard control
	/// working.
	/// </summary>
	private void lbPrg_Enter(object sender, EventArgs e) {
	    tbFocus.Focus();
	}
	#endregion
	#region Метод для всех textbox

	/// <summary>
	/// Shared first step for the tbFocus, generator track bar and regime selector handlers. A true
	/// result means the key was handled and the caller suppresses it. In EASY mode, F2, F4, +, -
	/// and A are swallowed with no action. Each pressed image set here is reset in Form1_KeyUp.
	/// </summary>
	private bool processKeyDownAll(KeyEventArgs e) {
	    switch(e.KeyCode) {
		case Keys.F1:
		    labF1_Click(new object(), new EventArgs());
		    return true;
		case Keys.F2:
		    // From the keyboard, manual mode can be toggled only while IDLE. A mouse click on
		    // labF2 can still switch it off in other states.
		    if(cnc.State!=CNCStates.IDLE) {
			return true;
		    }
		    if(interfaceRegim==InterfaceRegs.EASY) {
			return true;
		    }
		    labF2.ImageIndex=1;
		    labF2_Click(new object(), new EventArgs());
		    return true;
		case Keys.F4:
		    if(interfaceRegim==InterfaceRegs.EASY) {
			return true;
		    }
		    labF4_Click(new object(), new EventArgs());
		    return true;
		case Keys.F5:
		    if(cnc.State!=CNCStates.IDLE) {
			return true;
		    }
		    labF5.ImageIndex=1;
		    labF5Simple.ImageIndex=1;
		    labF5_Click(new object(), new EventArgs());
		    return true;
		case Keys.F7:
		    labF7.ImageIndex=1;
		    labF7Simple.ImageIndex=1;
		    labF7_Click(new object(), new EventArgs());
		    return true;
		case Keys.F12:
		    labF12.ImageIndex=1;
		    labF12Simple.ImageIndex=1;
		    labF12_Click(new object(), new EventArgs());
		    return true;
		// Accepts both the numeric-pad key and the main-row key.
		case Keys.Add:
		case Keys.Oemplus:
		    if(interfaceRegim==InterfaceRegs.EASY) {
			return true;
		    }
		    labPlus.ImageIndex=1;
		    labPlus_Click(new object(), new EventArgs());
		    return true;
		case Keys.Subtract:
		case Keys.OemMinus:
		    if(interfaceRegim==InterfaceRegs.EASY) {
			return true;
		    }
		    labMinus.ImageIndex=1;
		    labMinus_Click(new object(), new EventArgs());
		    return true;
		case Keys.Space:
		    labSpace.ImageIndex=1;
		    labSpaceSimple.ImageIndex=1;
		    labSpace_Click(new object(), new EventArgs());
		    return true;
		case Keys.A:
		    if(interfaceRegim==InterfaceRegs.EASY) {
			return true;
		    }
		    labA.ImageIndex=1;
		    labA_Click(new object(), new EventArgs());
		    return true;
		// Unlisted keys return false and fall through to the caller's own switch.
		default: return false;
	    }
	}
	#endregion
	#region Кнопки на панели функциональных клавиш
	private void labF1_Click(object sender, EventArgs e) {
	    AboutBox about=new AboutBox();
	    // Modal; the dialog is disposed once it closes.
	    about.ShowDialog();
	    about.Dispose();
	}

	/// <summary>
	/// Включение/выключение РУЧного РЕЖИМА
	/// </summary>
	private void labF2_Click(object sender, EventArgs e) {
	    // Manual mode is switched off in any state, but switched on only from IDLE.
	    if(cnc.RuchReg)
		rrOff();
	    else
		if(cnc.State==CNCStates.IDLE)
		    rrOn();

	    tbFocus.Focus();
	}

	private void labF3_Click(object sender, EventArgs e) {
	    // Loading is blocked in manual mode and outside IDLE.
	    if(cnc.RuchReg)
		return;
	    if(cnc.State!=CNCStates.IDLE)
		return;

	    // The dialog opens in the PRG folder beside the executable.
	    dlgOpen.InitialDirectory=Path.GetDirectoryName(Application.ExecutablePath)+"\\PRG\\";
	    if(dlgOpen.ShowDialog()==DialogResult.OK) {
		cnc.LoadProgram(dlgOpen.FileName);
	    }
	    tbFocus.Focus();
	}

	private void labF4_Click(object sender, EventArgs e) {

	    // Places the window 250 px left of the form's centre and 250 px above its bottom edge. For
	    // a form at Left 100, Top 50, Width 1000, Height 600, the point is (350, 400).
	    Point p = new Point(this.Left + this.Width / 2 - 250, this.Top + this.Height - 250);
	    // Opens a new modeless window on every press, so several can be open at once.
	    frmState f = new frmState(cnc,p);
	    f.Show();
	}

	private void labF5_Click(object sender, EventArgs e) {
	    cnc.SMOn();
	    tbFocus.Focus();
	}

	private void labF6_Click(object sender, EventArgs e) {
	    if(interfaceRegim==InterfaceRegs.NORMAL) {
		panSimple.Top=panCoord.Top;
		panSimple.Left=panCoord.Left;
		// Stretches panSimple to the right edge of panChooseGenReg. With the design values this is
		// 507 + 499 - 2 = 1004.
		panSimple.Width=panChooseGenReg.Width+panChooseGenReg.Left-panSimple.Left;
		panSimple.Visible=true;
		interfaceRegim=InterfaceRegs.EASY;
	    }
	    else {
		panSimple.Visible=false;
		interfaceRegim=InterfaceRegs.NORMAL;
	    }
	}

	private void labF7_Click(object sender, EventArgs e) {
	    cnc.Gener.SwitchPump();
	    tbFocus.Focus();
	}

	private void labF8_Click(object sender, EventArgs e) {
	    cnc.SMOff();
	    tbFocus.Focus();
	}

	private void labF9_Click(object sender, EventArgs e) {
	    cnc.Gener.SwitchW2();
	}

	private void labF10_Click(object sender, EventArgs e) {
	    tbGenReg.Focus();
	}

	private void labF12_Click(object sender, EventArgs e) {
	    cnc.Gener.SwitchGen();
	}

	private void labCtrl_Click(object sender, EventArgs e) {

	}
	#endregion
	#region Кнопки на панели управления
	private void labPlus_Click(object sender, EventArgs e) {
	    cnc.spdInc();
	    tbFocus.Focus();
	}

	private void labMinus_Click(object sender, EventArgs e) {
	    cnc.spdDec();
	    tbFocus.Focus();
	}

	private void labSpace_Click(object sender, EventArgs e) {
	    // Stop/continue is ignored in manual mode.
	    if(!cnc.RuchReg) {
		cnc.StopContinue();
	    }
	    tbFocus.Focus();
	}

	private void labA_Click(object sender, EventArgs e) {
	    cnc.SwitchSleg();
	    tbFocus.Focus();
	}

	private void labC_Click(object sender, EventArgs e) {
	    // Moves focus to the first generator track bar, tbGenT.
	    tbGenT.Focus();
	}

	private void labD_Click(object sender, EventArgs e) {
	    cnc.Move0();
	}

	private void labG_Click(object sender, EventArgs e) {
	    if(!cnc.RuchReg)
		cnc.Pusk();
	    tbFocus.Focus();
	}

	private void labL_Click(object sender, EventArgs e) {
	    cnc.SaveStatFile(); 
	}

	private void labS_Click(object sender, EventArgs e) {
	    if(!cnc.RuchReg)
		cnc.Halt();
	    tbFocus.Focus();
	}

	private void labS1_Click(object sender, EventArgs e) {
	    cnc.SbrosCNCRuch();
	    tbFocus.Focus();
	}

	private void labW_Click(object sender, EventArgs e) {
	    cnc.Gener.SaveRegim();
	    // After saving, focus returns to the regime selector.
	    tbGenReg.Focus();
	}
	#endregion
	#endregion

	#region Панель отображения состояния CNC, управления
	private void panProg_Click(object sender, EventArgs e) {
	    tbFocus.Focus();
	}

	
	private void ShowCNCState() {
	    // Any other state leaves the buttons exactly as they were.
	    switch(cnc.State) {
		case CNCStates.IDLE:
		    ShowIdle();
		    break;
		case CNCStates.RUNNING:
		    ShowRunning();
		    break;
		case CNCStates.STOPPED:
		    ShowStopped();
		    break;
	    }
	}

	private void ShowIdle() {
	    // IDLE shows start, hides stop/continue and halt, and enables the function key panel, in
	    // both layouts.
	    labG.Visible=labGText.Visible=true;
	    labSpace.Visible=false;
	    labS.Visible=labSText.Visible=false;
	    panCNCFuncs.Enabled=true;

	    labGSimple.Visible=labGTextSimple.Visible=true;
	    labSpaceSimple.Visible=false;
	    labSSimple.Visible=labSTextSimple.Visible=false;
	    labF3Simple.Visible=labF3TextSimple.Visible=true;
	}

	private void ShowRunning() {
	    // RUNNING offers only the space button, captioned as stop, and disables the function keys
	    // and program loading.
	    labG.Visible=labGText.Visible=false;
	    labSpace.Visible=true;
	    labSpace.Text="СТОП";
	    labS.Visible=labSText.Visible=false;
	    panCNCFuncs.Enabled=false;

	    labGSimple.Visible=labGTextSimple.Visible=false;
	    labSpaceSimple.Visible=true;
	    labSpaceSimple.Text="СТОП";
	    labSSimple.Visible=labSTextSimple.Visible=false;
	    labF3Simple.Visible=labF3TextSimple.Visible=false;
	}

	private void ShowStopped() {
	    // STOPPED offers continue and halt, and keeps the function keys and program loading
	    // disabled.
	    labG.Visible=labGText.Visible=false;
	    labSpace.Visible=true;
	    labSpace.Text="ПРОДОЛЖИТЬ";
	    labS.Visible=labSText.Visible=true;
	    panCNCFuncs.Enabled=false;

	    labGSimple.Visible=labGTextSimple.Visible=false;
	    labSpaceSimple.Visible=true;
	    labSpaceSimple.Text="ПРОДОЛЖИТЬ";
	    labSSimple.Visible=labSTextSimple.Visible=true;
	    labF3Simple.Visible=labF3TextSimple.Visible=false;
	}
	#endregion

	#region Панель отображения состояния Генератора

	#region Первая панель

	private void GenTimer() {
	    labKZ.Visible=(cnc.Gener.SRGEN[4]);
	    labW2On.Visible=(cnc.Gener.SRGEN[0]);
	    if(cnc.Gener.SRGEN[3])
		labGenOn.BackColor=Color.Lime;
	    else
		labGenOn.BackColor=bColor;
	    // Runs on every tick. If regNum was changed elsewhere, ValueChanged fires, calls
	    // changeRegime and reloads the panel. An equal value raises no event.
	    tbGenReg.Value=cnc.Gener.regNum;

	    labTok.Text="Ток - "+cnc.Gener.Stats.maxA.ToString()+"A";
	    labGSPXX.Text=cnc.Gener.Stats.percXX.ToString();
	    // The bars run 0 to 100 as set in the designer.
	    pbPercXX.Value=cnc.Gener.Stats.percXX;
	    labGSPKZ.Text=cnc.Gener.Stats.percKZ.ToString();
	    pbPercKZ.Value=cnc.Gener.Stats.percKZ;
	    labGSPRX.Text=cnc.Gener.Stats.percRX.ToString();
	    pbPercRX.Value=cnc.Gener.Stats.percRX;

	    labGSPropXX.Text=cnc.Gener.Stats.propXX.ToString();
	    labGSPropKZ.Text=cnc.Gener.Stats.propKZ.ToString();
	    labGSPropRX.Text=cnc.Gener.Stats.propRX.ToString();
	}
	#endregion

	#region Вторая панель

	private void ShowGenPanel() {
	    tbGenReg.Value=cnc.Gener.regNum;
	    ShowNewReg();
	}

	/// <summary>
	/// Выбирает новое значение для всех группы трекбара
	/// </summary>
	private void ShowNewReg() {
	    // Setting each track bar fires its ValueChanged, which writes the value back into Params
	    // and increments paramChanged, so a reload alone increments that counter. A TrackBar
	    // throws ArgumentOutOfRangeException for values outside its range: Duration 1–25,
	    // Frequency 0–7, XXLevel 4–80, PercentXX 0–100, KZLevel 20–200.
	    labGenRegNum.Text=tbGenReg.Value.ToString();

	    tbGenT.Value=cnc.Gener.Params.Duration;
	    tbGenF.Value=cnc.Gener.Params.Frequency;
	    tbGenUrXX.Value=cnc.Gener.Params.XXLevel;
	    tbGenPXX.Value=cnc.Gener.Params.PercentXX;
	    tbGenUrKz.Value=cnc.Gener.Params.KZLevel;
	    labW2On.Visible=cnc.Gener.W2State;
	    // The grid is rebuilt in a fixed row order, from 0 (name) to 10 (PWM).
	    // dataGridView1_CellEndEdit and TableFocus index rows by that order.
	    dgvPar1.Rows.Clear();
	    dgvPar1.Rows.Add("Имя режима", cnc.Gener.Params.Name);
	    dgvPar1.Rows.Add("Уровень Рабочих, A (10 - 120)", cnc.Gener.Params.RXLevel);
	    // Rows 2 and 4 are built by hand only so that their text can be coloured AliceBlue.
	    DataGridViewRow row;
	    row=new DataGridViewRow();
	    row.CreateCells(dgvPar1);
	    row.DefaultCellStyle=new DataGridViewCellStyle(dgvPar1.DefaultCellStyle);
            row.Cells[0].Style.ForeColor = Color.AliceBlue;
	    row.Cells[1].Style.ForeColor=Color.AliceBlue;
	    row.Cells[0].Value="Импульсы КЗ (1 - 8)";
	    row.Cells[1].Value=cnc.Gener.Params.KZBlankStart;
	    dgvPar1.Rows.Add(row);
	    dgvPar1.Rows.Add("Количество пропусков по КЗ (4 - 24)", cnc.Gener.Params.KZBlankCount);
	    row=new DataGridViewRow();
	    row.CreateCells(dgvPar1);
	    row.DefaultCellStyle=new DataGridViewCellStyle(dgvPar1.DefaultCellStyle);
            row.Cells[0].Style.ForeColor = Color.AliceBlue;
	    row.Cells[1].Style.ForeColor=Color.AliceBlue;
	    row.Cells[0].Value="Импульсы Раб. (1 - 8)";
	    row.Cells[1].Value=cnc.Gener.Params.RXBlankStart;
	    dgvPar1.Rows.Add(row);
	    dgvPar1.Rows.Add("Количество пропусков по Раб (1 - 24)", cnc.Gener.Params.RXBlankCount);
	    dgvPar1.Rows.Add("Импульсы ХХ (4 - 12)", cnc.Gener.Params.XXBlankStart);
	    dgvPar1.Rows.Add("Количество пропусков по ХХ (1 - 24)", cnc.Gener.Params.XXBlankCount);
	    dgvPar1.Rows.Add("Частота вибрации, Гц (0; 10 - 100)", cnc.Gener.Params.vibrFrequency);
	    dgvPar1.Rows.Add("Коэфф. заполнения вибрации, % (10 - 90)", cnc.Gener.Params.vibrDuty);
	    dgvPar1.Rows.Add("Порог PWM (0 - 100)", cnc.Gener.Params.PWMThreshold);
	    dgvPar1.ClearSelection();
	}

	private void SaveGenReg() {
	    cnc.Gener.SaveRegim();
	}

	private void tbGenReg_ValueChanged(object sender, EventArgs e) {
	    // regNum is set before changeRegime, which then runs against the new number before
	    // ShowNewReg redraws.
	    cnc.Gener.regNum=tbGenReg.Value;
	    cnc.Gener.changeRegime();
	    ShowNewReg();
	}

	private void tbGenReg_KeyDown(object sender, KeyEventArgs e) {
	    if(processKeyDownAll(e)) {
		e.SuppressKeyPress=true;
		return;
	    }
	    // Matches KeyData, so a key held with a modifier such as Shift+C does not match these
	    // cases.
	    switch(e.KeyData) {
		case Keys.Escape:
		case Keys.F10:
		    tbFocus.Focus();
		    e.SuppressKeyPress=true;
		    break;
		case Keys.C:
		    labC.ImageIndex=1;
		    labC_Click(sender, new EventArgs());
		    break;
		case Keys.L:
		    labL.ImageIndex=1;
		    labL_Click(sender, new EventArgs());
		    break;
		case Keys.F9:
		    labF9.ImageIndex=1;
		    labF9_Click(sender, new EventArgs());
		    e.SuppressKeyPress=true;
		    break;
		case Keys.F11:
		    TableFocus();
		    break;
	    }
	}

	private void tbGenReg_Enter(object sender, EventArgs e) {
	    // While the regime selector has focus, the C/Изменить hint replaces the parameter button
	    // panel.
	    panParamBtns.Visible=false;
	    ((TrackBar)sender).Parent.BackColor=hColor;
	    ((TrackBar)sender).BackColor=hColor;
	    labC.Visible=label7.Visible=true;
	}

	private void tbGenReg_Leave(object sender, EventArgs e) {
	    ((TrackBar)sender).Parent.BackColor=bColor;
	    ((TrackBar)sender).BackColor=bColor;
	    labC.Visible=label7.Visible=false;
	}
	#endregion

	#region Выбор параметров генератора
	private void tbGenT_ValueChanged(object sender, EventArgs e) {
	    
	    // Pulse duration is capped by the frequency index: index 7 allows at most 10, and index 6
	    // at most 15. Setting Value here re-enters this handler with the capped value. For
	    // example, 12 at index 7 writes 10 twice and increments paramChanged twice.
	    if(cnc.Gener.Params.Frequency==7 && tbGenT.Value>10) {
		tbGenT.Value=10;
	    }
	    if(cnc.Gener.Params.Frequency==6 && tbGenT.Value>15) {
		tbGenT.Value=15;
	    }

	    cnc.Gener.Params.Duration=tbGenT.Value;
	    // The displayed value is the raw value divided by 10, so 2 shows as 0.2. The decimal
	    // separator follows the current culture.
	    labGenT.Text=(tbGenT.Value/10d).ToString();
	    cnc.Gener.paramChanged++;
	}

	private void tbGenF_ValueChanged(object sender, EventArgs e) {
	    cnc.Gener.Params.Frequency=tbGenF.Value;
	    // Maps index 0–7 to the displayed kHz text. Indices 6 and 7 also clamp tbGenT, which fires
	    // tbGenT_ValueChanged.
	    switch(cnc.Gener.Params.Frequency) {
		case 0:
		    labGenF.Text="5";
		    break;
		case 1:
		    labGenF.Text="7";
		    break;
		case 2:
		    labGenF.Text="10";
		    break;
		case 3:
		    labGenF.Text="14";
		    break;
		case 4:
		    labGenF.Text="18";
		    break;
		case 5:
		    labGenF.Text="24";
		    break;
		case 6:
		    labGenF.Text="44";
		    if(tbGenT.Value>15) {
			tbGenT.Value=15;
		    }
		    break;
		case 7:
		    labGenF.Text="88";
		    if(tbGenT.Value>10) {
			tbGenT.Value=10;
		    }
		    break;
	    }
	    cnc.Gener.paramChanged++;
	}

	private void tbGenUrXX_ValueChanged(object sender, EventArgs e) {
	    cnc.Gener.Params.XXLevel=tbGenUrXX.Value;
	    labGenUrXX.Text=tbGenUrXX.Value.ToString();
	    cnc.Gener.paramChanged++;
	}

	private void tbGenPXX_ValueChanged(object sender, EventArgs e) {
	    cnc.Gener.Params.PercentXX=tbGenPXX.Value;
	    labGenPXX.Text=tbGenPXX.Value.ToString();
	    cnc.Gener.paramChanged++;
	}

	private void tbGenUrKz_ValueChanged(object sender, EventArgs e) {
	    cnc.Gener.Params.KZLevel=tbGenUrKz.Value;
	    labGenUrKZ.Text=tbGenUrKz.Value.ToString();
	    cnc.Gener.paramChanged++;
	}

	private void tbGen_KeyDown(object sender, KeyEventArgs e) {
	    if(processKeyDownAll(e)) {
		e.SuppressKeyPress=true;
		return;
	    }
	    switch(e.KeyCode) {
		case Keys.Escape:
		    tbFocus.Focus();
		    break;
		case Keys.F9:
		    labF9.ImageIndex=1;
		    labF9_Click(sender, new EventArgs());
		    e.SuppressKeyPress=true;
		    break;
		case Keys.F10:
		    labF10.ImageIndex=1;
		    labF10_Click(new object(), new EventArgs());
		    e.SuppressKeyPress=true;
		    break;
		    // Переход к таблице со списком параметров
		case Keys.F11:
		    TableFocus();
		    break;
		case Keys.ControlKey:
		    labCtrl.ImageIndex=1;
		    // Tags run 0–4 in left-to-right order: T, F, Ур. КЗ, Ур. ХХ, % ХХ. Ctrl moves focus to
		    // the bar with the next Tag and wraps from 4 back to 0.
		    int index=Convert.ToInt32(((TrackBar)sender).Tag);
		    switch(index) {
			case 0:
			    tbGenF.Focus();
			    break;
			case 1:
			    tbGenUrKz.Focus();
			    break;
			case 2:
			    tbGenUrXX.Focus();
			    break;
			case 3:
			    tbGenPXX.Focus();
			    break;
			case 4:
			    tbGenT.Focus();
			    break;
		    }
		    break;
		case Keys.L:
		    labL.ImageIndex=1;
		    labL_Click(sender, new EventArgs());
		    break;
		case Keys.W:
		    labW.ImageIndex=1;
		    labW_Click(sender, new EventArgs());
		    break;
	    }
	}

	private void tbGen_Enter(object sender, EventArgs e) {
	    // Editing a parameter shows the save and statistics buttons and hides the regime-change
	    // hint.
	    panParamBtns.Visible=true;
	    label7.Visible=labC.Visible=false;
	    ((TrackBar)sender).Parent.BackColor=hColor;
	    ((TrackBar)sender).BackColor=hColor;
	}

	private void tbGen_Leave(object sender, EventArgs e) {
	    ((TrackBar)sender).Parent.BackColor=bColor;
	    ((TrackBar)sender).BackColor=bColor;
	}
	#endregion

	#region Таблица параметров
	private void TableFocus() {
	    dgvPar1.Focus();
	    // Selects the value cell of row 4. That row exists only after ShowNewReg has filled all 11
	    // rows.
	    dgvPar1.Rows[4].Cells[1].Selected=true;
	}

	private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
	    int val=0;
	    try {
		// Convert.ToInt32 returns 0 for a null cell. Text that cannot be converted leaves
		// int.MaxValue, which is passed to the setter like any other value.
		val=Convert.ToInt32(dgvPar1.Rows[e.RowIndex].Cells[1].Value);
	    }
	    catch {
		val=int.MaxValue;
	    }
	    // After each assignment, the cell is rewritten with whatever the property now holds. Row 1
	    // increments paramChanged, rows 2–10 increment propChanged, and the name row increments
	    // neither.
	    switch(e.RowIndex) {
		case 0:
		    cnc.Gener.Params.Name=dgvPar1.Rows[e.RowIndex].Cells[1].Value.ToString();
		    break;
		case 1:
		    cnc.Gener.Params.RXLevel=val;
		    cnc.Gener.paramChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.RXLevel;
		    break;
		case 2:
		    cnc.Gener.Params.KZBlankStart=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.KZBlankStart;
		    break;
		case 3:
		    cnc.Gener.Params.KZBlankCount=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.KZBlankCount;
		    break;
		case 4:
		    cnc.Gener.Params.RXBlankStart=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.RXBlankStart;
		    break;
		case 5:
		    cnc.Gener.Params.RXBlankCount=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.RXBlankCount;
		    break;
		case 6:
		    cnc.Gener.Params.XXBlankStart=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.XXBlankStart;
		    break;
		case 7:
		    cnc.Gener.Params.XXBlankCount=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.XXBlankCount;
		    break;
		case 8:
		    cnc.Gener.Params.vibrFrequency=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.vibrFrequency;
		    break;
		case 9:
		    cnc.Gener.Params.vibrDuty=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.vibrDuty;
		    break;
		case 10:
		    cnc.Gener.Params.PWMThreshold=val;
		    cnc.Gener.propChanged++;
		    dgvPar1.Rows[e.RowIndex].Cells[1].Value=cnc.Gener.Params.PWMThreshold;
		    break;
	    }
	}

	private void dgvPar1_KeyDown(object sender, KeyEventArgs e) {
	    // Does not go through processKeyDownAll, so only the keys listed here act while the grid
	    // has focus. Ctrl returns focus to tbGenT.
	    switch(e.KeyCode) {
		case Keys.Escape:
		    tbFocus.Focus();
		    break;
		case Keys.ControlKey:
		    tbGenT.Focus();
		    break;
		case Keys.F5:
		    labF5.ImageIndex=1;
		    labF5_Click(sender, new EventArgs());
		    break;
		case Keys.F9:
		    labF9.ImageIndex=1;
		    labF9_Click(sender, new EventArgs());
		    e.SuppressKeyPress=true;
		    break;
		case Keys.F10:
		    labF10.ImageIndex=1;
		    labF10_Click(sender, new EventArgs());
		    e.SuppressKeyPress=true;
		    break;
		case Keys.F12:
		    labF12.ImageIndex=1;
		    labF12_Click(sender, new EventArgs());
		    break;
	    }
	}

	private void dgvPar1_Enter(object sender, EventArgs e) {
	    labC.Visible=label7.Visible=false;
	    panParamBtns.Visible=true;
	}

	private void dgvPar1_Leave(object sender, EventArgs e) {
	    // Clears the highlight so the grid shows no selected cell after focus leaves.
	    dgvPar1.ClearSelection();
	}

	#endregion
	#endregion

	#region Панель с кнопками ручного режима
	/// <summary>
	/// Включение панели управления станком
	/// </summary>
	private void rrOn() {
	    panRuch.Visible=true;
	    panProg.Visible=false;
	    // The UI switch happens before cnc.RuchOn.
	    cnc.RuchOn();
	}

	/// <summary>
	/// Отключение панели управления станком
	/// </summary>
	private void rrOff() {
	    panRuch.Visible=false;
	    panProg.Visible=true;
	    cnc.RuchOff();
	    // Also stops any manual move still in progress when the mode is left.
	    btnUnpressed();
	}


	private void btnUpPressed() {
	    // +1 moves up and -1 moves down; motion continues until btnUnpressed calls RuchStop.
	    cnc.RuchMove(1);
	}

	private void btnDownPressed() {
	    cnc.RuchMove(-1);
	}

	private void btnUnpressed() {
	    cnc.RuchStop();
	}
	#endregion

	#region Все кнопки

	private void labBtn_MouseDown(object sender, MouseEventArgs e) {
	    ((Label)sender).ImageIndex=1;
	}

	private void labBtn_MouseUp(object sender, MouseEventArgs e) {
	    ((Label)sender).ImageIndex=0;
	}
	#endregion

	#region Отпускание клавиши
	private void Form1_KeyUp(object sender, KeyEventArgs e) {
	    // With KeyPreview on, the form sees every key release. Every pressed image is reset
	    // whichever key was released, and labUp goes back to index 2, its released picture.
	    HidePanels();
	    labC.ImageIndex=labW.ImageIndex=labF10.ImageIndex=0;
	    labF12.ImageIndex=labF9.ImageIndex=labF5.ImageIndex=0;
	    labG.ImageIndex=labS.ImageIndex=labSpace.ImageIndex=0;
	    labF3.ImageIndex=labF2.ImageIndex=0;
	    labPlus.ImageIndex=labMinus.ImageIndex=0;
	    labA.ImageIndex=0;
	    labF7.ImageIndex=labF8.ImageIndex=0;
	    labCtrl.ImageIndex=0;
	    labS1.ImageIndex=0;
	    labUp.ImageIndex=2;
	    labDown.ImageIndex=0;
	    labD.ImageIndex=0;
	    labL.ImageIndex=0;

	    // Only releasing Up or Down in manual mode stops motion; other key releases leave it
	    // running.
	    if(cnc.RuchReg) {
		if(e.KeyCode==Keys.Up || e.KeyCode==Keys.Down) {
		    btnUnpressed();
		}
	    }

	    labF12Simple.ImageIndex=0;
	    labF3Simple.ImageIndex=0;
	    labF6Simple.ImageIndex=0;
	    labF5Simple.ImageIndex=0;
	    labF7Simple.ImageIndex=0;
	    labGSimple.ImageIndex=0;
	    labSSimple.ImageIndex=0;
	    labSpaceSimple.ImageIndex=0;
	}
	#endregion

	#region Основное обновление

	private void tbFocus_KeyDown(object sender, KeyEventArgs e) {
	    // Main keyboard dispatcher while no generator control has focus. Shared keys are handled
	    // first.
	    if(processKeyDownAll(e)) {
		e.SuppressKeyPress=true;
		return;
	    }
	    switch(e.KeyCode) {
		case Keys.Escape:
		    // Включить общее меню
		    if(cnc.RuchReg)
			labF2_Click(sender, new EventArgs());
		    break;
		case Keys.Down:
		    // Holding Down or Up starts a manual move, which Form1_KeyUp ends on release.
		    if(cnc.RuchReg) {
			labDown.ImageIndex=1;
			btnDownPressed();
		    }
		    break;
		case Keys.Up:
		    if(cnc.RuchReg) {
			labUp.ImageIndex=3;
			btnUpPressed();
		    }
		    break;

		case Keys.D:
		    if(cnc.RuchReg) {
			labD.ImageIndex=1;
			labD_Click(new object(), new EventArgs());
		    }
		    break;
		// F3 is ignored in manual mode.
		case Keys.F3:
		    if(cnc.RuchReg)
			break;
		    else
			labF3_Click(sender, new EventArgs());
		    break;
		case Keys.F6:
		    labF6_Click(new object(), new EventArgs());
		    break;
		case Keys.F8:
		    if(cnc.RuchReg) {
			labF8.ImageIndex=1;
			labF8_Click(sender, new EventArgs());
		    }
		    break;
		case Keys.F10:
		    labF10.ImageIndex=1;
		    labF10_Click(new object(), new EventArgs());
		    e.SuppressKeyPress=true;
		    break;
		case Keys.G:
		    labG.ImageIndex=1;
		    labGSimple.ImageIndex=1;
		    labG_Click(new object(), new EventArgs());
		    break;
		case Keys.S:
		    // S halts the program outside manual mode and resets the controller in manual mode.
		    if(!cnc.RuchReg)
			labS_Click(sender, new EventArgs());
		    else
			labS1_Click(sender, new EventArgs());
		    break;
	    }
	    // Every key is suppressed, so the focus text box never receives typed characters.
	    e.SuppressKeyPress=true;
	}

	#endregion
    }
}
