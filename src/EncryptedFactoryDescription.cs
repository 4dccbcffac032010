using System.Text;

namespace Common
{
    /// <summary>
    /// Header in front of the encrypted body of a factory file: the passphrase GUID as 36 UTF-16
    /// characters (CryptographyHelper.GUID_BYTE_LENGTH bytes). CryptographyHelper reads it, checks
    /// the GUID, and skips it when unwrapping the body.
    /// </summary>
    public class EncryptedFactoryDescription
    {
        /// <summary>
        /// Length of the header in bytes.
        /// </summary>
        public const int Size = CryptographyHelper.GUID_BYTE_LENGTH;

        /// <summary>
        /// GUID text of the passphrase; not checked here, callers parse it.
        /// </summary>
        public string PassphraseGUID { get; private set; }

        /// <summary>
        /// Reads the header from the first Size bytes; NUL padding is dropped.
        /// </summary>
        public static EncryptedFactoryDescription FromBytes(byte[] bytes)
        {
            EncryptedFactoryDescription description = new EncryptedFactoryDescription();
            description.PassphraseGUID = Encoding.Unicode.GetString(bytes, 0, Size).TrimEnd('\0');
            return description;
        }
    }
}
