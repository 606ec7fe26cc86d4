/*
 * Encrypts and decrypts strings with AES, deriving the key from a text key and using an all-zero
 * IV. Because of that, the same text and key always give the same Base64 output. Decrypt reverses
 * Encrypt only when both calls get the same key text, and it returns an empty string on any
 * failure.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WinPosApp
{
    public static class LicenseProtector
    {
        // ŸÖŸÅÿ™ÿßÿ≠ ÿ≥ÿ±Ÿä ŸÑŸÅŸÉ ÿßŸÑÿ™ÿ¥ŸÅŸäÿ± (Ÿäÿ¨ÿ® ÿ£ŸÜ ŸäŸÉŸàŸÜ 16 ÿ≠ÿ±ŸÅÿßŸã = 128 ÿ®ÿ™)
        private static readonly string SecretSalt = "PLACEHOLDER_SECRET_SALT";

        // ÿØÿßŸÑÿ© ÿßŸÑÿ™ÿ¥ŸÅŸäÿ±
        public static string Encrypt(string text, string key)
        {
            // A null text or key throws here, because Encrypt does not catch exceptions.
            byte[] clearBytes = Encoding.UTF8.GetBytes(text);
            // ÿ™ÿ¨ŸáŸäÿ≤ ÿßŸÑŸÖŸÅÿ™ÿßÿ≠ ŸÑŸäŸÉŸàŸÜ 16 ÿ≠ÿ±ŸÅ
            byte[] clearKey = Encoding.UTF8.GetBytes(key.PadRight(16).Substring(0, 16));

            // Aes.Create defaults to CBC with PKCS7 padding, so the output is a multiple of 16
            // bytes. For example, 5 bytes of text become 16 bytes, which is 24 Base64 characters.
            using (Aes encryptor = Aes.Create())
            {
                encryptor.Key = clearKey;
                encryptor.IV = new byte[16]; // ŸÇŸäŸÖÿ© ÿ£ŸàŸÑŸäÿ© ÿ´ÿßÿ®ÿ™ÿ© (Zero) ŸÑÿ∂ŸÖÿßŸÜ ŸÜŸÅÿ≥ ÿßŸÑŸÜÿ™Ÿäÿ¨ÿ©

                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        // Closing flushes the final padded block into ms before ToArray reads it.
                        cs.Close();
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        // ÿØÿßŸÑÿ© ŸÅŸÉ ÿßŸÑÿ™ÿ¥ŸÅŸäÿ±
        public static string Decrypt(string cipherText, string key)
        {
            try
            {
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                // Must match Encrypt exactly. For example, "abc" becomes "abc" plus 13 spaces,
                // which is 16 bytes for an ASCII key.
                byte[] clearKey = Encoding.UTF8.GetBytes(key.PadRight(16).Substring(0, 16));

                using (Aes encryptor = Aes.Create())
                {
                    encryptor.Key = clearKey;
                    encryptor.IV = new byte[16];

                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(cipherBytes, 0, cipherBytes.Length);
                            cs.Close();
                        }
                        return Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
            catch
            {
                // Bad Base64, a null key or a padding mismatch all end here. Encrypting an empty
                // string also decrypts to "", so callers cannot tell that case from a failure.
                return ""; // ŸÅÿ¥ŸÑ ŸÅŸÉ ÿßŸÑÿ™ÿ¥ŸÅŸäÿ± (ŸÖŸÑŸÅ ÿ™ÿßŸÑŸÅ ÿ£Ÿà ŸÖŸÅÿ™ÿßÿ≠ ÿÆÿßÿ∑ÿ¶)
            }
        }
    }
}
