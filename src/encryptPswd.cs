using System;
using System.Windows.Forms;

namespace RegCV
{
    class encryptPswd
    {
        public Int64 hashingString(char[] s)
        {
            int bLength = s.Length;
            byte[] lpHash = new byte[8];
            int j = 0;
            for (int i = 0; i < bLength; i++)
            {
                byte temp = (byte)s[i];

                int rotBits = (i >> 3) & 0x07;
                temp = (byte)(temp << rotBits);
                temp += (byte)i;
                lpHash[j % 8] += temp;
                j++;
            }
            Int64 tmp = BitConverter.ToInt64(lpHash, 0);

            return tmp;
        }
    }
}
