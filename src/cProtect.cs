/*
 * Encrypts strings for the current Windows user with ProtectedData and turns them back. Protect
 * encrypts the string's UTF-16 bytes, and Unprotect decodes its result as UTF-16. Both use the
 * PROCESSOR_IDENTIFIER environment variable as entropy, so decryption needs the same user and the
 * same variable value. On a CryptographicException either method writes the error to the console
 * and returns null, so callers must check for null.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace OutFit
{
    class cProtect
    {
        public static byte[] Protect(string stringData)
        {
            byte[] dataToProtect = UnicodeEncoding.Unicode.GetBytes(stringData);
            // If the variable is unset, GetBytes receives null and throws ArgumentNullException,
            // which the catch below does not handle.
            byte[] Entropy = UnicodeEncoding.Unicode.GetBytes(Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER"));

            try
            {
                //  Encrypt the data using DataProtectionScope.CurrentUser. The result can be decrypted
                //  only by the same current user.
                return ProtectedData.Protect(dataToProtect, Entropy, DataProtectionScope.CurrentUser);
            }
            catch (CryptographicException e)
            {
                Console.WriteLine("Data was not encrypted. An error occurred.");
                Console.WriteLine(e.ToString());
                return null;
            }
        }

        public static string Unprotect(byte[] data)
        {
            byte[] Entropy = UnicodeEncoding.Unicode.GetBytes(Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER"));
            try
            {
                //  Decrypt the data using DataProtectionScope.CurrentUser.
                byte[] Result = System.Security.Cryptography.ProtectedData.Unprotect(data, Entropy, DataProtectionScope.CurrentUser);
                return UnicodeEncoding.Unicode.GetString(Result);
            }
            catch (CryptographicException e)
            {
                Console.WriteLine("Data was not decrypted. An error occurred.");
                Console.WriteLine(e.ToString());
                return null;
            }
        }

    }
}
