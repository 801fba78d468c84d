/*
 * Hashes a Guid salted with a fixed Guid into a Base64 string, and encrypts or decrypts strings
 * with DES, using a key and IV cut from one fixed Base64 constant. The public encrypt and decrypt
 * methods each decode that constant, split its 16 bytes into an 8-byte key and an 8-byte IV, then
 * pass them to a private stream helper. Encryption writes text through a CryptoStream into memory
 * and returns Base64; decryption reverses this, so only output from the encrypt method can be read
 * back.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace MoneyControlDesktop
{
    //This class is a convenience class that includes methods to hash a guid and to encrypt and decrypt strings
    public class GenXa24Ax
    {
        //predefined guid that is combined with the given guid before hashing
        private const string CONST_GUID = "757D065F-71FC-4fed-BF94-C0CC1FA2AE4C";
        //shared key: the first 8 bytes are the DES key, the last 8 bytes the IV
        private const string UNIFIED_KEY = "UGxhY2Vob2xkZXJLZXkxMg==";
        
        //Turns a guid into its hashed computer friendly version
        public string Ha534Xo(Guid guid) {
            // Guid byte arrays are 16 bytes each, so tab holds 32 bytes: the given guid followed
            // by the fixed guid.
            byte[] a = guid.ToByteArray();
            Guid o = new Guid(GenXa24Ax.CONST_GUID);
            byte[] ab = o.ToByteArray();
            byte[] tab = new byte[a.Length + ab.Length];
            for (int i = 0; i < a.Length; i++) tab[i] = a[i];
            for (int i = 0; i < ab.Length; i++) tab[a.Length + i] = ab[i];
            SHA256Managed csp = new SHA256Managed();
            byte[] hash = csp.ComputeHash(tab);
            // The 32-byte SHA-256 hash is followed by the 16 fixed-guid bytes, which gives 48
            // bytes and a 64-character Base64 string with no padding.
            byte[] result = new byte[hash.Length + ab.Length];
            for (int i = 0; i < hash.Length; i++) result[i] = hash[i];
            for (int i = 0; i < ab.Length; i++) result[hash.Length + i] = ab[i];
            string ret = System.Convert.ToBase64String(result);
            return ret;
        }

        public string EnT352axTo(string data) {
            byte[] key64 = new byte[8];
            byte[] keyIV = new byte[8];
            byte[] key = System.Convert.FromBase64String(GenXa24Ax.UNIFIED_KEY);
            // The constant must decode to exactly 16 bytes, or the split below would have nothing
            // to fill the IV from.
            if(!(key.Length == 16)) {
                throw new Exception("Invalid Unified DES Key.  Must be 16 bytes");
            }
            Buffer.BlockCopy(key, 0, key64, 0, 8);
            Buffer.BlockCopy(key, 8, keyIV, 0, 8);
            return PrimEncryptString(data, key64, keyIV);
        }

        public string DeT253xaoTo(string encData) {
            byte[] key64 = new byte[8];
            byte[] keyIV = new byte[8];
            byte[] key = System.Convert.FromBase64String(GenXa24Ax.UNIFIED_KEY);
            if (!(key.Length == 16)) {
                throw new Exception("Invalid Unified DES Key.  Must be 16 bytes");
            }
            Buffer.BlockCopy(key, 0, key64, 0, 8);
            Buffer.BlockCopy(key, 8, keyIV, 0, 8);
            return PrimDecryptString(encData, key64, keyIV);
        }

        private string PrimEncryptString(string value, byte[] key64, byte[] keyIV) {
            string ret = string.Empty;
            // Empty input returns an empty string without encrypting, and a null value throws when
            // its Length is read.
            if (!(0 == value.Length)) {
                DESCryptoServiceProvider csp = new DESCryptoServiceProvider();
                using (MemoryStream ms = new MemoryStream()) {
                    using (CryptoStream cs = new CryptoStream(ms, csp.CreateEncryptor(key64, keyIV), CryptoStreamMode.Write)) {
                        using (StreamWriter sw = new StreamWriter(cs)) {
                            sw.Write(value);
                            sw.Flush();
                            // The padded last block is written only here, so reading the buffer
                            // before this call would lose the end of the data.
                            cs.FlushFinalBlock();
                            // GetBuffer returns the whole internal array, which can be longer than
                            // the data, so only ms.Length bytes are encoded.
                            ret = System.Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
                        }
                    }
                }
            }
            return ret;
        }

        private string PrimDecryptString(string value, byte[] key64, byte[] keyIV) {
            string ret = string.Empty;
            if (!(0 == value.Length)) {
                DESCryptoServiceProvider csp = new DESCryptoServiceProvider();
                // Input that is not valid Base64 throws FormatException here.
                byte[] result = System.Convert.FromBase64String(value);
                using (MemoryStream ms = new MemoryStream(result)) {
                    using (CryptoStream cs = new CryptoStream(ms, csp.CreateDecryptor(key64, keyIV), CryptoStreamMode.Read)) {
                        using (StreamReader sr = new StreamReader(cs)) {
                            // The reader and the writer both use their default UTF-8 encoding, so
                            // the decrypted bytes decode back to the original text.
                            ret = sr.ReadToEnd();
                        }
                    }
                }
            }
            return ret;
        }       
    }
}
