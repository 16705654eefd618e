using System;

namespace Sunmast.Hardware
{
    public class globaldegerler
    {
        // "1" once the activation code stored in ak_tablo matches this machine, else "0".
        public static string aktivasyon_dogrulanmis;

        // The activation number that belongs to a machine code.
        public Int64 aktivasyon_bul(int aktivasyon_id)
        {
            Int64 sonuc = aktivasyon_id;
            for (int i = 0; i < 7; i++)
            {
                sonuc = (sonuc * 48271 + 907) % 2147483647;
            }
            return sonuc;
        }
    }
}
