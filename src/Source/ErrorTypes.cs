/*
 * Declares the identifiers that select user dialogs and parser errors, plus a set of counters for
 * the serial link. The exchange code fills ConnectionErrors, keeping packet totals as long and
 * failure counts as int.
 */
namespace CNC.Errors
{
    /// <summary>
    /// Member order fixes the underlying values, so inserting a member in the middle renumbers
    /// every later one.
    /// </summary>
    public enum CNCMessagesTypes
    {
        CANT_RUN_NO_PROGRAM, CANT_RUN_ALREADY_RUN, CANT_RUN_SM_OFF, CANT_LOAD_ALREADY_RUN,
        SURE_TO_HALT_PROGRAM, SURE_TO_SHUTOFF_SM, SURE_TO_SBROS_CNC, SURE_TO_EXIT,
        CNC_FAILURE, ERR_WDT, WRONG_DATAFILE, ERR_READ_FLASH,
        CANT_OPEN_DATAFILE, CANT_SAVE_DATAFILE, CANT_SAVE_CONSTANT_DATA, CANT_OPEN_CONSTANT_DATA,
        CANT_OPEN_GENFILE, CANT_SAVE_GENFILE,
        NOT_HAVE_PORT, PORT_WRITE_ERROR, PORT_READ_ERROR, PORT_WTIMEOUT,
        CNC_ON, CANT_EXIT_RUN
    }

    public enum ParcerErrorTypes
    {
        SYNTAX, CANT_OPEN_FILE, WRONG_NK, DOUBLE_MOVE, WRONG_G, DOUBLE_COORD, WRONG_FUNC, WRONG_M,
        WRONG_NK_CALL, WRONG_REP_COUNT, REP_WO_END, CALL_WO_RETURN, END_WO_REP, CALL_LAST_CADR,
        COORD_TOO_LARGE
    }

    /// <summary>
    /// Счетчики пакетов и ошибок на линии
    /// </summary>
    public class ConnectionErrors
    {
        public long packSend;          // Отправлено пакетов
        public long packRec;           // Принято пакетов
        public int lostPackets;        // Потерянные пакеты
        public int errCRC;             // Ошибки CRC
        public int errParity;          // Ошибки паритета
        public int errHard;            // Ошибки оборудования
        public int errWrongPacket;     // Неверные пакеты
        public int errWrongBits;       // Битовые ошибки

        /// <summary>
        /// Adds up only the failure counters; packSend and packRec are left out.
        /// </summary>
        public int Sum()
        {
            return lostPackets + errCRC + errParity + errHard + errWrongPacket + errWrongBits;
        }
    }
}
