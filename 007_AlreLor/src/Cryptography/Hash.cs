using System.Security.Cryptography;

namespace AlreLor.Cryptography
{
    public class Hash
    {
        public enum Provider
        {
            SHA1
        }

        private readonly Provider m_Provider;

        public Hash(Provider provider)
        {
            m_Provider = provider;
        }

        public Data Calculate(Data data)
        {
            using (var algorithm = System.Security.Cryptography.SHA1.Create())
                return new Data(algorithm.ComputeHash(data.Bytes));
        }
    }
}
