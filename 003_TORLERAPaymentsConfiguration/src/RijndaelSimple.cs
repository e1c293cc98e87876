/*
 * Encrypts and decrypts strings with 128-bit Rijndael, using a key and IV held as 16-character
 * strings that are turned into bytes by UTF-8 on each call. The constructor and both property
 * setters apply the same null and length checks, so an instance never holds a key or IV of another
 * length. Encrypt returns Base64 text, and Decrypt expects that same Base64 form made with the
 * same key and IV.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace TORLERA.Payments.Configuration
{
    /// <summary>
    /// Provides easy methods for using the globally available Rijndael (AES) encryption technique 
    /// </summary>
    public class RijndaelSimple
    {
        private String key = "";
        private String iv = "";

        public RijndaelSimple(String Key, String IV)
        {
            // The check counts characters: a 16-character ASCII key becomes 16 UTF-8 bytes, which
            // are the 128 bits that KeySize expects.
            if (Key == null)
            {
                throw new ArgumentNullException("value", "Encryption key cannot be null!");
            }
            else if (Key.Length != 16)
            {
                throw new ArgumentException("Key length must be 128 bits", "value");
            }

            if (IV == null)
            {
                throw new ArgumentNullException("value", "Initial Vector cannot be null!");
            }
            else if (IV.Length != 16)
            {
                throw new InvalidOperationException("Initial Vector length must be 128 bits");
            }

            key = Key;
            iv = IV;
        }

        public String Key
        {
            get
            {
                return key;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Encryption key cannot be null!");
                }
                else if (value.Length != 16)
                {
                    throw new ArgumentException("Key length must be 128 bits", "value");
                }

                key = value;
            }
        }

        public String IV
        {
            get
            {
                return iv;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Initial Vector cannot be null!");
                }
                if (value.Length != 16)
                {
                    throw new InvalidOperationException("Initial Vector length must be 128 bits");
                }

                iv = value;
            }
        }

        public String Encrypt(String input)
        {
            if (input == null) { throw new ArgumentNullException("input"); }

            // Mode and padding are left at their defaults, CBC with PKCS7, so Decrypt must use the
            // same defaults.
            Rijndael rijndaelAlgorithm = Rijndael.Create();
            rijndaelAlgorithm.KeySize = 128;
            rijndaelAlgorithm.BlockSize = 128;

            ICryptoTransform encryptor = rijndaelAlgorithm.CreateEncryptor(UTF8Encoding.UTF8.GetBytes(Key), UTF8Encoding.UTF8.GetBytes(IV));
            MemoryStream cipherStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(cipherStream, encryptor, CryptoStreamMode.Write);
            StreamWriter plaintextWriter = new StreamWriter(cryptoStream);

            plaintextWriter.Write(input);
            // The writer buffers text, so it must be flushed into the crypto stream before
            // FlushFinalBlock pads and writes the last block. Without FlushFinalBlock, the last
            // block would be missing from the output.
            plaintextWriter.Flush();
            cryptoStream.FlushFinalBlock();

            // Padding always adds at least one byte: a 5-byte input gives 16 cipher bytes and 24
            // Base64 characters, while a 16-byte input gives 32 bytes and 44 characters.
            String returnValue = Convert.ToBase64String(cipherStream.ToArray());
            cryptoStream.Close();
            return returnValue;
        }

        public String Decrypt(String input)
        {
            if (input == null) { throw new ArgumentNullException("input"); }

            String returnValue = "";
            try
            {
                Rijndael rijndaelAlgorithm = Rijndael.Create();
                rijndaelAlgorithm.KeySize = 128;
                rijndaelAlgorithm.BlockSize = 128;

                ICryptoTransform decryptor = rijndaelAlgorithm.CreateDecryptor(UTF8Encoding.UTF8.GetBytes(Key), UTF8Encoding.UTF8.GetBytes(IV));

                MemoryStream cipherStream = new MemoryStream(Convert.FromBase64String(input));
                CryptoStream cryptoStream = new CryptoStream(cipherStream, decryptor, CryptoStreamMode.Read);
                StreamReader plaintextReader = new StreamReader(cryptoStream);
                returnValue = plaintextReader.ReadToEnd();
                cryptoStream.Close();
            }
            catch (Exception ex)
            {
                // Bad Base64, or a failure during decryption such as bad padding, reaches the
                // caller as this one exception type, with the cause kept as the inner exception.
                throw new CryptographicException("The value could not be decrypted.", ex);
            }
            return returnValue;
        }
    }
}
