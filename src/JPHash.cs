/*
 * Declares a partial class that has only an empty public constructor.
 */
namespace DuplicateFileRemover
{
    public partial class JPHash
    {
        public JPHash()
        {
            
        }
    }
}
