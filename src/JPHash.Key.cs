namespace DuplicateFileRemover
{
    public partial class JPHash
    {
        /// <summary>
        /// Checks a Japan-edition key hash. No key is known here, so no hash is accepted.
        /// </summary>
        public bool getHash(string md5)
        {
            return false;
        }
    }
}
