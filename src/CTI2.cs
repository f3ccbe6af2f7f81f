namespace ctiencrypt
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Two way encryption: AES-256 with an HMAC-SHA256 seal, both keys derived from every key in
    /// its order, so only the same keys in the same sequence decrypt. The result is Base64:
    /// salt, IV, cipher text and seal.
    /// </summary>
    public class CTI2
    {
        private const int SaltSize = 16;
        private const int IVSize = 16;
        private const int MacSize = 32;
        private const int Iterations = 10000;

        public string Encrypt(string text, List<string> keys)
        {
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            byte[] derived = DeriveKeys(keys, salt);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(derived.Take(32).ToArray(), aes.IV))
            using (MemoryStream data = new MemoryStream())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                data.Write(salt, 0, SaltSize);
                data.Write(aes.IV, 0, IVSize);
                data.Write(cipher, 0, cipher.Length);
                data.Write(Seal(derived, data.GetBuffer(), (int)data.Length), 0, MacSize);
                return Convert.ToBase64String(data.GetBuffer(), 0, (int)data.Length);
            }
        }

        /// <summary>
        /// Throws when the text is not Base64, is too short, or its seal does not match the keys,
        /// which is the case for other keys, keys in another order, and cut or changed text.
        /// </summary>
        public string Decrypt(string text, List<string> keys)
        {
            byte[] data = Convert.FromBase64String(text);
            int bodyLength = data.Length - MacSize;
            if (bodyLength < SaltSize + IVSize + 16)
            {
                throw new CryptographicException("The encrypted text is incomplete.");
            }
            byte[] derived = DeriveKeys(keys, data.Take(SaltSize).ToArray());
            if (!Seal(derived, data, bodyLength).SequenceEqual(new ArraySegment<byte>(data, bodyLength, MacSize)))
            {
                throw new CryptographicException("Invalid keys, or the encrypted text was changed.");
            }
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(derived.Take(32).ToArray(), data.Skip(SaltSize).Take(IVSize).ToArray()))
            {
                int start = SaltSize + IVSize;
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, start, bodyLength - start));
            }
        }

        /// <summary>
        /// 64 bytes from PBKDF2: the AES key, then the seal key. Each key is length-prefixed, so
        /// the same characters split into keys differently derive other bytes.
        /// </summary>
        private static byte[] DeriveKeys(List<string> keys, byte[] salt)
        {
            string secret = string.Concat(keys.Select(k => k.Length + ":" + k));
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(secret, salt, Iterations))
            {
                return pbkdf2.GetBytes(64);
            }
        }

        private static byte[] Seal(byte[] derived, byte[] data, int length)
        {
            using (HMACSHA256 hmac = new HMACSHA256(derived.Skip(32).ToArray()))
            {
                return hmac.ComputeHash(data, 0, length);
            }
        }
    }
}
