/*
 * Stand-in for TeaCrypto.XTea, the outside XTEA library the program used for its registry values
 * and category file. Real XTEA through BouncyCastle's XteaEngine: the text's UTF-8 bytes, padded
 * with zeros to whole 8-byte blocks, are encrypted block by block and returned as Base64. The key
 * string gives the 128-bit key (the first 16 bytes of its SHA-256 hash). Decrypt with another key
 * gives other text and never throws, as MainForm calls it outside any try.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace TeaCrypto.XTea
{
    public static class xTea
    {
        private const int BlockSize = 8;

        public static string EncryptString(string text, string key)
        {
            byte[] plain = Encoding.UTF8.GetBytes(text);
            byte[] data = new byte[(plain.Length + BlockSize - 1) / BlockSize * BlockSize];
            Array.Copy(plain, data, plain.Length);
            return Convert.ToBase64String(Process(data, key, true));
        }

        public static string Decrypt(string text, string key)
        {
            byte[] data;
            try
            {
                data = Convert.FromBase64String(text);
            }
            catch (FormatException)
            {
                return string.Empty;
            }
            Array.Resize(ref data, data.Length / BlockSize * BlockSize);
            return Encoding.UTF8.GetString(Process(data, key, false)).TrimEnd('\0');
        }

        private static byte[] Process(byte[] data, string key, bool encrypt)
        {
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            XteaEngine engine = new XteaEngine();
            engine.Init(encrypt, new KeyParameter(hash, 0, 16));
            byte[] result = new byte[data.Length];
            for (int i = 0; i < data.Length; i += BlockSize)
            {
                engine.ProcessBlock(data, i, result, i);
            }
            return result;
        }
    }
}
