/*
 * Wraps one serial port shared by every instance and turns it into a request/reply link for
 * derived classes. InitPort configures and opens the port at 19200 baud, 8 data bits, odd parity
 * and one stop bit, then starts a 100 ms timer. WriteData sends a frame and sets the receive
 * threshold to the expected reply length, and the port's events hand the reply or line error to
 * the DataIn and ErrorIn overrides. A static busy flag makes each handler return at once while
 * another has it set, and the timer drives TimErrCountTick. Static helpers pack signed integers
 * into 7-bit bytes and compute a 7-bit checksum.
 */
namespace CNC
{
    #region System using directives.
    using System;
    using System.IO.Ports;
    #endregion

    using CNC.Errors;

    public class CCncConnection
    {
        /// <summary>
        /// Static, so all instances share one port and its event subscriptions.
        /// </summary>
        public static SerialPort port = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Set while one handler runs; the other handlers return immediately when they see it, and
        /// the timer forces it clear after six busy ticks.
        /// </summary>
        private static bool portWorking = false; 
        protected System.Windows.Forms.Timer errTimer;
        /// <summary>
        /// Counts consecutive timer ticks seen while the busy flag is set; received data, errors
        /// and idle ticks reset it.
        /// </summary>
        private int tErrCounter;
        protected int countET;
        /// <summary>
        /// Структура содержащая ошибки на линии
        /// </summary>
        public ConnectionErrors cErr = new ConnectionErrors();
        /// <summary>
        /// Copy of the last frame written, kept so RepeatDataOut can resend it unchanged; empty
        /// until the first write.
        /// </summary>
        protected byte[] lastSentBuffer = new byte[0];

        public CCncConnection()
        {
        }

        /// <summary>
        /// Any failure while setting up or opening the port shows NOT_HAVE_PORT; because the timer
        /// starts after Open, it only runs when the port opened.
        /// </summary>
        protected void InitPort(string comName)
        {
            try
            {
                port.WriteTimeout = 500;
                port.ReadTimeout = 500;
                port.DataReceived        += new SerialDataReceivedEventHandler(port_DataReceived);
                port.ErrorReceived       += new SerialErrorReceivedEventHandler(port_ErrorReceived);
                port.PortName             = comName;                
                port.BaudRate             = 19200;
                port.DataBits             = 8;
                port.Parity               = Parity.Odd;
                port.StopBits             = StopBits.One;
                port.Open();
                // DTR is raised only after the port is open.
                port.DtrEnable            = true;
                InitErrorTimer(100);
            }
            catch 
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.NOT_HAVE_PORT);
            }
        }

        private void InitErrorTimer(int interval)
        {
            errTimer = new System.Windows.Forms.Timer();
            errTimer.Tick += new System.EventHandler(errTimer_Tick);
            errTimer.Interval = interval;
            errTimer.Enabled  = true;
        }

        /// <summary>
        /// Raised once ReceivedBytesThreshold bytes are waiting; reads that many, throws away
        /// anything extra in the input buffer, then passes the bytes to DataIn.
        /// </summary>
        protected void port_DataReceived(object Sender, SerialDataReceivedEventArgs e)
        {
            if (portWorking) 
                return;
            
            tErrCounter  = 0;
            portWorking = true;

            // Eof events carry no reply, so the flag is released without calling DataIn.
            if (e.EventType == SerialData.Eof)
            {
                portWorking = false;
                return;
            }

            // The length equals the threshold set by WriteData, i.e. the reply length its caller
            // expected.
            byte[] buffer = new byte[port.ReceivedBytesThreshold];
            try
            {
                port.Read(buffer, 0, buffer.Length);
                port.DiscardInBuffer();
            }
            catch 
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.PORT_READ_ERROR);
            }

            DataIn(buffer);
            portWorking = false;
        }

        protected void port_ErrorReceived(object Sender, SerialErrorReceivedEventArgs e)
        {
            if (portWorking) 
                return;
            
            tErrCounter = 0;
            portWorking = true;

            try
            {
                port.DiscardInBuffer();
            }
            catch
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.PORT_READ_ERROR);
            }

            ErrorIn(e.EventType);
            portWorking = false;
        }

        /// <summary>
        /// When the link is idle, the tick runs TimErrCountTick under the busy flag; when it is
        /// busy, ticks are counted and on the sixth (about 600 ms at the 100 ms interval) the flag
        /// is forced clear so a stuck handler cannot block the link.
        /// </summary>
        protected void errTimer_Tick(object sender, EventArgs e)
        {
            if (!portWorking)
            {
                portWorking = true;
                tErrCounter = 0;
                TimErrCountTick();
                portWorking = false;
            }
            else
            {
                tErrCounter ++;
                if (tErrCounter > 5)
                {
                    tErrCounter = 0;
                    portWorking = false;
                }
            }
        }

        /// <summary>
        /// Saves a copy of the frame for RepeatDataOut, then sets the threshold so DataReceived
        /// fires only once recTreshold reply bytes have arrived. countET is set to 1 even when the
        /// write failed.
        /// </summary>
        protected void WriteData(byte[] buffer, int recTreshold)
        {
            lastSentBuffer = new byte[buffer.Length];
            buffer.CopyTo(lastSentBuffer, 0);

            try
            {
                port.ReceivedBytesThreshold = recTreshold;
                port.Write(buffer, 0, buffer.Length);
            }
            catch (TimeoutException )
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.PORT_WTIMEOUT);
            }
            catch (Exception ) 
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.PORT_WRITE_ERROR);
            }
            countET = 1;
        }

        /// <summary>
        /// Процедура обращается к процедуре выдачи данных из дерева порта
        /// потом опрашивает флаг об окончании и сама отправкой данных не заведуется.
        /// </summary>
        protected virtual void Dispatcher()
        {
        }
        /// <summary>
        /// Инициатор выдачи данных в порт. Выдает данные  с флагом окончания SEND_END_FOR_SLAVE
        /// </summary>
        public virtual void DataOut()
        {

        }
        /// <summary>
        /// Stale input is discarded first so leftover bytes are not counted toward the new reply;
        /// countET is set only if the write succeeded.
        /// </summary>
        protected virtual void RepeatDataOut()
        {
            try
            {
                port.DiscardInBuffer();
                port.Write(lastSentBuffer, 0, lastSentBuffer.Length);
                countET = 1;
            }
            catch (TimeoutException)
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.PORT_WTIMEOUT);
            }
            catch (Exception)
            {
                CNCMessages.ShowMessage(CNCMessagesTypes.PORT_WRITE_ERROR);
            }
        }

        protected virtual void DataIn(byte[] buffer) { }
        protected virtual void ErrorIn(SerialError e) { }
        protected virtual void TimErrCountTick() { }


        #region Process byte array data functions

        /// <summary>
        /// Функция формирует байтовый массив для передачи по и485 из
        /// 24 разряидого целого числа. По 7 бит в каждом байте использованно.
        /// </summary>
        /// <param name="dVal"></param>
        /// <returns></returns>
        protected static byte[] GetByteArrayFromInt(double dVal)
        {
            // Sign-magnitude encoding with 7 bits per byte: byte 0 holds the sign as 0x40 plus
            // magnitude bits 21–26, bytes 1–3 hold bits 14–20, 7–13 and 0–6, so no byte has its
            // top bit set. Example: -300 gives 0x40, 0x00, 0x02, 0x2C, since 300 = 2·128 + 44.
            byte[] buff = new byte[4];
            // Convert.ToInt32 rounds the double to the nearest integer, ties to even.
            int val = Convert.ToInt32(dVal);

            if (val < 0)
            {
                val = Math.Abs(val);
                buff[0] = 0x40;
            }

            // Magnitude bits above bit 26 are dropped, so only magnitudes up to 134217727 survive
            // the round trip.
            buff[0] += (byte)((val & 0x3F << 21)>>21);
            buff[1] = (byte)((val & 0x7F << 14)>>14);
            buff[2] = (byte)((val & 0x7F << 7)>>7);
            buff[3] = (byte)(val & 0x7F);

            return buff;
        }

        /// <summary>
        /// Reverses GetByteArrayFromInt and needs at least four bytes. Any first byte above 0x3F
        /// counts as negative, e.g. 0x40, 0x00, 0x02, 0x2C decodes to -300.
        /// </summary>
        protected int GetIntFromByteArray(byte[] arr)
        {
            int num = arr[3] + (arr[2] << 7) + (arr[1] << 14) + ((arr[0] & 0x3F) << 21);

            if (arr[0] > 0x3F)
            {
                num = - num;
            }

            return num;
        }

        protected int GetIntFromByteArray(byte b1, byte b2, byte b3, byte b4)
        {
            byte[] arr = new byte[4];
            arr[0] = b1;
            arr[1] = b2;
            arr[2] = b3;
            arr[3] = b4;
            return GetIntFromByteArray(arr);
        }

        /// <summary>
        /// The sum of all bytes is kept to its low 7 bits so the checksum fits the same 7-bit byte
        /// format; e.g. 0x40, 0x02, 0x2C sum to 110 and give 0x6E. An empty buffer gives 0.
        /// </summary>
        protected byte CalcCRC(byte[] buffer)
        {
            int sum = 0;
            for (int i = 0; i < buffer.Length; i++)
            {
                sum += buffer[i];
            }
            return (byte)(sum & 0x7F);
        }


        #endregion

    }
}
