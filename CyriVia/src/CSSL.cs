using System;
using System.Security.Cryptography;
using System.Text;

namespace JalridorComUtils
{
    /// <summary>
    /// Cifra e decifra os textos guardados (senhas) com AES-256: a chave é o SHA-256 do texto da
    /// chave e o IV o seu MD5; o resultado vai em base64.
    /// </summary>
    public class CSSL
    {
        private SymmetricAlgorithm BuildAes(string key)
        {
            Aes aes = Aes.Create();
            byte[] bKey = Encoding.UTF8.GetBytes(key);
            using (SHA256 sha = SHA256.Create()) { aes.Key = sha.ComputeHash(bKey); }
            using (MD5 md5 = MD5.Create()) { aes.IV = md5.ComputeHash(bKey); }
            return aes;
        }

        public string Encrypt(string text, string key)
        {
            using (SymmetricAlgorithm aes = BuildAes(key))
            using (ICryptoTransform ct = aes.CreateEncryptor())
            {
                byte[] bText = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(ct.TransformFinalBlock(bText, 0, bText.Length));
            }
        }

        public string Decrypt(string text, string key)
        {
            if (text.Length == 0)
            {
                return "";
            }
            using (SymmetricAlgorithm aes = BuildAes(key))
            using (ICryptoTransform ct = aes.CreateDecryptor())
            {
                byte[] bText = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(ct.TransformFinalBlock(bText, 0, bText.Length));
            }
        }
    }
}
