/*
 * Turns a string into Base64 AES-CBC ciphertext and back. The 256-bit key is the SHA-256 hash of
 * the key text, and the IV is fixed, so the same text and key always give the same output.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CableBuilder
{
    /// <summary>
    /// ERP 접속 비밀번호 암호화/복호화 (AES, 키 문자열의 SHA256)
    /// </summary>
    public static class clSecurity
    {
        public static string Encrypt(string sPlain, string sKey)
        {
            using (Aes aes = Create(sKey))
            {
                // A null input is encrypted as an empty string, which still yields one
                // PKCS7-padded 16-byte block.
                byte[] b = Encoding.UTF8.GetBytes(sPlain ?? "");
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(b, 0, b.Length));
            }
        }

        public static string Decrypt(string sCipher, string sKey)
        {
            using (Aes aes = Create(sKey))
            {
                // Text that is not valid Base64 throws FormatException before any decryption.
                byte[] b = Convert.FromBase64String(sCipher ?? "");
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
            }
        }

        private static Aes Create(string sKey)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create()) aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(sKey));
            aes.IV = new byte[16];
            return aes;
        }
    }
}
