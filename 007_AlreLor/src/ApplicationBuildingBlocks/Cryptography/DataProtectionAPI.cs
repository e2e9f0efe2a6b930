/*
 * Encrypts and decrypts Data values by delegating to one DataProtector built in the constructor.
 * Each constructor fixes the protector's algorithm, and one also passes an entropy string. Encrypt
 * and Decrypt take the Bytes of the input, run them through that protector and wrap the result in
 * a new Data.
 */
namespace AlreLor.ApplicationBuildingBlocks.Cryptography
{
    public class DataProtectionAPI
    {
        /// <summary>
        /// Read only by the parameterless constructor; the other constructors pass their own
        /// algorithm instead.
        /// </summary>
        private AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.CryptographyAlgorithm _Store = AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.CryptographyAlgorithm.TripleDES;
        private bool _UseMachineKeystore = true;
        private AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.DataProtector _dpapi;

        public DataProtectionAPI()
        {
            _dpapi = new AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.DataProtector(_Store);
        }
        public DataProtectionAPI(AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.CryptographyAlgorithm store)
        {
            _dpapi = new AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.DataProtector(store);
        }
        public DataProtectionAPI(AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.CryptographyAlgorithm store, string entropy)
        {
            _dpapi = new AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.DataProtector(store, entropy);
        }
        /// <summary>
        /// Reads the algorithm from the protector, so it reports the constructor argument rather
        /// than the _Store field.
        /// </summary>
        public AlreLor.ApplicationBuildingblocks.Cryptography.DPAPI.CryptographyAlgorithm Store
        {
            get
            {
                return _dpapi.Algorithm;
            }
        }
        /// <summary>
        /// Passes straight through to the protector's Entropy, with no copy kept here.
        /// </summary>
        public string Entropy
        {
            get
            {
                return _dpapi.Entropy;
            }
            set
            {
                _dpapi.Entropy = value;
            }
        }
        /// <summary>
        /// A null argument throws NullReferenceException when Bytes is read.
        /// </summary>
        public ApplicationBuildingBlocks.Data Encrypt(ApplicationBuildingBlocks.Data d)
        {
            return new ApplicationBuildingBlocks.Data(_dpapi.Encrypt(d.Bytes));
        }
        /// <summary>
        /// Needs a protector set up with the same algorithm and entropy as the one that encrypted
        /// the bytes.
        /// </summary>
        public ApplicationBuildingBlocks.Data Decrypt(ApplicationBuildingBlocks.Data encryptedData)
        {
            return new ApplicationBuildingBlocks.Data(_dpapi.Decrypt(encryptedData.Bytes));
        }
    }
}
