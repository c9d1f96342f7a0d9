/*
 * Turns bytes into a string by widening each byte to the char with the same code, so byte 65 gives
 * "A".
 */
using System;

namespace Misc
{
    public class CharArray
    {
        public static String CharArray2String(byte[] data, int start, int len)
        {
            int i;
            String result = null;

            result = "";

            // Stops early at the end of data: start 2 and len 5 over 4 bytes yields 2 chars.
            for (i = start; i < (start + len); i++)
            {
                if (i >= data.Length)
                    return result;

                result += "" + (char)data[i];
            }

            return result;
        }

        public static String CharArray2String(byte[] data)
        {
            int i;
            String result = null;

            result = "";

            for (i = 0; i < data.Length; i++)
            {
                result += "" + (char)data[i];
            }

            return result;
        }
    }
}
