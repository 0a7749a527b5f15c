namespace CNC
{
    /// <summary>
    /// Состояния системы ЧПУ
    /// </summary>
    public enum CNCStates { IDLE, RUNNING, STOPPED }

    /// <summary>
    /// Этапы установки координат по G92
    /// </summary>
    public enum FL_G92_STATES { IDLE, BEGUN, COORD_REC }

    // Функции перемещения: G0 = 0 + 1, G1 = 1 + 1
    public enum MoveFuncs { NONE, G0, G1 }

    // Размерность: G20 - мкм, G21 - мм, G22 - дюймы
    public enum DimensionTypes { NONE, MKM, MM, INCH }

    // Система координат: G90 - абсолютная, G91 - относительная
    public enum CoordinatesTypes { NONE, ABS, REL }

    // Типы токенов разбора кадра
    public enum TokenTypes { NONE, ERROR, COMMENTARY, ALPHA, NUMBER, DELIMETER }

    public struct structToken
    {
        public string Token;
        public TokenTypes Type;
    }

    /// <summary>
    /// Команды обмена с ЧПУ по RS-485. Первый байт пакета 0x80 + номер команды
    /// </summary>
    public enum ComTypes
    {
        GEN_SEND_PARAM,     // Параметры генератора
        GEN_SEND_PROP,      // Зоны, вибропривод и порог ШИМ
        GEN_REC_STAT,       // Статистика генератора
        CNC_REC_STATE,      // Состояние привода
        CNC_SEND_MOVE,      // Перемещение
        CNC_SEND_COORD,     // Установка координаты (G92)
        CNC_SEND_KK         // Код команды
    }
}
