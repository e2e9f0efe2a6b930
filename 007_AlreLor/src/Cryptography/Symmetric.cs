using System;
using System.Security.Cryptography;

namespace AlreLor.Cryptography
{
    // Symmetric encryption under a caller-given key (any text: it is hashed to the cipher's key size).
    public class Symmetric
    {
        public enum Provider
        {
            TripleDES
        }

        // The key QuickEncrypt/QuickDecrypt use for the program's own data.
        private const string QuickKey = "AlreLor Dashboard Studio / local data key";
        private static readonly byte[] DefaultIV = { 0x41, 0x6C, 0x72, 0x65, 0x4C, 0x6F, 0x72, 0x31 };

        // TripleDES is the one provider; the callers always ask for the default IV.
        public Symmetric(Provider provider, bool useDefaultInitializationVector = true)
        {
            Key = new Data();
        }

        public Data Key { get; set; }

        private SymmetricAlgorithm CreateAlgorithm()
        {
            var algorithm = System.Security.Cryptography.TripleDES.Create();
            using (var sha = SHA256.Create())
            {
                var key = new byte[24];
                Array.Copy(sha.ComputeHash(Key.Bytes), key, key.Length);
                algorithm.Key = key;
            }
            algorithm.IV = DefaultIV;
            return algorithm;
        }

        public Data Encrypt(Data data)
        {
            using (var algorithm = CreateAlgorithm())
            using (var encryptor = algorithm.CreateEncryptor())
                return new Data(encryptor.TransformFinalBlock(data.Bytes, 0, data.Bytes.Length));
        }

        public Data Decrypt(Data encryptedData)
        {
            using (var algorithm = CreateAlgorithm())
            using (var decryptor = algorithm.CreateDecryptor())
                return new Data(decryptor.TransformFinalBlock(encryptedData.Bytes, 0, encryptedData.Bytes.Length));
        }

        public static string QuickEncrypt(string text)
        {
            var symmetric = new Symmetric(Provider.TripleDES, true);
            symmetric.Key.Text = QuickKey;
            return symmetric.Encrypt(new Data(text)).Base64;
        }

        // Empty text stays empty; text that QuickEncrypt did not make fails (CryptographicException or FormatException).
        public static string QuickDecrypt(string encryptedText)
        {
            if (string.IsNullOrEmpty(encryptedText))
                return "";
            var symmetric = new Symmetric(Provider.TripleDES, true);
            symmetric.Key.Text = QuickKey;
            var data = new Data();
            data.Base64 = encryptedText;
            return symmetric.Decrypt(data).Text;
        }
    }
}
