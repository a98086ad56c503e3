/*
 * Hash draws a random 16-byte salt and derives a 32-byte PBKDF2-SHA256 key with 10000 iterations,
 * then stores both as "salt:hash" in Base64. Verify splits the stored text, derives again with the
 * stored salt and compares every byte.
 */
using System;
using System.Security.Cryptography;

namespace UpperComputer.Data
{
    /// <summary>
    /// 登录密码在 App.config 的 "password" 中保存为加盐的 PBKDF2 散列（"盐:散列"，Base64），不保存明文
    /// </summary>
    class PasswordHash
    {
        /// <summary>
        /// Changing this makes every hash stored earlier fail to verify.
        /// </summary>
        private const int Iterations = 10000;

        public static string Hash(string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(Derive(password, salt));
        }

        /// <summary>
        /// 输入的密码与保存的散列是否相符；没有保存值或格式不对时为 false
        /// </summary>
        public static bool Verify(string password, string stored)
        {
            // A null stored value gives no parts and so false.
            string[] parts = stored == null ? new string[0] : stored.Split(':');
            if (parts.Length != 2)
                return false;
            byte[] expected = Convert.FromBase64String(parts[1]);
            // A null password is treated as an empty one.
            byte[] actual = Derive(password ?? "", Convert.FromBase64String(parts[0]));
            // Every byte is compared and a length difference also sets diff, so the time taken
            // does not depend on where the first mismatch is.
            int diff = expected.Length ^ actual.Length;
            for (int i = 0; i < Math.Min(expected.Length, actual.Length); i++)
                diff |= expected[i] ^ actual[i];
            return diff == 0;
        }

        private static byte[] Derive(string password, byte[] salt)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, Iterations, HashAlgorithmName.SHA256))
            {
                return pbkdf2.GetBytes(32);
            }
        }
    }
}
