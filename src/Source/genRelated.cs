/*
 * Holds a generator's working settings and exchanges them with the generator as byte buffers.
 * genParams keeps range-checked settings, packs them into two outgoing buffers and serializes
 * them; genStats unpacks the statistics reply. cncGener owns a table of 20 regimes kept in
 * Data\genRegData.dat, a working copy of the current regime (Params), and counters of pending
 * sends. Setters and regime changes raise the counters. DataOut builds each command buffer, DataIn
 * takes the reply and lowers the counters, and DataFullySent turns true once both counters reach
 * zero.
 */
using System.IO;
using CNC.DataTypes;
using CNC.Errors;

namespace CNC.Gener
{
    // Класс, содержащий параметры работы генератора, как режимы
    public class genParams
    {
        /// <summary>
        /// Not range-checked. It is written first in the stream as a length-prefixed BinaryWriter
        /// string.
        /// </summary>
        public string Name;
        /// <summary>
        /// These initializers are the defaults for genParams(string). They are also what a field
        /// keeps when a loaded value is out of range; each one lies inside its property's range.
        /// </summary>
        private int t = 1;                  // Длительность
        private int f = 0;                  // Частотный диапазон
        private int pXXstart = 4;           // Начало зоны XX
        private int pXXcount = 1;           // Длина зоны XX 
        private int pKZstart = 1;           // Начало зоны KZ  
        private int pKZcount = 4;           // Длина зоны KZ
        private int pRXstart = 1;           // Начало зоны RX 
        private int pRXcount = 1;           // Длина зоны RX 
        private int lvlXX = 4;              // Уровень XX
        private int lvlKZ = 20;             // Уровень KZ
        private int lvlRX = 10;             // Уровень RX
        private int perXXStep = 20;         // Процент XX
        /// <summary>
        /// Public flags with no check. They become bits 0 (W2) and 2 (relay) of parameter byte 1.
        /// </summary>
        public bool stateW2 = false;        // Состояние W2
        public bool stateRelay = false;     // Состояние реле
        private int vbrFreq = 0;            // Частота вибропривода
        private int vbrDuty = 10;
        private int thrPWM = 20;            // Порог ШИМ

        /// <summary>
        /// Every setter below ignores a value outside its range and keeps the old one, with no
        /// exception. For example, Duration = 30 leaves Duration unchanged.
        /// </summary>
        public int Duration
        {
            get { return t; }
            set{
                if (value >= 1 && value <= 25)
                    t = value;
            }
        }
        public int Frequency
        {
            get { return f; }
            set
            {
                if (value >= 0 && value <= 7)
                    f = value;
            }
        }
        public int XXBlankStart
        {
            get { return pXXstart; }
            set
            {
                if (value >= 4 && value <= 12)
                    pXXstart = value;
            }
        }
        public int XXBlankCount
        {
            get { return pXXcount; }
            set
            {
                if (value >= 1 && value <= 24)
                    pXXcount = value;
            }
        }
        public int KZBlankStart
        {
            get { return pKZstart; }
            set
            {
                if (value >= 1 && value <= 8)
                    pKZstart = value;
            }
        }
        public int KZBlankCount
        {
            get { return pKZcount; }
            set
            {
                if (value >= 4 && value <= 24)
                    pKZcount = value;
            }
        }
        public int RXBlankStart
        {
            get { return pRXstart; }
            set
            {
                if (value >= 1 && value <= 8)
                    pRXstart = value;
            }
        }
        public int RXBlankCount
        {
            get { return pRXcount; }
            set
            {
                if (value >= 1 && value <= 24)
                    pRXcount = value;
            }
        }
        public int XXLevel
        {
            get { return lvlXX; }
            set
            {
                if (value >= 4 && value <= 80)
                    lvlXX = value;
            }
        }
        public int KZLevel
        {
            get { return lvlKZ; }
            set
            {
                if (value >= 20 && value <= 200)
                    lvlKZ = value;
            }
        }
        public int RXLevel
        {
            get { return lvlRX; }
            set
            {
                if (value >= 10 && value <= 120)
                    lvlRX = value;
            }
        }
        public int PercentXX
        {
            get { return perXXStep; }
            set
            {
                if (value >= 0 && value <= 100)
                    perXXStep = value;
            }
        }
        /// <summary>
        /// 0 switches vibration off and is accepted separately; 1–9 and values above 100 are
        /// ignored. The lower bound of 10 keeps the period 1000/vbrFreq at no more than 100 ms, so
        /// it fits in a byte.
        /// </summary>
        public int vibrFrequency
        {
            get { return vbrFreq; }
            set
            {
                if (value == 0) { vbrFreq = 0; return; }
                if (value >= 10 && value <= 100)
                    vbrFreq = value;
            }
        }
        /// <summary>
        /// Percent of the vibration period that is not pause; see CreatePropBuffer.
        /// </summary>
        public int vibrDuty
        {
            get { return vbrDuty; }
            set
            {
                if (value >= 10 && value <= 90)
                    vbrDuty = value;
            }
        }
        public int PWMThreshold
        {
            get { return thrPWM; }
            set
            {
                if (value >= 0 && value <= 100)
                    thrPWM = value;
            }
        }

        // Загружает конфигурацию генератора из потока, используется при загрузке данных
        public genParams(BinaryReader br)
        {
            // Инициализация переменных
            Name = br.ReadString();
            // Assigned through the setters, so an out-of-range stored value is dropped and the
            // field keeps its initializer default. The read order must match SaveToStream field
            // for field.
            Duration = br.ReadInt32();
            Frequency = br.ReadInt32();
            XXBlankStart = br.ReadInt32();
            XXBlankCount = br.ReadInt32();
            KZBlankStart = br.ReadInt32();
            KZBlankCount = br.ReadInt32();
            RXBlankStart = br.ReadInt32();
            RXBlankCount = br.ReadInt32();
            XXLevel = br.ReadInt32();
            KZLevel = br.ReadInt32();
            RXLevel = br.ReadInt32();
            PercentXX = br.ReadInt32();
            vibrFrequency = br.ReadInt32();
            vibrDuty = br.ReadInt32();
            PWMThreshold = br.ReadInt32();
            stateW2 = br.ReadBoolean();
            // stateRelay is not in the stream, so a loaded regime always starts with the relay
            // off.
            stateRelay = false;
        }

        // Инициализация параметров по умолчанию
        public genParams(string name) { Name = name; }

        // Копия параметров: правка текущих параметров не меняет режим в таблице до сохранения
        public genParams Copy() { return (genParams)MemberwiseClone(); }

        // Формирует буфер основных параметров генератора
        public byte[] CreateParamBuffer()
        {
            // Bytes 0 and 8 stay zero here; bytes 1–7 carry the settings.
            byte[] buf = new byte[9];
            buf[1] = 0;
            // Byte 1 is a flag byte: W2 = 1 and relay = 4, and cncGener.DataOut adds pump = 2 and
            // generator on = 8. This matches SRGEN bits 0–3. For example, W2 and relay on gives 5.
            if (stateW2) 
                buf[1] = 1;
            if (stateRelay) 
                buf[1] += 4;
            buf[2] = (byte)t;              // Длительность
            buf[3] = (byte)f;              // Частотный диапазон
            buf[4] = (byte)lvlXX;          // Уровень XX
            // KZ and RX levels are halved so their ranges (20–200 and 10–120) fit a byte as 10–100
            // and 5–60. Odd values lose their low bit; for example, 35 is sent as 17.
            buf[5] = (byte)(lvlKZ / 2);    // Уровень KZ
            buf[6] = (byte)(lvlRX / 2);    // Уровень RX
            buf[7] = (byte)perXXStep;      // Процент XX
            return buf;
        }

        // Формирует буфер зон, параметров вибропривода и порога ШИМ
        public byte[] CreatePropBuffer()
        {
            // Bytes 0 and 10 stay zero; bytes 1–3 are zone starts and bytes 4–6 are zone lengths.
            byte[] buf = new byte[11];
            buf[1] = (byte)pXXstart;
            buf[2] = (byte)pKZstart;
            buf[3] = (byte)pRXstart;
            buf[4] = (byte)pXXcount;
            buf[5] = (byte)pKZcount;
            buf[6] = (byte)pRXcount;
            byte vPer = 0; // Период вибрации
            byte vNeg = 0; // Длительность паузы
            // With vibration off, vPer stays 0, so vNeg also comes out as 0.
            if (vbrFreq != 0)
                vPer = (byte)(1000 / vbrFreq); // Период в мс
            // The pause is the part of the period outside the duty percent. For example, 50 Hz
            // gives vPer = 1000/50 = 20 ms, and with duty 10, vNeg = 20*90/100 = 18 ms.
            vNeg = (byte)(vPer * (100 - vbrDuty) / 100);
            buf[7] = vPer;
            buf[8] = vNeg;
            buf[9] = (byte)thrPWM;
            return buf;
        }

        // Сохраняет параметры режима в поток
        public void SaveToStream(BinaryWriter bw)
        {
            // Writes the name, then 15 ints, then stateW2; stateRelay is not saved. This is the
            // order the BinaryReader constructor reads back, so the two must change together.
            bw.Write(Name);
            bw.Write(t);
            bw.Write(f);
            bw.Write(pXXstart);
            bw.Write(pXXcount);
            bw.Write(pKZstart);
            bw.Write(pKZcount);
            bw.Write(pRXstart);
            bw.Write(pRXcount);
            bw.Write(lvlXX);
            bw.Write(lvlKZ);
            bw.Write(lvlRX);
            bw.Write(perXXStep);
            bw.Write(vbrFreq);
            bw.Write(vbrDuty);
            bw.Write(thrPWM);
            bw.Write(stateW2);
        }
    }

    // Класс, содержащий статистику с генератора
    public class genStats
    {
        public int percXX;       // Процент XX
        public int percKZ;       // Процент KZ
        public int percRX;       // Процент RX
        public int propXX;       // Пропорция XX
        public int propKZ;       // Пропорция KZ
        public int propRX;       // Пропорция RX
        public int maxA;         // Максимальная амплитуда

        // Считывает данные с указанного буфера
        public void GetDataBuffer(byte[] buffer)
        {
            // Reads bytes 3–9, so the buffer must hold at least 10 bytes; DataOut requests 12 for
            // this command. Each value is 0–255.
            percXX = buffer[3];
            percKZ = buffer[4];
            percRX = buffer[5];
            propXX = buffer[6];
            propKZ = buffer[7];
            propRX = buffer[8];
            // The amplitude byte is doubled, mirroring the halving of levels on the way out. For
            // example, 60 reads as 120.
            maxA = buffer[9] * 2;
        }
    }

    // Класс, который взаимодействует с генератором
    public class cncGener
    {
        // Для программного кода
        public int paramChanged = 0;   // Число необходимых передач параметров
        /// <summary>
        /// paramChanged and propChanged count how many parameter and zone/vibration buffers are
        /// still to be sent. Each change adds one, and each GEN_SEND_PARAM or GEN_SEND_PROP call of
        /// DataIn removes one.
        /// </summary>
        public int propChanged = 0;    // Число необходимых передач пропорций

        // Для пользователя
        public genParams Params;            // Текущие параметры
        /// <summary>
        /// Overwritten in place by DataIn on each statistics reply.
        /// </summary>
        public genStats Stats;              // Статистика с генератора
        /// <summary>
        /// Index into regParams, kept within 0–19 by changeRegime(int). LoadFromStream sets it
        /// directly, and Params follows it only once changeRegime() runs.
        /// </summary>
        public int regNum;                  // Номер текущего режима генератора
        string regFileName = "";            // Полный путь к файлу с режимами генератора
        /// <summary>
        /// statePump and stateGen hold the requested states sent by DataOut, while the matching
        /// getters report SRGEN, the state read back from the generator.
        /// </summary>
        bool statePump;                     // Состояние насоса
        bool stateGen;                      // Состояние генератора (включен или нет)
        /// <summary>
        /// SRGEN bits: 0 is W2, 1 is pump, 2 is relay, 3 is generator on, the same order as the
        /// flag bits in parameter byte 1.
        /// </summary>
        public BitField SRGEN = new BitField();       // Регистр состояния генератора
        /// <summary>
        /// Twenty fixed regimes. LoadRegTable fills every slot, either from the file or with
        /// defaults.
        /// </summary>
        genParams[] regParams = new genParams[20];     // Режимы генератора, из них подгружаются Params - параметры

        // Инициализация и загрузка таблицы режимов
        public cncGener(string path)
        {
            regFileName = path + "\\Data\\genRegData.dat";
            Params = new genParams("");
            Stats = new genStats();
            // Params already exists here, but LoadRegTable ends with changeRegime, which replaces
            // it with a copy of regime regNum (0 on a new object).
            LoadRegTable();
        }

        #region Функции управления
        // Состояние генератора (вкл/выкл)
        public bool GenState
        {
            // Each getter reads the reported state bit. Each setter records the requested state
            // and queues one parameter send.
            get { return SRGEN[3]; }
            set { stateGen = value; paramChanged++; }
        }
        // Состояние W2
        public bool W2State
        {
            get { return SRGEN[0]; }
            set { Params.stateW2 = value; paramChanged++; }
        }
        // Состояние насоса
        public bool PumpState
        {
            get { return SRGEN[1]; }
            set { statePump = value; paramChanged++; }
        }
        // Состояние реле
        public bool RelayState
        {
            get { return SRGEN[2]; }
            set { Params.stateRelay = value; paramChanged++; }
        }
        // Переключить генератор
        public void SwitchGen()
        {
            // Each switch inverts the reported SRGEN state and, through the setter, adds one to
            // paramChanged.
            if (GenState) GenState = false; else GenState = true;
        }
        // Переключить W2
        public void SwitchW2()
        {
            if (W2State) W2State = false; else W2State = true;
        }
        // Переключить насос
        public void SwitchPump()
        {
            if (PumpState) PumpState = false; else PumpState = true;
        }
        // Переключить реле
        public void SwitchRelay()
        {
            if (RelayState) RelayState = false; else RelayState = true;
        }
        // Синхронизирует текущие параметры с режимом
        public void changeRegime()
        {
            // The copy keeps edits to Params out of the table until SaveRegim. Both counters rise
            // because the copy replaces parameter and zone/vibration values, including the W2 and
            // relay flags.
            Params = regParams[regNum].Copy();
            paramChanged++;
            propChanged++;
        }
        // Сменить режим. Генератор при этом выключается
        public void changeRegime(int num)
        {
            // Out-of-range numbers are ignored. A valid number also switches the generator off, so
            // paramChanged rises by 2 in total (once for GenState, once in changeRegime).
            if (num < 0 || num >= regParams.Length) return;
            regNum = num;
            GenState = false;
            changeRegime();
        }
        // Сохраняет текущие параметры в режим
        public void SaveRegim()
        {
            // Stores a copy so later edits to Params don't alter the saved regime, then rewrites
            // the whole table file.
            regParams[regNum] = Params.Copy();
            SaveDataFile();
        }
        #endregion

        #region Обработчик данных
        // Формирует буфер для текущей команды, bytesToReceive - количество байт для приема
        public byte[] DataOut(ComTypes currentCom, out int bytesToReceive)
        {
            // Commands other than the three below get this 2-byte zero buffer and expect 5 reply
            // bytes.
            byte[] buf = new byte[2];
            bytesToReceive = 5;
            switch (currentCom)
            {
                case ComTypes.GEN_SEND_PARAM:
                    // Pump and generator flags are added on top of the W2 and relay bits. For
                    // example, W2, pump and generator on gives 1 + 2 + 8 = 11 in byte 1.
                    buf = Params.CreateParamBuffer();
                    // Состояние насоса
                    if (statePump) buf[1] += 2;
                    // Состояние генератора
                    if (stateGen) buf[1] += 8;
                    break;

                case ComTypes.GEN_SEND_PROP:
                    buf = Params.CreatePropBuffer();
                    break;

                case ComTypes.GEN_REC_STAT:
                    // A statistics request sends the 2-byte buffer and expects 12 bytes back,
                    // which genStats.GetDataBuffer reads.
                    bytesToReceive = 12;
                    break;
            }
            return buf;
        }

        // Принимает данные с последовательного порта
        public void DataIn(ComTypes currentCom, byte[] buffer)
        {
            switch (currentCom)
            {
                case ComTypes.GEN_SEND_PARAM:
                    // Drops by one per call and is clamped at 0, so extra replies cannot make the
                    // counter negative.
                    paramChanged--; if (paramChanged < 0) paramChanged = 0;
                    break;

                case ComTypes.GEN_SEND_PROP:
                    propChanged--; if (propChanged < 0) propChanged = 0;
                    break;

                case ComTypes.GEN_REC_STAT:
                    Stats.GetDataBuffer(buffer);
                    break;
            }
        }

        // Возвращает true, если все необходимые данные по генератору были уже отправлены..
        public bool DataFullySent
        {
            get
            {
                // For example, after SwitchPump and SwitchW2, paramChanged is 2, and this stays
                // false until two GEN_SEND_PARAM replies arrive.
                if (paramChanged != 0 || propChanged != 0) return false;
                return true;
            }
        }
        #endregion

        #region Управление режимными файлами
        // Инициализация таблицы режимов по умолчанию, либо чтение ее с файла
        private void LoadRegTable()
        {
            // A missing or unreadable file causes every slot to be reset to defaults named by
            // index and written back, so the next start finds a valid file.
            if (!LoadDataFile())
            {
                for (int i = 0; i < regParams.Length; i++)
                    regParams[i] = new genParams("Режим " + i.ToString());
                SaveDataFile();
            }
            // Params is then taken from regime regNum.
            changeRegime();
        }

        // Загрузка таблицы режимов из файла
        public bool LoadDataFile()
        {
            bool res = false;
            // If the file is missing, this shows a message and returns false, with regParams
            // untouched.
            if (!File.Exists(regFileName))
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_OPEN_GENFILE);
                return res;
            }

            FileStream fileData = File.OpenRead(regFileName);
            BinaryReader br = new BinaryReader(fileData);

            try
            {
                // Exactly regParams.Length entries are read. A shorter file throws inside the
                // loop; the catch turns that into a message and false, and the slots read before
                // the failure stay replaced.
                for (int i = 0; i < regParams.Length; i++)
                    regParams[i] = new genParams(br);
                res = true;
            }
            catch
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_OPEN_GENFILE);
            }
            finally
            {
                // Runs on both the success and the failure path.
                br.Close(); fileData.Close();
            }
            return res;
        }

        // Сохранение таблицы режимов в файл
        public void SaveDataFile()
        {
            try
            {
                // File.Create overwrites any existing table. Any exception while creating or
                // writing becomes one message box, and the table in memory is unchanged.
                using (FileStream fileData = File.Create(regFileName))
                using (BinaryWriter bw = new BinaryWriter(fileData))
                {
                    for (int i = 0; i < regParams.Length; i++)
                        regParams[i].SaveToStream(bw);
                    bw.Flush();
                }
            }
            catch
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.CANT_SAVE_GENFILE);
            }
        }

        // Загрузка данных из потока
        public void LoadFromStream(BinaryReader br)
        {
            // Only regNum goes into this shared stream; the regimes themselves are kept in
            // genRegData.dat.
            regNum = br.ReadInt32();
        }

        // Сохранение данных в поток
        public void SaveToStream(BinaryWriter bw)
        {
            bw.Write(regNum);
        }

        // Сохраняет файл со статистикой
        public void SaveStatFile(StreamWriter sw)
        {
            // Writes regNum, then the 15 numeric settings of Params one per line in the binary
            // format's order, without the name or the W2 and relay flags.
            sw.WriteLine(regNum.ToString());
            sw.WriteLine(Params.Duration.ToString());
            sw.WriteLine(Params.Frequency.ToString());
            sw.WriteLine(Params.XXBlankStart.ToString());
            sw.WriteLine(Params.XXBlankCount.ToString());
            sw.WriteLine(Params.KZBlankStart.ToString());
            sw.WriteLine(Params.KZBlankCount.ToString());
            sw.WriteLine(Params.RXBlankStart.ToString());
            sw.WriteLine(Params.RXBlankCount.ToString());
            sw.WriteLine(Params.XXLevel.ToString());
            sw.WriteLine(Params.KZLevel.ToString());
            sw.WriteLine(Params.RXLevel.ToString());
            sw.WriteLine(Params.PercentXX.ToString());
            sw.WriteLine(Params.vibrFrequency.ToString());
            sw.WriteLine(Params.vibrDuty.ToString());
            sw.WriteLine(Params.PWMThreshold.ToString());
        }
        #endregion
    }
}
