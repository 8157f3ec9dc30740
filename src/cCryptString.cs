/*
 * Turns a string into hex text and back with a keyed XOR stream. Value holds the plain text.
 * Reading CryptedValue encodes it as four hex digits per character, and assigning CryptedValue
 * decodes hex back into Value. Both directions start from key_start and advance the key the same
 * way after every character, so decoding only works on a whole encoded string read from its start.
 * Equality, hashing and ToString all go by Value.
 */
using System;

namespace OutFit
{
    internal class cCryptString
    {
        private const short key_start = 0xD80;
        private const short key_add = 239;
        /// <summary>
        /// The leading zero does not make this octal in C#: the multiplier is decimal 65.
        /// </summary>
        private const short key_mult = 065;

        public string Value;

        public cCryptString(string s)
        {
            Value = s;
        }

        public cCryptString()
        {
            Value = "";
        }

        public string CryptedValue
        {
            get 
            {
                string result = "";

                short key = key_start;

                foreach (char ch in Value)
                {
                    short temp = (short)(ch ^ key);
                    result += temp.ToString("X4");
                    // Example: the first key 0xD80 (3456) becomes (3456*65+239)%65536 = 28271
                    // (0x6E6F), so 'A' (0x41) encodes as 0DC1 and the next character is XORed with
                    // 0x6E6F.
                    key = (short)((key * key_mult + key_add) % 65536);
                }

                return result; 
            }
            set
            {
                Value = "";
                short key = key_start;
                // The input length must be a multiple of four, since each character takes exactly
                // four hex digits; otherwise Substring throws.
                for (int i = 0; i < value.Length; i += 4)
                {
                    string h = value.Substring(i, 4);
                    short a = Convert.ToInt16(h, 16);
                    a = (short)(a ^ key);
                    Value += (char)a;
                    key = (short)((key * key_mult + key_add) % 65536);
                }
            }
        }

        public override string ToString()
        {
            return Value;
        }

        public static bool operator ==(cCryptString s1, cCryptString s2)
        {
            return s1.Value == s2.Value;
        }
        public static bool operator ==(string s1, cCryptString s2)
        {
            return s1 == s2.Value;
        }
        public static bool operator ==(cCryptString s1, string s2)
        {
            return s1.Value == s2;
        }
        public static bool operator !=(cCryptString s1, cCryptString s2)
        {
            return s1.Value != s2.Value;
        }
        public static bool operator !=(string s1, cCryptString s2)
        {
            return s1 != s2.Value;
        }
        public static bool operator !=(cCryptString s1, string s2)
        {
            return s1.Value != s2;
        }
        public override bool Equals(object obj)
        {
            return ((obj is cCryptString)&&(this.Value==(obj as cCryptString).Value));
        }
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

    }
}
