/*
 * Thin static wrappers that pass a string straight to Encryption.Decrypt or Encryption.Encrypt and
 * return the result unchanged.
 */
namespace LBSERP.Common
{
    using AlriTra.EncryptData;

    public class ConvertEncrypt
    {
        public static string ConvertDecryptString(string PassString)
        {
            return Encryption.Decrypt(PassString);
        }

        public static string ConvertEncryptString(string PassString)
        {
            return Encryption.Encrypt(PassString);
        }
    }
}
