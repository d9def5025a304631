/*
 * Turns Base64 text back into an ASCII string; input that is not valid Base64 throws
 * FormatException.
 */
using System;
using System.Text;

namespace SimpleQueryAnalyzer
{
    public class Encode
    {
        public string Decrypt(string text)
        {
            byte[] b = Convert.FromBase64String(text);
            return Encoding.ASCII.GetString(b);
        }
    }
}
