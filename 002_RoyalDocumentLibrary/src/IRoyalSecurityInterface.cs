using System;

namespace RoyalDocumentLibrary
{
    public interface IRoyalSecurityInterface
    {
        /// <summary>
        /// When useStaticKey is true an empty password selects the built-in key, as the parameter
        /// name states.
        /// </summary>
        String Encrypt(String decryptedValue, Boolean useStaticKey, String passwordOrEmptyForStaticKey);

        String Decrypt(String encryptedValue, Boolean useStaticKey, String passwordOrEmptyForStaticKey);

        /// <summary>
        /// This function tries to decrypt the value and returns whether the decryption was succesfull.
        /// </summary>
        /// <param name="encryptedValue"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        Boolean TryDecrypt(String encryptedValue, String password);

        /// <summary>
        /// This function either generates a new hash based on a given password or repeats the hashing for existing hash when provided.
        /// </summary>
        /// <param name="password"></param>
        /// <param name="hash"></param>
        /// <returns></returns>
        String GetPasswordHash(String password, String hash = "");

        Boolean VerifyPassword(RoyalDocument document, String password);

        Byte[] GetSecureContainerContent(SecureContainerConfiguration config);

        SecureContainerConfiguration GetSecureContainerFromRawData(Byte[] content, String password);

        String GetFirstEncryptedValue(RoyalDocument document);
    }
}
