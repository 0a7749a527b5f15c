namespace CNC.DataTypes
{
    /// <summary>
    /// Регистр состояния из 7 бит, как он приходит с ЧПУ
    /// </summary>
    public class BitField
    {
        public byte Value;

        public bool this[int bit]
        {
            get { return (Value & (1 << bit)) != 0; }
        }
    }
}
