// Replacement for EpLibrary.cs's Crypt, written for this program: a deterministic cipher over
// System.Security.Cryptography, so that the same text under the same key gives the same stored
// value (the program's SQL compares stored ciphertext).
using System;
using System.Security.Cryptography;
using System.Text;

namespace EpLibrary.cs
{
    public enum CryptAlgo
    {
        TripleDES,
        AES
    }

    public enum CryptType
    {
        DECRYPT,
        ENCRYPT
    }

    public static class Crypt
    {
        /// <summary>
        /// Encrypts or decrypts data with the key. Both algorithms are reversible; the encrypted
        /// text is Base64.
        /// </summary>
        public static string GetCrypt(CryptAlgo algo, string data, string key, CryptType type)
        {
            bool encrypt = type == CryptType.ENCRYPT;
            using (SymmetricAlgorithm cipher = algo == CryptAlgo.TripleDES ? (SymmetricAlgorithm)System.Security.Cryptography.TripleDES.Create() : Aes.Create())
            {
                byte[] material;
                using (SHA512 sha = System.Security.Cryptography.SHA512.Create())
                {
                    material = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
                }
                byte[] k = new byte[cipher.KeySize / 8];
                byte[] iv = new byte[cipher.BlockSize / 8];
                Array.Copy(material, 0, k, 0, k.Length);
                Array.Copy(material, material.Length - iv.Length, iv, 0, iv.Length);
                cipher.Key = k;
                cipher.IV = iv;
                cipher.Mode = CipherMode.CBC;
                cipher.Padding = PaddingMode.PKCS7;
                if (encrypt)
                {
                    byte[] plain = Encoding.UTF8.GetBytes(data ?? "");
                    using (ICryptoTransform t = cipher.CreateEncryptor())
                    {
                        return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
                    }
                }
                byte[] secret = Convert.FromBase64String(data ?? "");
                using (ICryptoTransform t = cipher.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(secret, 0, secret.Length));
                }
            }
        }
    }
}
