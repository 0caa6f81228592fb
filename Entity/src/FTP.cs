/*
 * Wraps a single existence flag that the constructor sets.
 */
namespace Entity
{
    public class FTP
    {
        public FTP(bool isExist)
        {
            IsExist = isExist;
        }

        public bool IsExist { get; set; }
    }
}
