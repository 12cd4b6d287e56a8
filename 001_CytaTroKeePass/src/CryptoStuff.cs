/*
 * Encrypts strings with a password into Base64 and back, and also hashes text and scores password
 * strength. Encrypt derives a Rijndael IV and key with PBKDF2 from the password and a fresh 8-byte
 * random salt, then emits the salt followed by the ciphertext. Decrypt takes the salt from the
 * first 8 bytes and repeats the derivation in the same order. Empty input passes through as an
 * empty string in both directions.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace CytaTro.KeePass
{
    /// <summary>
    /// To encrypt/decrypt your password protect Directory file
    /// </summary>
    internal static class CryptoStuff
    {
        /// <summary>
        /// Encrypts the string value using the specified password
        /// </summary>
        /// <param name="value">A string to encrypt</param>
        /// <param name="password">Password to use</param>
        /// <returns>Encrypted version of the string</returns>
        internal static string Encrypt(this string value, string password)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            ValidateTextData(value, password);
            // Creates a random 8-byte salt. This generator also yields the IV and key, so the salt
            // must be stored with the ciphertext or the data cannot be decrypted.
            var saltGenerator = new Rfc2898DeriveBytes(password, 8);
            byte[] textBytes = Encoding.UTF8.GetBytes(value);
            using (var stream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(stream, GetRijndaelWith(saltGenerator).CreateEncryptor(), CryptoStreamMode.Write))
                {
                    // The salt goes unencrypted to the underlying stream, ahead of any ciphertext.
                    // Example: "abc" pads to one 16-byte block, giving 8 + 16 = 24 bytes and 32
                    // Base64 characters.
                    stream.Write(saltGenerator.Salt, 0, saltGenerator.Salt.Length);
                    cryptoStream.Write(textBytes, 0, textBytes.Length);
                    // Closing flushes the final padded block. ToArray still works on the
                    // MemoryStream after it has been closed.
                    cryptoStream.Close();
                    return Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        /// <summary>
        /// Decrypts the string value using the specified password
        /// </summary>        
        /// <param name="encryptedValue">A string to decrypt</param>
        /// <param name="password">Password to use</param>
        /// <returns>Decrypted version of the string</returns>
        internal static string Decrypt(this string encryptedValue, string password)
        {
            if (string.IsNullOrEmpty(encryptedValue))
            {
                return string.Empty;
            }
            ValidateTextData(encryptedValue, password);
            byte[] rawData = GetRawData(encryptedValue);
            using (var stream = new MemoryStream())
            {
                // A generator rebuilt from the stored salt reproduces the encryptor's IV and key
                // when the password matches.
                using (CryptoStream cryptoStream = new CryptoStream(stream, GetRijndaelWith(new Rfc2898DeriveBytes(password, GetSalt(rawData))).CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cryptoStream.Write(rawData, 8, rawData.Length - 8);
                    cryptoStream.Close();
                    return Encoding.UTF8.GetString(stream.ToArray());
                }

            }
        }

        private static byte[] GetSalt(byte[] rawData)
        {
            byte[] largo = new byte[8];
            for (int i = 0; i < largo.Length; i++)
            {
                largo[i] = rawData[i];
            }
            return largo;
        }

        private static byte[] GetRawData(string value)
        {
            byte[] rawData = Convert.FromBase64String(value);
            if (rawData.Length < 8)
            {
                throw new ArgumentException("Invalid input value");
            }
            return rawData;
        }

        private static void ValidateTextData(string value,
                                             string password)
        {
            // Only the password is checked. A null or empty password stops both Encrypt and
            // Decrypt with ArgumentException.
            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("No password given");
            }
        }

        private static Rijndael GetRijndaelWith(DeriveBytes keyGenerator)
        {
            Rijndael rijndael = Rijndael.Create();
            // IV bytes are drawn before key bytes from one derived sequence, and Decrypt relies on
            // that same order. With the default sizes this is 16 IV bytes and 32 key bytes.
            rijndael.IV = keyGenerator.GetBytes(rijndael.BlockSize / 8);
            rijndael.Key = keyGenerator.GetBytes(rijndael.KeySize / 8);

            return rijndael;
        }

        internal static string CalculateHash(this string plainText)
        {
            // UTF-8 keeps non-ASCII characters distinct, so passwords differing only there hash
            // differently; ASCII text gives the same bytes as in ASCII encoding.
            var textBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

            var hashAlgo = new SHA512Managed();
            // SHA-512 gives 64 bytes, which become 128 uppercase hex characters once the dashes
            // are removed.
            return BitConverter.ToString(hashAlgo.ComputeHash(textBytes)).Replace("-", "");
        }

        internal static int GetPasswordStrength(this string password)
        {
            // Example: "Password1!" scores 10 + 10 for length, +20 for a digit, +20 for a symbol
            // and +20 for mixed case, for 80 in total.
            int strength = password.Length;
            if (password.Length > 8)
            {
                strength += 10;
            }
            int result;
            // Text that parses as an int keeps only the length score: "123456789" gives 9 + 10 =
            // 19.
            if (int.TryParse(password, out result))
            {
                return strength;
            }
            if (Regex.IsMatch(password, "([0-9])"))
            {
                strength += 20;
            }
            if (Regex.IsMatch(password, "[^a-zA-Z0-9]"))
            {
                strength += 20;
            }
            // Text with no mixed case returns here, so the 100 limit below applies only to
            // mixed-case passwords.
            if (password.ToLower() == password || password.ToUpper() == password)
            {
                return strength;
            }
            if (password.ToLower() != password)
            {
                strength += 20;
            }
            if (strength > 100)
            {
                return 100;
            }
            return strength;
        }
    }
}
