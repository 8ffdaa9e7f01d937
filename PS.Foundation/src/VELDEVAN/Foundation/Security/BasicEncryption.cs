/*
 * Reversibly scrambles text into hex with a random 16-bit key. Encode writes the complemented key
 * as the first four hex digits, then each character shifted by the key plus its index. Decode
 * recovers the key from that header and reverses the shift on each later group.
 */
using System;
using System.Linq;
using System.Text;

namespace VELDEVAN.Foundation.Security
{
    public static class BasicEncryption
    {
        public static string Encode(string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
                return string.Empty;

            Random random = new Random();
            uint key = (uint)(random.Next() & 0xFFFF );
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0:x4}", (ushort)(~key));
            for (int i = 0; i < plainText.Length; ++i)
            {
                // Example: with key 0x0010, "A" (0x41) at index 0 gives 0x0051, so the whole
                // output is "ffef0051".
                long val = plainText[i];
                val = val + key + i;
                sb.AppendFormat("{0:x4}", (ushort)val);
            }

            return sb.ToString();
        }

        public static string Decode(string encryptedText)
        {
            if (string.IsNullOrEmpty(encryptedText))
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            Int32 key = 0;
            int count = 0;
            for (int i = 0; i < encryptedText.Length; i += 4)
            {
                Int32 val = Int32.Parse(encryptedText.Substring(i, 4), System.Globalization.NumberStyles.HexNumber);
                if (i == 0)
                {
                    key = (~val) & 0xFFFF;
                }
                else
                {
                    // & binds looser than minus, so the whole difference is masked, undoing the
                    // 16-bit wrap from Encode: 0x0051 - 0 - 0x0010 gives 0x41, "A".
                    int final = val - count - key & 0xFFFF;
                    sb.Append((char)final);
                    count++;
                }
            }

            return sb.ToString();
        }
    }
}
