/*
 * Maps each CNCMessagesTypes value to a fixed Russian text, caption and severity, then shows it in
 * a modal WinForms message box and returns the user's answer. The severity chosen in the first
 * switch drives a second switch that picks the buttons and icon. Callers pass only the message
 * kind, and for confirmations they check whether the result is Yes. The messages cover rejected
 * commands, confirmations, control faults, data-file problems, serial-port problems and a power-on
 * warning.
 */
using System.Windows.Forms;

namespace CNC.Errors
{
    static class CNCMessages
    {
        /// <summary>
        /// Severity kinds. Only WARNING and QUESTION change the buttons or icon below; any other
        /// kind keeps the OK button and the Hand icon.
        /// </summary>
        enum MessTypes { ERROR, INFO, QUESTION, WARNING };

        public static DialogResult ShowMessage(CNCMessagesTypes msg)
        {
            // ERROR is the starting value, so a message kind with no case here shows an OK box
            // with the Hand icon and empty text and caption.
            MessTypes mess_type = MessTypes.ERROR;
            string txt = "", caption = "";
            MessageBoxButtons buttons;
            MessageBoxIcon icon;

            switch (msg)
            {
                #region Ошибочные команды
                // Rejected commands: the operator asked to run or load a program in a state that
                // forbids it. These are shown as errors with only an OK button.
                case CNCMessagesTypes.CANT_RUN_NO_PROGRAM:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно запустить программу. Программа не загружена";
                    caption = "Ошибочная команда";
                    break;

                case CNCMessagesTypes.CANT_RUN_ALREADY_RUN:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно запустить программу. Программа уже запущена";
                    caption = "Ошибочная команда";
                    break;

                case CNCMessagesTypes.CANT_RUN_SM_OFF:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно запустить программу. Двигатель выключен";
                    caption = "Ошибочная команда";
                    break;

                case CNCMessagesTypes.CANT_LOAD_ALREADY_RUN:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно загрузить программу. Программа уже запущена";
                    caption = "Ошибочная команда";
                    break;
                #endregion

                #region Вопросы
                // Confirmations: each sets QUESTION so the box gets Yes/No buttons, and the
                // returned DialogResult tells the caller whether the operator agreed.
                case CNCMessagesTypes.SURE_TO_HALT_PROGRAM:
                    mess_type = MessTypes.QUESTION;
                    txt = "Вы уверены, что хотите завершить программу?";
                    caption = "Подтверждение";
                    break;

                case CNCMessagesTypes.SURE_TO_SHUTOFF_SM:
                    mess_type = MessTypes.QUESTION;
                    txt = "Вы уверены, что хотите выключить двигатели?";
                    caption = "Подтверждение";
                    break;

                case CNCMessagesTypes.SURE_TO_SBROS_CNC:
                    mess_type = MessTypes.QUESTION;
                    txt = "Вы уверены, что хотите сбросить систему ЧПУ?";
                    caption = "Подтверждение";
                    break;

                case CNCMessagesTypes.SURE_TO_EXIT:
                    mess_type = MessTypes.QUESTION;
                    txt = "Вы уверены, что хотите выйти?";
                    caption = "Подтверждение";
                    break;
                #endregion

                #region Ошибки управления
                // Control faults reported by the CNC, including the WDT and flash-read failures.
                // The text tells the operator to reset the system.
                case CNCMessagesTypes.CNC_FAILURE:
                    mess_type = MessTypes.ERROR;
                    txt = "Произошел сбой ЧПУ. Сделайте сброс системы";
                    caption = "Ошибка";
                    break;

                case CNCMessagesTypes.ERR_WDT:
                    mess_type = MessTypes.ERROR;
                    txt = "Произошел сбой WDT. Сделайте сброс системы";
                    caption = "Ошибка";
                    break;

                // The text names routineData.dat as the file the operator should rewrite.
                case CNCMessagesTypes.WRONG_DATAFILE:
                    mess_type = MessTypes.ERROR;
                    txt = "Неверная структура файла данных. Перезапишите файл файл routineData.dat";
                    caption = "Ошибка";
                    break;

                case CNCMessagesTypes.ERR_READ_FLASH:
                    mess_type = MessTypes.ERROR;
                    txt = "Произошла ошибка чтения флеш-памяти ЧПУ. Сделайте сброс системы";
                    caption = "Ошибка";
                    break;
                #endregion

                #region Работа с файлами
                case CNCMessagesTypes.CANT_OPEN_DATAFILE:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно открыть файл данных. Перезапишите файл routineData.dat";
                    caption = "Ошибка";
                    break;

                // Both save failures share one text, so the box alone does not show which of the
                // two data sets failed to save.
                case CNCMessagesTypes.CANT_SAVE_DATAFILE:
                case CNCMessagesTypes.CANT_SAVE_CONSTANT_DATA:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно записать файл данных";
                    caption = "Ошибка";
                    break;

                case CNCMessagesTypes.CANT_OPEN_CONSTANT_DATA:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно открыть файл настроек. Настройте систему заново!";
                    caption = "Ошибка";
                    break;

                case CNCMessagesTypes.CANT_OPEN_GENFILE:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно открыть файл режимов генератора";
                    caption = "Ошибка";
                    break;

                case CNCMessagesTypes.CANT_SAVE_GENFILE:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно записать файл режимов генератора";
                    caption = "Ошибка";
                    break;
                #endregion

                #region Проблемы со связью
                // Serial-link problems: a missing port, failed reads or writes, and a write
                // timeout. All are shown as plain errors.
                case CNCMessagesTypes.NOT_HAVE_PORT:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно установить соединение. Отсутствует указанный порт.";
                    caption = "Ошибка";
                    break;

                case CNCMessagesTypes.PORT_WRITE_ERROR:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно записать данные в последовательный порт.";
                    caption = "Ошибка";
                    break;

                case CNCMessagesTypes.PORT_READ_ERROR:
                    mess_type = MessTypes.ERROR;
                    txt = "Невозможно прочесть данные из последовательного порта.";
                    caption = "Ошибка";
                    break;

                case CNCMessagesTypes.PORT_WTIMEOUT:
                    mess_type = MessTypes.ERROR;
                    txt = "Истекло время ожидания записи (Write Timeout)";
                    caption = "Ошибка";
                    break;
                #endregion

                #region Предупреждения
                // The only WARNING case. It gets the Warning icon but still just an OK button.
                case CNCMessagesTypes.CNC_ON:
                    mess_type = MessTypes.WARNING;
                    txt = "Произошло включение питания системы ЧПУ";
                    caption = "Предупреждение";
                    break;
                #endregion

                #region Информация
                // Uses ERROR, so it shows as an OK box with the Hand icon, telling the operator to
                // stop processing before switching the CNC off.
                case CNCMessagesTypes.CANT_EXIT_RUN:
                    mess_type = MessTypes.ERROR;
                    txt = "Перед выключением ЧПУ остановите обработку!";
                    caption = "Ошибка";
                    break;
                #endregion
            }

            // Defaults used by ERROR and by any kind not matched below: one OK button and the Hand
            // icon.
            buttons = MessageBoxButtons.OK;
            icon = MessageBoxIcon.Hand;

            switch (mess_type)
            {
                case MessTypes.WARNING:
                    icon = MessageBoxIcon.Warning;
                    break;
                // Questions are the only kind that gets two buttons.
                case MessTypes.QUESTION:
                    buttons = MessageBoxButtons.YesNo;
                    icon = MessageBoxIcon.Question;
                    break;
            }

            // Button2 is made the default, so in Yes/No boxes pressing Enter answers No rather
            // than confirming. OK-only boxes return OK; questions return Yes or No.
            return MessageBox.Show(txt, caption, buttons, icon, MessageBoxDefaultButton.Button2);
        }
    }
}
