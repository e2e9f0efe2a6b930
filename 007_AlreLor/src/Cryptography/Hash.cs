/*
 * Computes SHA-1 digests of Data objects; each Calculate call creates and disposes its own
 * algorithm instance and returns the 20-byte digest as new Data.
 */
using System.Security.Cryptography;

namespace AlreLor.Cryptography
{
    public class Hash
    {
        public enum Provider
        {
            SHA1
        }

        // SHA1 is the one provider the callers use.
        public Hash(Provider provider)
        {
        }

        public Data Calculate(Data data)
        {
            using (var algorithm = System.Security.Cryptography.SHA1.Create())
                return new Data(algorithm.ComputeHash(data.Bytes));
        }
    }
}
