// Замена контроллера станка (устройство, в проекте его нет): принимает пакет запроса по RS-485
// и возвращает ответ, как его описывает протокол обмена. Собирается только в тесты.
// Каждый отвеченный пакет продвигает его часы на 100 мс.
using System;
using CNC;

namespace CncDevice
{
    public class Controller
    {
        public int SRDVIG = 0x20;           // Двигатели выключены
        public int SRGEN;
        public double dz;                   // Координата, мкм
        public double target;
        public double feed;                 // мкм/мин
        public bool touchSearch;
        public double Surface = double.MinValue;    // Поверхность детали, мкм
        public int ErrorCode;
        public int Phase;
        public byte[] Stats = new byte[7];  // Статистика генератора, байты 3..9 ответа

        // Ответ на запрос; null - запрос не принят
        public byte[] Answer(byte[] req)
        {
            int n = req.Length - 1;
            if (req[0] < 0x80 || Crc(req, n) != req[n])
                return null;

            Step();
            int len = 5;
            switch ((ComTypes)(req[0] - 0x80))
            {
                case ComTypes.GEN_SEND_PARAM:
                    SRGEN = (SRGEN & ~0x0F) | (req[1] & 0x0F);
                    break;
                case ComTypes.GEN_REC_STAT:
                    len = 12;
                    break;
                case ComTypes.CNC_REC_STATE:
                    len = 10;
                    break;
                case ComTypes.CNC_SEND_MOVE:
                    target = ToInt(req, 1);
                    feed = ToInt(req, 5);
                    break;
                case ComTypes.CNC_SEND_COORD:
                    dz = target = ToInt(req, 1);
                    break;
                case ComTypes.CNC_SEND_KK:
                    Command(req[1]);
                    break;
            }

            SRDVIG &= ~0x04;
            if (Moving)
                SRDVIG |= 0x04;

            byte[] ans = new byte[len];
            ans[0] = req[0];
            ans[1] = (byte)SRDVIG;
            ans[2] = (byte)SRGEN;
            if (len == 5)
                ans[3] = (byte)ErrorCode;
            if (len == 10)
            {
                FromInt((int)Math.Round(dz), ans, 3);
                ans[7] = (byte)Phase;
                ans[8] = (byte)ErrorCode;
            }
            if (len == 12)
                Stats.CopyTo(ans, 3);
            ans[len - 1] = Crc(ans, len - 1);
            return ans;
        }

        bool Moving
        {
            get { return (SRDVIG & 0x20) == 0 && feed > 0 && dz != target; }
        }

        void Step()
        {
            if (!Moving)
                return;
            double step = feed * 0.1 / 60;
            double next = Math.Abs(target - dz) <= step ? target : dz + Math.Sign(target - dz) * step;
            if (touchSearch && dz > Surface && next <= Surface)
            {
                next = target = Surface;
                SRDVIG |= 0x40;
            }
            dz = next;
        }

        void Command(int kk)
        {
            switch (kk)
            {
                case 1: SRDVIG &= ~0x20; break;
                case 2: touchSearch = false; SRDVIG &= ~0x40; break;
                case 3: SRDVIG |= 0x20; break;
                case 4: target = dz; ErrorCode = 0; SRDVIG &= ~0x08; break;
                case 7: SRGEN |= 0x20; break;
                case 8: SRGEN &= ~0x20; break;
                case 9: touchSearch = true; break;
            }
        }

        static byte Crc(byte[] b, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
                sum += b[i];
            return (byte)(sum & 0x7F);
        }

        // Число: 4 байта по 7 бит, знак - бит 0x40 первого байта
        static int ToInt(byte[] b, int at)
        {
            int v = ((b[at] & 0x3F) << 21) | (b[at + 1] << 14) | (b[at + 2] << 7) | b[at + 3];
            return (b[at] & 0x40) != 0 ? -v : v;
        }

        static void FromInt(int v, byte[] b, int at)
        {
            int a = Math.Abs(v);
            b[at] = (byte)(((a >> 21) & 0x3F) | (v < 0 ? 0x40 : 0));
            b[at + 1] = (byte)((a >> 14) & 0x7F);
            b[at + 2] = (byte)((a >> 7) & 0x7F);
            b[at + 3] = (byte)(a & 0x7F);
        }
    }
}
