/*
 * Steps through a parsed part program one cadr at a time as the main cycle calls logBlk,
 * publishing target, coordinate and speed in public fields with the fl_HaveShifts, fl_HaveSpeed
 * and fl_HaveCoord flags. Steps that wait on the machine (generator regime, M-functions, the M8
 * sequence, the G92 handshake) are state machines in integer flags: 0 not started, positive while
 * waiting, -1 done for this cadr. Each call runs until something has to wait and then returns, so
 * nkt moves on only when the whole cadr is done, after which ClearMFlags resets the flags. No cadr
 * runs until StartProgram sets nkt to 0.
 */
namespace CNC
{
    #region System using directives.
    using System.IO;
    #endregion
    internal class Interp1K
    {
        #region Variables for local working.
        /// <summary>
        /// Target Z position published for the next move; written by cadr moves, manual requests
        /// and the M8 sequence.
        /// </summary>
        public double XX;                //Точка автомата к которой идем.
        /// <summary>
        /// Coordinate value handed out with a G92 or at the end of the M8 sequence, together with
        /// fl_HaveCoord.
        /// </summary>
        public double ZX;                //Точка автомата c которой идем.
        public double Speed;
        /// <summary>
        /// True for a rapid move (G0 or manual), false for a working move.
        /// </summary>
        public bool XolXod;
        public int curCadr;              //Текущий кадр программы. Для ISO нумерация с 0. Для HIT с 2.
        #endregion

        protected CNC_main cnc;

        //Класс который хранит кадры программы.
        //Он является прикладным интерфейсом для разбора кадров интерпритатором
        //написанный отдельно необходио что бы сделать программу более гибкой на разные стойки.
        //Дело в том что мы можем на разных станках иметь разные программные интерпритаторы
        //ISO com HEIDENHAEN и прочие. Используя Этот класс мы сможем иметь одн и тотже интерпритатор.
        //Сам класс уменшает сложность алгоритмов для интерпритации.
        private ProgramArray prgArray;

        /// <summary>
        /// Признак того что программа разбора ИСО была успешно выполнена.
        /// </summary>
        public bool fl_Razbor;
        #region Variables for check program execution.
        /// <summary>
        /// Number of cadres in the loaded program; prepareCadr treats nkt reaching it as the end of
        /// the program.
        /// </summary>
        public int prgLen;

        /// <summary>
        /// This class moves IDLE to BEGUN and COORD_REC back to IDLE, and in between waits for the
        /// state to become COORD_REC, which it never sets itself.
        /// </summary>
        public FL_G92_STATES fl_G92;
        public bool fl_HaveSpeed;
        public bool fl_HaveShifts;
        public bool fl_HaveCoord;
        #endregion

        #region Vars for work with Ms.

        /// <summary>
        /// Set after executing a cadr that contains M0 or M2, so the stop or finish happens on the
        /// next call, before the following cadr starts.
        /// </summary>
        protected bool m00PrevCadr;
        protected bool m02PrevCadr;
        public bool fl_ruch;

        /// <summary>
        /// Per-cadr state of each M-function and of the regime change; ClearMFlags resets them all
        /// to 0.
        /// </summary>
        protected int fl_M10;
        protected int fl_M11;
        protected int fl_GenReg;
        protected int fl_M37;
        protected int fl_M38;
        protected int fl_M29;
        protected int fl_M30;
        protected int fl_M8;

        protected bool omitCadrBody;
        /// <summary>
        /// Generator on/off state remembered when a regime change starts, so it can be switched
        /// back on afterwards.
        /// </summary>
        protected bool genState;
        #endregion

        public void ClearMFlags()
        {
            fl_M10 = 0;
            fl_M11 = 0;
            fl_GenReg = 0;
            fl_M37 = 0;
            fl_M38 = 0;
            fl_M29 = 0;
            fl_M30 = 0;
            fl_M8 = 0;
            omitCadrBody = false;
            genState = false;
        }

        /// <summary>
        /// True while the M8 sequence is between its first and last step; prepareCadr then does
        /// nothing, and the sequence advances only through calls to processLongM.
        /// </summary>
        public bool HaveLongMs
        {
            get{
                if (fl_M8 > 0)
                    return true;

                return false;
            }
        }

        #region Интерполятор.

        /// <summary>
        /// -1 means no program is running; prepareCadr returns at once while it is negative.
        /// </summary>
        protected int nkt = -1;	                     // Номер текущей строки
        
        public int NKT
        {
            get {return nkt;}
            set {nkt = value;}
        }

        /// <summary>
        /// Pending manual target; double.MaxValue means none.
        /// </summary>
        public double ruchZ = double.MaxValue;

        /// <summary>
        /// Конструктор интерполятора
        /// </summary>
        /// <param name="_cnc"></param>
        public Interp1K(CNC_main _cnc)
        {
            // An empty ProgramArray is created so the program methods have an object before any
            // load.
            cnc = _cnc;
            prgArray = new CNC.ProgramArray();
        }

        /// <summary>
        /// Функция вызывается главным КЦ для выполнения интерполятора.
        /// </summary>
        public void logBlk()
        {
            // Both checks read State separately, so a cadr that sets STOPPED lets the manual
            // branch run in the same call.
            if (cnc.State == CNCStates.RUNNING)
                prepareCadr();

            if (cnc.State == CNCStates.STOPPED && fl_ruch && ruchZ != double.MaxValue)
                ruchReg();
        }

        /// <summary>
        /// Consumes the manual request once: the target becomes a rapid move, and ruchZ returns to
        /// the sentinel so the same request is not repeated.
        /// </summary>
        protected void ruchReg()
        {
            XX = ruchZ;
            ruchZ = double.MaxValue;
            XolXod = true;
            fl_HaveShifts = true;
        }

        //Функция вызывается для выполнения всех функций кадра, если он является рабочим
        protected void prepareCadr()
        {
            if (CheckIfNeedToExit())
                return;
            // M0 from the previous cadr stops the machine; nkt already points past that cadr, so
            // running again continues with the next one.
            if (m00PrevCadr)
            {//Если программный останову.
                m00PrevCadr = false;
                cnc.State = CNC.CNCStates.STOPPED;
                return;
            }

            //А если текущий кадр 2-й?
            if (m02PrevCadr || nkt >= prgLen)
            {
                // nkt at prgLen means the last cadr ran without M2; this check comes before any
                // Caders access, so the index stays in range.
                m02PrevCadr = false;
                FinishProgram();
                return;
            }

            curCadr = nkt;//Это для диагностики ЧПУ.

            // Order matters: regime change, then M-functions, then G92, feed and moves; each one
            // returning true keeps the same cadr for the next call.
            if (processGenReg())
                return;
            if (processM())
                return;

            if (!omitCadrBody)
            {
                if(ProcessG92())
                    return;
                // Feed is read before moves, so a G0 in the same cadr overrides it with
                // double.MaxValue.
                ProcessSpeed();
                ProcessShifts();
            }

            // M0 and M2 are noted only after the cadr's own work is done; the stop or finish takes
            // effect on the next call.
            GetFuncsForNextCadr();
            
            ClearMFlags();
            nkt++;
        }

        /// <summary>
        /// Example: a G92 cadr in IDLE publishes its Z in ZX, goes to BEGUN and returns true; later
        /// calls return true while BEGUN; once COORD_REC arrives it goes back to IDLE and returns
        /// false, so the cadr continues.
        /// </summary>
        protected bool ProcessG92()
        {
            if (prgArray.Caders[nkt].G92 == 1) 
            {
                switch (fl_G92)
                {
                    case CNC.FL_G92_STATES.IDLE:
                        ZX = prgArray.Caders[nkt].Z;
                        fl_G92 = CNC.FL_G92_STATES.BEGUN;
                        fl_HaveCoord = true;
                        return true;//Setting coords and go to expectation.
                    case CNC.FL_G92_STATES.COORD_REC:
                        fl_G92 = CNC.FL_G92_STATES.IDLE;
                        break;
                    default:
                        return true;//Go to expection.
                }
            }

            return false;
        }

        /// <summary>
        /// Any move publishes the cadr's Z as the target; only G0 is rapid, and other moves keep
        /// the feed from ProcessSpeed or from an earlier cadr.
        /// </summary>
        protected void ProcessShifts()
        {
            if (prgArray.Caders[nkt].Move != CNC.MoveFuncs.NONE)
            {
                XX = prgArray.Caders[nkt].Z;
                XolXod = false;

                if (prgArray.Caders[nkt].Move == CNC.MoveFuncs.G0)
                {
                    XolXod = true;
                    //Maximum speed of shift.
                    Speed = double.MaxValue;
                    fl_HaveSpeed = true;
                }
               
                fl_HaveShifts = true;
            }
        }

        protected void ProcessSpeed()
        {
            // An F of 0 means the cadr sets no feed, so the previous Speed stays.
            if (prgArray.Caders[nkt].F != 0)
            {
                Speed = prgArray.Caders[nkt].F;
                fl_HaveSpeed = true;
            }
        }

        protected bool CheckIfNeedToExit()
        {
            //For ISO must check nkt = -1...
            if (nkt < 0)
                return true;
            if (HaveLongMs)
                return true;

            return false;
        }

        /// <summary>
        /// Each M-function present in the cadr is handled in turn: step 0 issues the command and
        /// returns true, step 1 returns true until the generator, pump or status bit reports the
        /// requested state, then -1 lets later calls pass over it. Several M-functions in one cadr
        /// are thus completed one after another.
        /// </summary>
        protected bool processM()
        {
            omitCadrBody = false;

            if (prgArray.Caders[nkt].M[10])
            {
                switch (fl_M10)
                {
                    case 0:
                        cnc.Gener.GenState = true;
                        fl_M10 = 1;
                        return true;
                    case 1:
                        if (!cnc.Gener.GenState)
                            return true;
                        fl_M10 = -1;
                        break;
                }
            }

            if (prgArray.Caders[nkt].M[11])
            {
                switch (fl_M11)
                {
                    case 0:
                        cnc.Gener.GenState = false;
                        fl_M11 = 1;
                        return true;
                    case 1:
                        if (cnc.Gener.GenState)
                            return true;

                        fl_M11 = -1;
                        break;
                }
            }

            if (prgArray.Caders[nkt].M[37])
            {
                switch (fl_M37)
                {
                    case 0:
                        // KK is written only while it is 0; a nonzero value makes the cadr wait.
                        if (cnc.KK != 0)
                            return true;
                        cnc.KK = 7;
                        fl_M37 = 1;
                        return true;
                    case 1:
                        // SRGEN[5] must become true after M37 and false after M38 before the cadr
                        // continues.
                        if (!cnc.Gener.SRGEN[5])
                            return true;

                        fl_M37 = -1;
                        break;
                }
            }

            if (prgArray.Caders[nkt].M[38])
            {
                switch (fl_M38)
                {
                    case 0:
                        if (cnc.KK != 0)
                            return true;
                        cnc.KK = 8;
                        fl_M38 = 1;
                        return true;
                    case 1:
                        if (cnc.Gener.SRGEN[5])
                            return true;

                        fl_M38 = -1;
                        break;
                }
            }

            if (prgArray.Caders[nkt].M[29])
            {
                switch (fl_M29)
                {
                    case 0:
                        cnc.Gener.PumpState = true;
                        fl_M29 = 1;
                        return true;
                    case 1:
                        if (!cnc.Gener.PumpState)
                            return true;
                        fl_M29 = -1;
                        break;
                }
            }

            if (prgArray.Caders[nkt].M[30])
            {
                switch (fl_M30)
                {
                    case 0:
                        cnc.Gener.PumpState = false;
                        fl_M30 = 1;
                        return true;
                    case 1:
                        if (cnc.Gener.PumpState)
                            return true;
                        fl_M30 = -1;
                        break;
                }
            }

            if (prgArray.Caders[nkt].M[8])
            {
                switch (fl_M8)
                {
                    // Step 0 starts the sequence and runs its first step; values 1–5 keep
                    // returning true until processLongM reaches -1.
                    case 0:
                        fl_M8 = 1;
                        processLongM();
                        return true;
                    case -1:
                        break;
                    default:
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each call does one step and returns true until the sequence ends: 1 writes KK = 9 once
        /// KK is free; 2 waits for KK to clear and sends a working move to -1000000; 3 waits for
        /// SRDVIG[6] and a free KK, then writes KK = 2; 4 waits for KK to clear, copies dz into
        /// zKas and starts a G92 with ZX = 0; 5 waits for COORD_REC, resets G92, calls SetStartTime
        /// and sets -1. Returns false when done or not started.
        /// </summary>
        public bool processLongM()
        {
            switch (fl_M8)
            {
                case 1:
                    if (cnc.KK != 0)
                        return true;
                    cnc.KK = 9;
                    fl_M8 = 2;
                    return true;
                case 2://Привод в нулевое положение
                    if (cnc.KK != 0)
                        return true;
                    XX = -1000000;
                    fl_HaveShifts = true;
                    XolXod = false;
                    fl_M8 = 3;
                    return true;
                case 3:
                    if (!cnc.SRDVIG[6])
                        return true;
                    if (cnc.KK != 0)
                        return true;
                    cnc.KK = 2;
                    fl_M8 = 4;
                    return true;
                case 4:
                    if (cnc.KK != 0)
                        return true;
                    cnc.zKas = cnc.dz;
                    ZX = 0;
                    fl_G92 = FL_G92_STATES.BEGUN;
                    fl_HaveCoord = true;
                    fl_M8 = 5;
                    return true;
                case 5:
                    if (fl_G92 != FL_G92_STATES.COORD_REC)
                        return true;
                    fl_G92 = FL_G92_STATES.IDLE;
                    cnc.SetStartTime();
                    fl_M8 = -1;
                    break;
                case 0:
                case -1:
                    break;
            }

            return false;
        }

        /// <summary>
        /// Использует режим и скорость замены содержшиеся в кадре для выдачи генератором.
        /// </summary>
        /// <returns></returns>
        protected bool processGenReg()
        {
            // A negative GenReg means the cadr requests no regime. Step 0 remembers whether the
            // generator was on and starts changeRegime; step 1 waits for DataFullySent and
            // finishes if the generator was off, otherwise it sets GenState true, and step 2 waits
            // for DataFullySent again.
            if (prgArray.Caders[nkt].GenReg >= 0)
            {
                switch(fl_GenReg)
                {
                    case 0:
                        genState = cnc.Gener.GenState;
                        cnc.Gener.changeRegime(prgArray.Caders[nkt].GenReg);                        
                        fl_GenReg = 1;
                        return true;
                    case 1:
                        if (!cnc.Gener.DataFullySent)
                            return true;
                        if (!genState)
                        {
                            fl_GenReg = -1;
                            break;
                        }
                        fl_GenReg = 2;
                        cnc.Gener.GenState = true;
                        genState = false;
                        return true;
                    case 2:
                        if (!cnc.Gener.DataFullySent)
                            return true;
                        fl_GenReg = -1;
                        break;
                }
            }
            return false;
        }

        protected void GetFuncsForNextCadr()
        {
            if (prgArray.Caders[nkt].M[0])
                m00PrevCadr = true;
            if (prgArray.Caders[nkt].M[2])
                m02PrevCadr = true;
        }

        /// <summary>
        /// nkt = -1 makes later logBlk calls skip cadres until StartProgram; ClearMFlags drops any
        /// half-done step.
        /// </summary>
        public void FinishProgram()
        {
            nkt = -1;
            curCadr = 0;

            cnc.fl_HaltCNC = 1;
            ClearMFlags();
        }

        /// <summary>
        /// Unlike Clear, this keeps fl_G92, XX, ZX and XolXod, and starts at the first cadr.
        /// </summary>
        public void StartProgram()
        {
            nkt = 0;              
            m00PrevCadr = m02PrevCadr = false;

            fl_HaveCoord = fl_HaveShifts = fl_HaveSpeed = false;
            ClearMFlags();

            ruchZ = double.MaxValue;
        }

        /// <summary>
        /// Returns to having no running program, with every published value and flag cleared, while
        /// leaving the loaded program in place.
        /// </summary>
        public void Clear()
        {
            nkt = -1;
            ClearMFlags();
            m00PrevCadr = m02PrevCadr = false;

            fl_HaveCoord = fl_HaveShifts = fl_HaveSpeed = false;
            XolXod = false;
            curCadr = 0;
            fl_G92 = FL_G92_STATES.IDLE;

            XX = 0;
            ZX = 0;

            ruchZ = double.MaxValue;
        }

        /// <summary>
        /// fl_Razbor is cleared first, so if ProgramArray throws it stays false and GetProgramName
        /// reports no program.
        /// </summary>
        public void LoadProgram(string fName)
        {
            fl_Razbor = false;
            prgArray = new ProgramArray(fName);

            prgLen = prgArray.Caders.Length;
            fl_Razbor = prgArray.Finished;
        }

        public void LoadProgram(BinaryReader br)
        {
            fl_Razbor = false;
            prgArray = new ProgramArray(br);

            prgLen = prgArray.Caders.Length;
            fl_Razbor = prgArray.Finished;
        }
        public void SaveProgram(BinaryWriter bw)
        {
            prgArray.SaveToStream(bw);
        }

        //Возвращает текст активной в данный момент программы.
        public string GetProgramName()
        {
            // Without a successful parse, a fixed Russian "no program" text is returned instead of
            // a file name.
            if (fl_Razbor)
                return prgArray.ISOfName;

            return "Программы нет";
        }

        //Возвращает текст запрашиваемого кадра произвольной программы.
        public string GetCadrText(int num)
        {
            // Any failure, such as an index outside the program, yields an empty string.
            try
            {
                return prgArray.Caders[num].Text;
            }
            catch
            {
                return "";
            }
        }

        //Возвращает массив со всей программой
        public string[] GetProgramText()
        {
            return prgArray.GetText(-1);
        }
        #endregion
    }
}
