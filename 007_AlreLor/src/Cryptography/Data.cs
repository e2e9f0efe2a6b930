/*
 * Holds a byte array and converts it to and from UTF-8 text, uppercase hex and Base64; every
 * setter replaces Bytes, and every getter reads it afresh.
 */
using System;
using System.Text;

namespace AlreLor.Cryptography
{
    // Bytes that the cryptography classes take and give, readable as text (UTF-8), hex or Base64.
    public class Data
    {
        public Data()
        {
            Bytes = new byte[0];
        }

        public Data(string text)
        {
            Text = text;
        }

        public Data(byte[] bytes)
        {
            Bytes = bytes;
        }

        public byte[] Bytes { get; set; }

        public string Text
        {
            get { return Encoding.UTF8.GetString(Bytes); }
            set { Bytes = Encoding.UTF8.GetBytes(value ?? ""); }
        }

        public string Hex
        {
            // BitConverter writes "0A-FF" for {0x0A, 0xFF}, and removing the dashes gives "0AFF".
            get { return BitConverter.ToString(Bytes).Replace("-", ""); }
            set
            {
                // Reads two digits per byte in either case, so "0aff" gives two bytes; with an odd
                // length the last digit is not read.
                var bytes = new byte[value.Length / 2];
                for (int i = 0; i < bytes.Length; i++)
                    bytes[i] = Convert.ToByte(value.Substring(i * 2, 2), 16);
                Bytes = bytes;
            }
        }

        public string Base64
        {
            get { return Convert.ToBase64String(Bytes); }
            set { Bytes = Convert.FromBase64String(value); }
        }
    }
}
