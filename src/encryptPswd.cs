/*
 * Folds characters into eight byte slots: each low byte, shifted left by (i/8)%8 bits plus index
 * i, is added with wraparound into slot i%8; the slots form the Int64.
 */
using System;

namespace RegCV
{
    class encryptPswd
    {
        public Int64 hashingString(char[] s)
        {
            int bLength = s.Length;
            byte[] lpHash = new byte[8];
            for (int i = 0; i < bLength; i++)
            {
                byte temp = (byte)s[i];

                int rotBits = (i >> 3) & 0x07;
                temp = (byte)(temp << rotBits);
                temp += (byte)i;
                lpHash[i % 8] += temp;
            }
            return BitConverter.ToInt64(lpHash, 0);
        }
    }
}
