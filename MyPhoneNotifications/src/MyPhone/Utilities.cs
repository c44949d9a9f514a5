/*
 * Converts between byte arrays and hexadecimal text with two uppercase digits per byte, so the
 * bytes 0x0A and 0xFF become "0AFF" and back again.
 */
using System;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MyPhone
{
    public static class Utilities
    {
        public static string BinaryToString(byte[] bytes)
        {
            StringBuilder ret = new StringBuilder();
            foreach (var b in bytes)
            {
                ret.AppendFormat("{0:X02}", b);
            }
            return ret.ToString();
        }

        public static byte[] StringToBinary(string str)
        {
            // Integer division drops a trailing odd character, so "0AF" yields the single byte
            // 0x0A. A non-hex pair makes Byte.Parse throw.
            var arr = new byte[str.Length / 2];
            var pair = new char[2];
            for (int i = 0; i < arr.Length;++i )
            {
                pair[0]=str[2*i];
                pair[1]=str[2*i+1];
                arr[i]= Byte.Parse(new string(pair), System.Globalization.NumberStyles.HexNumber);
            }
            return arr;
        }
    }
}
