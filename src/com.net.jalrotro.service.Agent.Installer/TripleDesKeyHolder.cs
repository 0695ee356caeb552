/*
 * Decrypts stored settings with Triple DES, using a key and IV taken as Base64 from the string
 * table when the holder is built. Decrypt turns its Base64 input into bytes, runs one decryptor
 * over all of them and reads the result as UTF-8.
 */
namespace com.net.jalrotro.service.Agent.Installer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Text;

    public sealed class TripleDesKeyHolder
    {
        private SymmetricAlgorithm algorithm = new TripleDESCryptoServiceProvider();

        public TripleDesKeyHolder()
        {
            this.algorithm.Key = Convert.FromBase64String(StringTable.GetString(0x65fa3ae5));
            this.algorithm.IV = Convert.FromBase64String(StringTable.GetString(0x65fa3ace));
        }

        /// <summary>
        /// Turns a Base64 text that the desktop program's TripleDesCipher.Encrypt wrote back into
        /// the original text.
        /// </summary>
        public string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            // Input that does not decrypt to valid padding throws a CryptographicException.
            return Encoding.UTF8.GetString(this.algorithm.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
        }
    }
}
