/*
 * Drives a machine-control session over a serial link. At construction it reads a port name and
 * the saved state, then runs a request/answer loop: each answer that passes the checks updates
 * drive and generator state and at once sends the next packet, chosen by priority. A form timer
 * calls processMainFunctions to act on halt requests and controller error codes, step the
 * interpreter and keep a short window of Z samples for speed display. Manual moves, stops and
 * command codes are never sent directly; they set fields (fl_Move, KK) that Dispatcher picks up on
 * the next exchange. ExitCNC writes the state back in the field order LoadData reads.
 */
namespace CNC
{
    #region System using directives.
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;
    #endregion

    using CNC.DataTypes;
    using CNC.Errors;
    using CNC.Gener;

    /// <summary>
    /// Главный класс ЧПУ: связывает интерпретатор, генератор и обмен со станком.
    /// </summary>
    public class CNC_main : CCncConnection
    {
        #region Состояние ЧПУ
        /// <summary>
        /// Stays IDLE until Pusk; StopContinue toggles between RUNNING and STOPPED, and a halt
        /// request in processMainFunctions returns it to IDLE.
        /// </summary>
        public CNCStates State = CNCStates.IDLE;
        public cncGener Gener;
        internal Interp1K interp;

        /// <summary>
        /// Bit 2 counts as a move still under way for MovePending and XolXod; with bit 5 set, Pusk
        /// refuses to start.
        /// </summary>
        public BitField SRDVIG = new BitField();    // Регистр состояния привода
        /// <summary>
        /// Cleared only when a CNC_SEND_KK answer passes the checks, so SetKK cannot overwrite a
        /// code that is still waiting.
        /// </summary>
        public int KK;                              // Код команды для ЧПУ, 0 - команды нет
        /// <summary>
        /// Any non-zero value is consumed on the next processMainFunctions tick: the axis is
        /// stopped, State becomes IDLE and the flag is reset.
        /// </summary>
        public int fl_HaltCNC;                      // Запрос на завершение программы
        public int fl_init;
        public bool haveConnection;
        public bool RuchReg;                        // Ручной режим

        /// <summary>
        /// Updated only from CNC_REC_STATE answers, decoded from reply bytes 3 to 6.
        /// </summary>
        public double dz;                           // Текущая координата, мкм
        public double zKas;                         // Координата касания
        public int phase;                           // Счетчик фаз
        public double Fmax = 1024.0;                // Ограничение скорости, мм/мин
        /// <summary>
        /// Also sets the size of the zSamples window (cntZSpd1s + 1 samples) used by avgZSpeed.
        /// </summary>
        public int cntZSpd1s = 10;                  // Тиков таймера в одной секунде
        #endregion

        #region Переменные для работы
        private string dataDir;
        private ListBox lbPrg;
        private ComTypes curCom = ComTypes.CNC_REC_STATE;
        /// <summary>
        /// Flipped each time Dispatcher has nothing else to send, so idle polling alternates
        /// GEN_REC_STAT and CNC_REC_STATE.
        /// </summary>
        private bool fl_GenStat;                    // Очередь опроса: состояние ЧПУ / статистика генератора

        // Перемещение для выдачи в ЧПУ (ручное или останов)
        private bool fl_Move;
        /// <summary>
        /// Target, feed and idle-travel flag packed into the next CNC_SEND_MOVE; the feed is
        /// multiplied by 1000 when packed.
        /// </summary>
        private double moveZ;
        private double moveF;
        private bool moveXX;
        /// <summary>
        /// Recorded by StopContinue from MovePending, so that resuming raises interp.fl_HaveShifts
        /// again and the interrupted move is resent.
        /// </summary>
        private bool fl_MoveBreak;                  // Перемещение по программе прервано остановом

        private int errCNC;                         // Код ошибки ЧПУ
        /// <summary>
        /// Lets processMainFunctions react to a changed code once instead of on every tick.
        /// </summary>
        private int errShown;                       // Последний показанный код ошибки

        /// <summary>
        /// Holds the most recent dz values, one per processMainFunctions call, trimmed to cntZSpd1s
        /// + 1 entries.
        /// </summary>
        private Queue<double> zSamples = new Queue<double>();
        private DateTime startTime = DateTime.Now;
        private TimeSpan workTime;

        /// <summary>
        /// RuchMove aims at plus or minus this value, so a manual jog has a distant target and
        /// continues until RuchStop sends a stop move.
        /// </summary>
        private const double Z_LIMIT = 5500000;     // Предел перемещений, мкм
        #endregion

        /// <summary>
        /// Order matters: the generator and interpreter must exist before LoadData fills them, and
        /// the port is set up last with the name read from constData.txt.
        /// </summary>
        public CNC_main(string exePath, ListBox _lbPrg)
        {
            lbPrg = _lbPrg;
            // All data files are looked up in a Data subfolder next to exePath.
            dataDir = Path.GetDirectoryName(exePath);
            Gener = new cncGener(dataDir);
            interp = new Interp1K(this);

            string portName = LoadConstData();
            LoadData();
            InitPort(portName);
        }

        #region Файлы данных
        /// <summary>
        /// Returns the trimmed file content as the port name; on any read failure it shows a
        /// message and falls back to COM1.
        /// </summary>
        private string LoadConstData()
        {
            try
            {
                return File.ReadAllText(dataDir + "\\Data\\constData.txt").Trim();
            }
            catch
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_OPEN_CONSTANT_DATA);
                return "COM1";
            }
        }

        /// <summary>
        /// Reads the interpreter program, generator data, zKas and Fmax in that order, which must
        /// match SaveData. A missing file keeps the defaults and skips ShowProgram. A failure
        /// partway through keeps whatever was read before it, and skips Gener.changeRegime.
        /// </summary>
        private void LoadData()
        {
            string fName = dataDir + "\\Data\\routineData.dat";
            if (!File.Exists(fName))
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_OPEN_DATAFILE);
                return;
            }

            try
            {
                using (BinaryReader br = new BinaryReader(File.OpenRead(fName)))
                {
                    interp.LoadProgram(br);
                    Gener.LoadFromStream(br);
                    zKas = br.ReadDouble();
                    Fmax = br.ReadDouble();
                }
                Gener.changeRegime();
            }
            catch
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.WRONG_DATAFILE);
            }
            ShowProgram();
        }

        /// <summary>
        /// Overwrites routineData.dat in the order LoadData expects; a failure only shows a
        /// message.
        /// </summary>
        private void SaveData()
        {
            try
            {
                using (BinaryWriter bw = new BinaryWriter(File.Create(dataDir + "\\Data\\routineData.dat")))
                {
                    interp.SaveProgram(bw);
                    Gener.SaveToStream(bw);
                    bw.Write(zKas);
                    bw.Write(Fmax);
                }
            }
            catch
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_SAVE_DATAFILE);
            }
        }

        public void SaveStatFile()
        {
            try
            {
                // The second argument true appends to genStat.txt instead of replacing it.
                using (StreamWriter sw = new StreamWriter(dataDir + "\\Data\\genStat.txt", true))
                    Gener.SaveStatFile(sw);
            }
            catch
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_SAVE_DATAFILE);
            }
        }

        /// <summary>
        /// Refuses while State is not IDLE or when the user does not confirm; otherwise it saves
        /// state, closes an open port and returns true.
        /// </summary>
        public bool ExitCNC()
        {
            if (State != CNCStates.IDLE)
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_EXIT_RUN);
                return false;
            }
            if (CNCMessages.ShowMessage(CNCMessagesTypes.SURE_TO_EXIT) != DialogResult.Yes)
                return false;

            SaveData();
            if (port.IsOpen)
                port.Close();
            return true;
        }
        #endregion

        #region Обмен со станком
        /// <summary>
        /// Формирует пакет текущей команды. bytesToReceive - длина ответа
        /// </summary>
        protected byte[] CreatePacket(out int bytesToReceive)
        {
            // Byte 0 is 0x80 plus the command index, and the last byte is overwritten with CalcCRC
            // of the buffer. For example, CNC_SEND_KK (index 6) gives a 3-byte packet that starts
            // with 0x86 and carries KK in byte 1. The reply length defaults to 5; generator
            // commands take both buffer and length from Gener.
            byte[] buf;
            bytesToReceive = 5;
            switch (curCom)
            {
                case ComTypes.CNC_REC_STATE:
                    buf = new byte[2];
                    // A state request sends only the command byte and CRC but expects a 10-byte
                    // reply, which DataIn decodes.
                    bytesToReceive = 10;
                    break;

                case ComTypes.CNC_SEND_MOVE:
                    buf = new byte[11];
                    // Bytes 1–4 hold Z, bytes 5–8 hold the feed times 1000 (a feed of 512 is sent
                    // as 512000), byte 9 holds the idle-travel flag and byte 10 the CRC.
                    GetByteArrayFromInt(moveZ).CopyTo(buf, 1);
                    GetByteArrayFromInt(moveF * 1000).CopyTo(buf, 5);
                    buf[9] = (byte)(moveXX ? 1 : 0);
                    break;

                case ComTypes.CNC_SEND_COORD:
                    buf = new byte[6];
                    GetByteArrayFromInt(interp.ZX).CopyTo(buf, 1);
                    break;

                case ComTypes.CNC_SEND_KK:
                    buf = new byte[3];
                    buf[1] = (byte)KK;
                    break;

                default:
                    buf = Gener.DataOut(curCom, out bytesToReceive);
                    break;
            }
            buf[0] = (byte)(0x80 + (int)curCom);
            buf[buf.Length - 1] = CalcCRC(buf);
            return buf;
        }

        public override void DataOut()
        {
            int bytesToReceive;
            byte[] buf = CreatePacket(out bytesToReceive);
            cErr.packSend++;
            WriteData(buf, bytesToReceive);
        }

        /// <summary>
        /// Выбор следующей команды по приоритету
        /// </summary>
        protected override void Dispatcher()
        {
            // Priority from highest: command code, G92 coordinate, move, generator parameters,
            // generator properties, then alternating polls. Both move flags are cleared together,
            // so a waiting manual or stop move replaces the interpreter's pending shift.
            if (KK != 0)
                curCom = ComTypes.CNC_SEND_KK;
            else if (interp.fl_HaveCoord)
                curCom = ComTypes.CNC_SEND_COORD;
            else if (fl_Move || interp.fl_HaveShifts)
            {
                // An interpreter move is copied into the move fields only when no manual or stop
                // move is waiting, using Feed() for its speed.
                if (!fl_Move)
                    SetMove(interp.XX, Feed(), interp.XolXod);
                fl_Move = interp.fl_HaveShifts = false;
                curCom = ComTypes.CNC_SEND_MOVE;
            }
            else if (Gener.paramChanged > 0)
                curCom = ComTypes.GEN_SEND_PARAM;
            else if (Gener.propChanged > 0)
                curCom = ComTypes.GEN_SEND_PROP;
            else
            {
                fl_GenStat = !fl_GenStat;
                curCom = fl_GenStat ? ComTypes.GEN_REC_STAT : ComTypes.CNC_REC_STATE;
            }
        }

        /// <summary>
        /// Проверка ответа: эхо команды, 7-битные данные, CRC
        /// </summary>
        private bool CheckAnswer(byte[] buffer)
        {
            // Rejects in this order: a wrong echoed command byte, then any data byte with the high
            // bit set (byte 0 and the CRC byte are not checked), then a CRC over every byte but
            // the last that differs from the last. Each rejection increments its own counter.
            int n = buffer.Length - 1;
            if (buffer[0] != 0x80 + (int)curCom)
            {
                cErr.errWrongPacket++;
                return false;
            }
            for (int i = 1; i < n; i++)
            {
                if (buffer[i] > 0x7F)
                {
                    cErr.errWrongBits++;
                    return false;
                }
            }
            byte[] data = new byte[n];
            Array.Copy(buffer, data, n);
            if (CalcCRC(data) != buffer[n])
            {
                cErr.errCRC++;
                return false;
            }
            return true;
        }

        protected override void DataIn(byte[] buffer)
        {
            // Resetting countET to zero stops TimErrCountTick from counting toward a lost packet.
            countET = 0;
            if (!CheckAnswer(buffer))
            {
                RepeatDataOut();
                return;
            }
            cErr.packRec++;

            // Bytes 1 and 2 of every accepted answer carry the drive and generator status
            // registers.
            SRDVIG.Value = buffer[1];
            Gener.SRGEN.Value = buffer[2];
            // A 5-byte reply has its error code in byte 3; the 10-byte state reply has it in byte
            // 8 instead.
            if (buffer.Length == 5)
                errCNC = buffer[3];

            switch (curCom)
            {
                case ComTypes.CNC_REC_STATE:
                    dz = GetIntFromByteArray(buffer[3], buffer[4], buffer[5], buffer[6]);
                    phase = buffer[7];
                    errCNC = buffer[8];
                    break;

                case ComTypes.CNC_SEND_KK:
                    KK = 0;
                    break;

                case ComTypes.CNC_SEND_COORD:
                    interp.fl_HaveCoord = false;
                    // An acknowledged coordinate moves the interpreter's G92 stage from BEGUN to
                    // COORD_REC.
                    if (interp.fl_G92 == FL_G92_STATES.BEGUN)
                        interp.fl_G92 = FL_G92_STATES.COORD_REC;
                    break;

                default:
                    Gener.DataIn(curCom, buffer);
                    break;
            }

            // The next request is sent straight from the answer handler, so the link stays busy
            // while answers keep arriving; rejected answers go through RepeatDataOut instead.
            Dispatcher();
            DataOut();
        }

        protected override void ErrorIn(SerialError e)
        {
            // Parity errors are counted separately and every other serial error counts as
            // hardware; both cases resend.
            if (e == SerialError.RXParity)
                cErr.errParity++;
            else
                cErr.errHard++;
            RepeatDataOut();
        }

        protected override void TimErrCountTick()
        {
            // Counting runs only while an answer is awaited; once countET exceeds 5 ticks, the
            // packet is counted as lost and resent.
            if (countET == 0)
                return;
            countET++;
            if (countET > 5)
            {
                cErr.lostPackets++;
                RepeatDataOut();
            }
        }
        #endregion

        #region Главный цикл
        /// <summary>
        /// Вызывается таймером формы каждые 100 мс
        /// </summary>
        public void processMainFunctions()
        {
            // A halt stops the axis with a zero-feed move to the current dz and returns State to
            // IDLE.
            if (fl_HaltCNC != 0)
            {
                StopAxis();
                State = CNCStates.IDLE;
                fl_HaltCNC = 0;
            }

            // Each new non-zero code pauses a running program and shows one message: 2 gives
            // ERR_WDT, 3 gives ERR_READ_FLASH and any other code CNC_FAILURE. A change back to 0
            // only updates errShown.
            if (errCNC != errShown)
            {
                errShown = errCNC;
                if (errCNC != 0)
                {
                    if (State == CNCStates.RUNNING)
                        StopContinue();
                    switch (errCNC)
                    {
                        case 2:
                            CNCMessages.ShowMessage(CNCMessagesTypes.ERR_WDT);
                            break;
                        case 3:
                            CNCMessages.ShowMessage(CNCMessagesTypes.ERR_READ_FLASH);
                            break;
                        default:
                            CNCMessages.ShowMessage(CNCMessagesTypes.CNC_FAILURE);
                            break;
                    }
                }
            }

            // While running, pending long M functions come first. Otherwise logBlk is called in
            // any State, but only when no move is queued, sent or executing.
            if (State == CNCStates.RUNNING && interp.HaveLongMs)
                interp.processLongM();
            else if (!MovePending)
                interp.logBlk();

            // The bounds check keeps SelectedIndex valid if curCadr runs past the listed lines.
            if (State == CNCStates.RUNNING && interp.curCadr < lbPrg.Items.Count)
                lbPrg.SelectedIndex = interp.curCadr;
            // Once State returns to IDLE, workTime stays at its last value.
            if (State != CNCStates.IDLE)
                workTime = DateTime.Now - startTime;

            // With cntZSpd1s = 10, the queue keeps 11 samples spanning ten ticks.
            zSamples.Enqueue(dz);
            while (zSamples.Count > cntZSpd1s + 1)
                zSamples.Dequeue();
        }

        // Перемещение ждет выдачи, выдано без ответа или идет ("Буфер забит")
        private bool MovePending
        {
            // curCom == CNC_SEND_MOVE covers the gap between Dispatcher clearing the flags and the
            // answer arriving; SRDVIG bit 2 covers the move still under way after that.
            get { return fl_Move || interp.fl_HaveShifts || curCom == ComTypes.CNC_SEND_MOVE || SRDVIG[2]; }
        }

        /// <summary>
        /// Средняя скорость по Z за последнюю секунду, мм/мин
        /// </summary>
        public double avgZSpeed()
        {
            // Distance from the oldest sample to dz is divided by the elapsed ticks, scaled to per
            // second and per minute, and converted from µm to mm. Example: 11 samples and 5000 µm
            // travelled give 5000*10/10*60/1000 = 300 mm/min.
            if (zSamples.Count < 2)
                return 0;
            return Math.Abs(dz - zSamples.Peek()) * cntZSpd1s / (zSamples.Count - 1) * 60 / 1000;
        }
        #endregion

        #region Программа
        private void ShowProgram()
        {
            lbPrg.Items.Clear();
            lbPrg.Items.AddRange(interp.GetProgramText());
        }

        public void LoadProgram(string fName)
        {
            // A program can be loaded only when IDLE; the list box is then refilled from the
            // interpreter's text.
            if (State != CNCStates.IDLE)
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_LOAD_ALREADY_RUN);
                return;
            }
            interp.LoadProgram(fName);
            ShowProgram();
        }

        public void Pusk()
        {
            // Checks in order: a parsed program (interp.fl_Razbor), IDLE state, then SRDVIG bit 5
            // clear. Only after all three does the interpreter start and the work timer reset.
            if (!interp.fl_Razbor)
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_RUN_NO_PROGRAM);
            else if (State != CNCStates.IDLE)
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_RUN_ALREADY_RUN);
            else if (SRDVIG[5])
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_RUN_SM_OFF);
            else
            {
                interp.StartProgram();
                State = CNCStates.RUNNING;
                SetStartTime();
            }
        }

        public void StopContinue()
        {
            // Pausing records whether a move was pending, drops the interpreter's queued shift and
            // sends a stop move. Resuming raises the shift flag again so Dispatcher resends the
            // interpreter's current move. In IDLE nothing happens.
            switch (State)
            {
                case CNCStates.RUNNING:
                    State = CNCStates.STOPPED;
                    fl_MoveBreak = MovePending;
                    interp.fl_HaveShifts = false;
                    StopAxis();
                    break;
                case CNCStates.STOPPED:
                    State = CNCStates.RUNNING;
                    // Повторно выдаем прерванное перемещение
                    if (fl_MoveBreak)
                        interp.fl_HaveShifts = true;
                    fl_MoveBreak = false;
                    break;
            }
        }

        public void Halt()
        {
            // Only asks the interpreter to finish; State is not changed here.
            if (CNCMessages.ShowMessage(CNCMessagesTypes.SURE_TO_HALT_PROGRAM) == DialogResult.Yes)
                interp.FinishProgram();
        }

        public string GetProgramName()
        {
            return interp.GetProgramName();
        }

        public string GetCadrText()
        {
            return interp.GetCadrText(interp.curCadr);
        }

        public void SetStartTime()
        {
            startTime = DateTime.Now;
            workTime = TimeSpan.Zero;
        }

        public string ProcessingTime
        {
            // The hh format shows hours 0–23, so a duration of a day or more loses its days part.
            get { return workTime.ToString(@"hh\:mm\:ss"); }
        }
        #endregion

        #region Скорость
        // Заданная скорость подачи: G0 и программа без F идут на Fmax
        private double Feed()
        {
            // Example with Fmax 1024: Speed 0 or 2000 gives 1024, and Speed 300 gives 300.
            if (interp.Speed <= 0 || interp.Speed > Fmax)
                return Fmax;
            return interp.Speed;
        }

        public void spdInc()
        {
            // Doubles only while below 1024; with spdDec halving only while above 1, from 1024 the
            // steps are 512, 256 … 1 and back.
            if (Fmax < 1024.0)
                Fmax *= 2;
        }

        public void spdDec()
        {
            if (Fmax > 1.0)
                Fmax /= 2;
        }

        public string MaxSpeedString
        {
            get { return Fmax.ToString("N1"); }
        }

        public string RealSpeedString
        {
            get { return Feed().ToString("N1"); }
        }

        // Идет перемещение на холостом ходу
        public bool XolXod
        {
            // True only while the last move was sent as idle travel and SRDVIG bit 2 is set.
            get { return moveXX && SRDVIG[2]; }
        }
        #endregion

        #region Ручной режим и команды станку
        private void SetMove(double z, double f, bool xx)
        {
            // Overwrites any move Dispatcher has not yet taken, so the last call before the next
            // exchange wins.
            moveZ = z;
            moveF = f;
            moveXX = xx;
            fl_Move = true;
        }

        // Останов привода: перемещение с нулевой скоростью
        private void StopAxis()
        {
            // A stop is sent to the controller as a move to the current dz with feed 0.
            SetMove(dz, 0, false);
        }

        private void SetKK(int kk)
        {
            // Ignored while an earlier code is unacknowledged, so a second press is dropped rather
            // than queued.
            if (KK == 0)
                KK = kk;
        }

        public void RuchOn()
        {
            RuchReg = true;
        }

        public void RuchOff()
        {
            RuchReg = false;
        }

        public void RuchMove(int dir)
        {
            // dir is used as a sign: dir = -1 targets -5,500,000 µm at Fmax as idle travel.
            SetMove(dir * Z_LIMIT, Fmax, true);
        }

        public void RuchStop()
        {
            StopAxis();
        }

        public void Move0()
        {
            // Moves to Z = 0 at Fmax as idle travel.
            SetMove(0, Fmax, true);
        }

        public void SbrosCNCRuch()
        {
            // Command code 4 is queued only after confirmation.
            if (CNCMessages.ShowMessage(CNCMessagesTypes.SURE_TO_SBROS_CNC) == DialogResult.Yes)
                SetKK(4);
        }

        public void SMOn()
        {
            SetKK(1);
        }

        public void SMOff()
        {
            if (CNCMessages.ShowMessage(CNCMessagesTypes.SURE_TO_SHUTOFF_SM) == DialogResult.Yes)
                SetKK(3);
        }

        // Слежение
        public void SwitchSleg()
        {
            // Sends code 8 when generator status bit 5 is set and 7 otherwise.
            SetKK(Gener.SRGEN[5] ? 8 : 7);
        }
        #endregion
    }
}
