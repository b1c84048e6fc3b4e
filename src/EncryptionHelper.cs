/*
 * Encrypts and decrypts single strings and whole object graphs with AES under a 128-bit key
 * derived from two strings, and makes a short numeric hash of a string. GetHashKey builds the key,
 * and Encrypt and Decrypt convert between UTF-8 text and Base64 ciphertext. EncryptObject and
 * DecryptObject apply these to a lone string, or walk an object's public properties by reflection
 * and rewrite them in place. Both directions need the same two strings, because the key and the IV
 * come only from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Security.Cryptography;
using System.IO;

namespace EAManager
{
    public static class EncryptionHelper
    {
        /// <summary>
        /// PBKDF2 uses whiteKey as the password and the UTF-8 bytes of blackKey as the salt, so the
        /// same pair always yields the same 16 bytes, which lets Decrypt undo Encrypt. The
        /// constructor throws if the salt is shorter than 8 bytes.
        /// </summary>
        public static byte[] GetHashKey(string whiteKey, string blackKey)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            byte[] blackKeyBytes = encoding.GetBytes(blackKey);
            
            // Let us salt it before hashing
            Rfc2898DeriveBytes saltGenerator = new Rfc2898DeriveBytes(whiteKey, blackKeyBytes);
            // Generate 128 bit Key
            return saltGenerator.GetBytes(16); 
        }

        /// <summary>
        /// A string argument is not changed; its decrypted value comes back as a new object, so
        /// callers must use the return value. Any other object is changed in place and returned as
        /// the same reference.
        /// </summary>
        public static object DecryptObject(object obj, string whiteKey, string blackKey)
        {
            byte[] key = GetHashKey(whiteKey, blackKey);
            // Check if it is String or not
            if (obj.GetType() == typeof(string))
            {
                string strObj = (string)obj;
                obj = EncryptionHelper.Decrypt(key, strObj);
            }
            else
            {
                // Get Properties
                System.Reflection.PropertyInfo[] propertyInfo = obj.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();
                object datum = null;
                // Value-typed properties are skipped. A List is recursed into, but its elements
                // are never reached, because its only non-indexer public properties are ints.
                foreach (System.Reflection.PropertyInfo property in propertyInfo)
                {
                    // Check for Type of property
                    if (property.PropertyType == typeof(string))
                    {
                        datum = obj.GetType().GetProperty(property.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(obj, null);
                        string temp = (string)datum;
                        // Null and empty strings are left as they are.
                        if (!string.IsNullOrEmpty(temp))
                        {
                            property.SetValue(obj, EncryptionHelper.Decrypt(key, temp), null);
                        }
                    }
                    else if (property.PropertyType == typeof(Dictionary<string, string>) && property.GetValue(obj, null) != null)
                    {
                        Dictionary<string, string> dict = obj.GetType().GetProperty(property.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(obj, null) as Dictionary<string, string>;
                        Dictionary<string, string> updatedDict = new Dictionary<string, string>();
                        foreach (string existingKey in dict.Keys)
                        {
                            // The keys are decrypted as well, so the dictionary is rebuilt rather
                            // than edited. Each key that fails to decrypt becomes an empty string,
                            // so a second such key makes Add throw ArgumentException.
                            updatedDict.Add(EncryptionHelper.Decrypt(key, existingKey), EncryptionHelper.Decrypt(key, dict[existingKey]));
                        }
                        property.SetValue(obj, updatedDict, null);
                    }
                    else if (!property.PropertyType.IsValueType)
                    {
                        datum = obj.GetType().GetProperty(property.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(obj, null);
                        // Call decryption on child object
                        if (datum != null)
                        {
                            // The child is changed in place, so the return value is not needed.
                            // The key is derived again for each child.
                            EncryptionHelper.DecryptObject(datum, whiteKey, blackKey);
                        }
                    }
                }
            }

            return obj;
        }

        public static string Decrypt(byte[] key, string encryptedString)
        {
            string plaintext = "";
            //get a AES symmetric crypto provider
            AesManaged aes = new AesManaged();

            // This call sits outside the try, so input that is not valid Base64 throws
            // FormatException instead of returning an empty string.
            byte[] dataToDecrypt = Convert.FromBase64String(encryptedString);

            aes.Key = key;
            // The 16-byte key also serves as the IV, which matches the AES block size.
            aes.IV = key;

            //setup our stream used to hold the decrypted data
            MemoryStream ms = new MemoryStream();

            CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write);
            //decrypt the data
            try
            {
                cs.Write(dataToDecrypt, 0, dataToDecrypt.Length);
                cs.Flush();
                // Closing the stream transforms the final block and strips its padding, so only
                // after this does ms hold the whole plaintext. ToArray still works on a closed
                // MemoryStream.
                cs.Close();
                //get the data from the stream into a bytearray
                byte[] decryptBytes = ms.ToArray();
                //convert the bytes into our decrypted string
                plaintext = Encoding.UTF8.GetString(decryptBytes, 0, decryptBytes.Length);
            }
            catch
            {
               // A wrong key or damaged ciphertext ends up here and gives an empty string, the
               // same result as an empty plaintext.
               plaintext = string.Empty;
            }
            //return the decrypted data

            return plaintext;
        }

        /// <summary>
        /// Mirrors DecryptObject step for step, with Encrypt in place of Decrypt.
        /// </summary>
        public static object EncryptObject(object obj, string whiteKey, string blackKey)
        {
            byte[] key = GetHashKey(whiteKey, blackKey);
            // Check if it is String or not
            if (obj.GetType() == typeof(string))
            {
                string strObj = (string)obj;
                obj = EncryptionHelper.Encrypt(key, strObj);
            }
            else
            {
                // Get Properties
                System.Reflection.PropertyInfo[] propertyInfo = obj.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();
                object datum = null;
                foreach (System.Reflection.PropertyInfo property in propertyInfo)
                {
                    // Check for Type of property
                    if (property.PropertyType == typeof(string))
                    {
                        datum = obj.GetType().GetProperty(property.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(obj, null);
                        string temp = (string)datum;
                        if (!string.IsNullOrEmpty(temp))
                        {
                            property.SetValue(obj, EncryptionHelper.Encrypt(key, temp), null);
                        }
                    }
                    else if (property.PropertyType == typeof(Dictionary<string, string>) && property.GetValue(obj, null) != null)
                    {
                        Dictionary<string, string> dict = obj.GetType().GetProperty(property.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(obj, null) as Dictionary<string,string>;
                        Dictionary<string, string> updatedDict = new Dictionary<string, string>();
                        foreach (string existingKey in dict.Keys)
                        {
                            // The IV is fixed by the key, so distinct plaintexts always give
                            // distinct ciphertexts, and the encrypted keys stay unique for Add.
                            updatedDict.Add(EncryptionHelper.Encrypt(key, existingKey), EncryptionHelper.Encrypt(key, dict[existingKey]));
                        }
                        property.SetValue(obj, updatedDict, null);
                    }
                    else if (!property.PropertyType.IsValueType)
                    {
                        datum = obj.GetType().GetProperty(property.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(obj, null);
                        // Call encryption on child object
                        if (datum != null)
                        {
                            EncryptionHelper.EncryptObject(datum, whiteKey, blackKey);
                        }
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// With the default CBC mode and PKCS7 padding, n UTF-8 bytes become 16 × (n / 16 rounded
        /// down + 1) bytes. For example, "abc" is 3 bytes, which pads to 16 bytes and gives 24
        /// Base64 characters.
        /// </summary>
        public static string Encrypt(byte[] key, string dataToEncrypt)
        {
            //get a AES symmetric crypto provider
            AesManaged aes = new AesManaged();

            aes.Key = key;
            aes.IV = key;

            //setup the memory stream to receive the encrypted data
            MemoryStream ms = new MemoryStream();
            //get an encryptor from our AES provider
            CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write);
            //get the data to be encrypted into a byte array
            byte[] byteData = System.Text.Encoding.UTF8.GetBytes(dataToEncrypt);
            //write our encrypted data out
            cs.Write(byteData, 0, byteData.Length);
            // Pads and writes the last block, so ms holds the complete ciphertext before it is
            // read.
            cs.FlushFinalBlock();
            //output the base64 encrypted string
            cs.Close();

            return Convert.ToBase64String(ms.ToArray());
        }

        public static string HashString(string str)
        {
            ulong hash = 7;
            foreach (char c in str)
            {
                // Each step computes hash × 33 XOR c, starting from 7, and ulong overflow wraps in
                // the default unchecked context. For example, "a" gives 231 ^ 97 = 134, and "ab"
                // gives 4422 ^ 98 = 4388. An empty string returns "7", and a null one throws.
                hash = ((hash << 5) + hash) ^ c;
            }
            // Only the low 32 bits are kept, so the returned text can start with a minus sign.
            int hashInt = unchecked((int)hash);

            return hashInt.ToString();
        }
    }
}
