// Stand-in for the maker's string hiding library (AlriTra.EncryptData). It decodes and encodes
// nothing: every call gives an empty string and none throws, so hidden settings stay unread.
namespace AlriTra.EncryptData
{
    public class Encryption
    {
        public static string Encrypt(string value)
        {
            return "";
        }

        public static string Decrypt(string value)
        {
            return "";
        }
    }
}
