using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TorraVex.Core.Utilities
{
    /// <summary>
    /// Joins key pieces, hashes strings, and encrypts data with a checksum: AES-256-CBC keyed by
    /// SHA-256 of the key text, with a random IV written first and a SHA-256 checksum of the plain
    /// data encrypted after it, so a wrong key or damaged data is detected on decryption.
    /// </summary>
    public static class Encryption
    {
        private const int IvLength = 16;
        private const int ChecksumLength = 32;

        /// <summary>
        /// Joins the parts in the given order: parts[order[0]], then parts[order[1]], and so on.
        /// </summary>
        public static string Unify(string[] parts, int[] order)
        {
            if (parts == null)
                throw new ArgumentNullException("parts");
            if (order == null)
                throw new ArgumentNullException("order");

            var builder = new StringBuilder();
            foreach (int index in order)
                builder.Append(parts[index]);
            return builder.ToString();
        }

        /// <summary>
        /// MD5 of the UTF-8 text, as 32 lower-case hex digits.
        /// </summary>
        public static string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? ""));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// Encrypts the first length bytes of data.
        /// </summary>
        public static byte[] EncryptWithChecksum(byte[] data, int length, string key)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            byte[] checksum;
            using (var sha = SHA256.Create())
                checksum = sha.ComputeHash(data, 0, length);

            using (var aes = CreateAes(key))
            {
                aes.GenerateIV();
                using (var output = new MemoryStream())
                {
                    output.Write(aes.IV, 0, IvLength);
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        crypto.Write(data, 0, length);
                        crypto.Write(checksum, 0, checksum.Length);
                    }
                    return output.ToArray();
                }
            }
        }

        /// <summary>
        /// Text form of EncryptWithChecksum: the UTF-8 text encrypted, as Base64.
        /// </summary>
        public static string EncryptWithChecksum(string text, string key)
        {
            var bytes = Encoding.UTF8.GetBytes(text ?? "");
            return Convert.ToBase64String(EncryptWithChecksum(bytes, bytes.Length, key));
        }

        /// <summary>
        /// Decrypts the first length bytes of data; false when the key is wrong or the data was
        /// changed, with result null.
        /// </summary>
        public static bool DecryptWithChecksum(byte[] data, int length, string key, out byte[] result)
        {
            result = null;
            if (data == null || length < IvLength)
                return false;

            byte[] plain;
            try
            {
                using (var aes = CreateAes(key))
                {
                    var iv = new byte[IvLength];
                    Array.Copy(data, 0, iv, 0, IvLength);
                    aes.IV = iv;
                    using (var decryptor = aes.CreateDecryptor())
                        plain = decryptor.TransformFinalBlock(data, IvLength, length - IvLength);
                }
            }
            catch (CryptographicException)
            {
                return false;
            }

            if (plain.Length < ChecksumLength)
                return false;

            int payloadLength = plain.Length - ChecksumLength;
            byte[] checksum;
            using (var sha = SHA256.Create())
                checksum = sha.ComputeHash(plain, 0, payloadLength);
            for (int i = 0; i < ChecksumLength; i++)
            {
                if (checksum[i] != plain[payloadLength + i])
                    return false;
            }

            result = new byte[payloadLength];
            Array.Copy(plain, result, payloadLength);
            return true;
        }

        /// <summary>
        /// Text form of DecryptWithChecksum: data is the Base64 that EncryptWithChecksum(string,
        /// string) gives; false when it is not that, the key is wrong or the data was changed.
        /// </summary>
        public static bool DecryptWithChecksum(string data, string key, out string result)
        {
            result = null;
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String((data ?? "").Trim());
            }
            catch (FormatException)
            {
                return false;
            }

            byte[] plain;
            if (!DecryptWithChecksum(bytes, bytes.Length, key, out plain))
                return false;
            result = Encoding.UTF8.GetString(plain);
            return true;
        }

        private static Aes CreateAes(string key)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (var sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
            return aes;
        }
    }
}
