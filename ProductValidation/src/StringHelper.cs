using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ProductValidation
{
    /// <summary>
    /// The reversible encoding in which the sign-in dialogs keep the last name and password in
    /// user.inf: AES with a key made from the key string, a random IV, and a MAC so that other input
    /// is refused.
    /// </summary>
    public static class StringHelper
    {
        public static string Encrypt(string text, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(key, "aes");
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                byte[] body = aes.IV.Concat(cipher).ToArray();
                return Convert.ToBase64String(Mac(key, body).Concat(body).ToArray());
            }
        }

        /// <summary>Gives back what Encrypt wrote with the same key; throws on any other input.</summary>
        public static string Decrypt(string text, string key)
        {
            byte[] all = Convert.FromBase64String(text);
            if (all.Length < 48)
                throw new CryptographicException("Not an encrypted value.");
            byte[] body = all.Skip(16).ToArray();
            if (!Mac(key, body).SequenceEqual(all.Take(16)))
                throw new CryptographicException("Not an encrypted value for this key.");
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(key, "aes");
                aes.IV = body.Take(16).ToArray();
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(body, 16, body.Length - 16);
                return Encoding.UTF8.GetString(plain);
            }
        }

        private static byte[] Key(string key, string use)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(use + ":" + key));
        }

        private static byte[] Mac(string key, byte[] body)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Key(key, "mac")))
                return hmac.ComputeHash(body).Take(16).ToArray();
        }
    }
}
