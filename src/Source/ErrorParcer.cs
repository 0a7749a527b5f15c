/*
 * Reports a program parse error to the operator. The error kind selects a Russian message, the
 * text passed in txt (the offending block) is appended to it, and the result is shown in a modal
 * box with the caption for program parse errors, an OK button and the Hand icon.
 */
using System.Windows.Forms;

namespace CNC.Errors
{
    static class ParcerErrors
    {
        /// <summary>
        /// Despite its name, this method throws nothing: it only shows the box and returns, so
        /// parsing goes on unless the caller stops it.
        /// </summary>
        public static void ThrowError(ParcerErrorTypes err, string txt, int pos)
        {
            // An error kind with no case leaves msg empty, so the box shows only its caption.
            string msg = "";
            switch (err)
            {
                case ParcerErrorTypes.SYNTAX:
                    msg = "Синтаксическая ошибка в кадре " + txt;
                    break;

                case ParcerErrorTypes.CANT_OPEN_FILE:
                    msg = "Не удается открыть файл " + txt;
                    break;

                case ParcerErrorTypes.WRONG_NK:
                    msg = "Неверно задан номер кадра в кадре " + txt;
                    break;

                case ParcerErrorTypes.DOUBLE_MOVE:
                    msg = "Двойное задание функций движения в кадре " + txt;
                    break;

                case ParcerErrorTypes.WRONG_G:
                    msg = "Неверно задана функция G в кадре " + txt;
                    break;

                case ParcerErrorTypes.DOUBLE_COORD:
                    msg = "Двойное задание координат в кадре " + txt;
                    break;

                case ParcerErrorTypes.WRONG_FUNC:
                    msg = "Неверная команда в кадре " + txt;
                    break;

                case ParcerErrorTypes.WRONG_M:
                    msg = "Неверно задана функция M в кадре " + txt;
                    break;

                // Subprogram and loop checks: bad call address, bad repeat count, a loop end
                // without a start, a loop start without an end, and a call with no return.
                case ParcerErrorTypes.WRONG_NK_CALL:
                    msg = "Неверно задан адрес подпрограммы в кадре " + txt;
                    break;
                    
                case ParcerErrorTypes.WRONG_REP_COUNT:
                    msg = "Неверно задано количество повторов в кадре " + txt;
                    break;

                case ParcerErrorTypes.REP_WO_END:
                    msg = "Не задан конец цикла в кадре " + txt;
                    break;

                case ParcerErrorTypes.CALL_WO_RETURN:
                    msg = "Не задан возврат из подпрограммы. Кадр " + txt;
                    break;

                case ParcerErrorTypes.END_WO_REP:
                    msg = "Задан лишний конец цикла в кадре " + txt;
                    break;

                // A subprogram call is rejected when it appears in the program's last block.
                case ParcerErrorTypes.CALL_LAST_CADR:
                    msg = "Нельзя вызывать подпрограмму из последнего кадра программы. Кадр " + txt;
                    break;

                case ParcerErrorTypes.COORD_TOO_LARGE:
                    msg = "Задана слишком большая величина перемещений. Кадр " + txt;
                    break;
            }
            System.Windows.Forms.MessageBox.Show(msg, "Ошибка разбора программы", 
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
    }
}
