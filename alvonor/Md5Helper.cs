using System.Security.Cryptography;
using System.Text;

namespace alvonor
{
    /// <summary>
    /// MD5 digests as lower-case hex text.
    /// </summary>
    public static class Md5Helper
    {
        public static string GetMd5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(data));
            }
        }

        /// <summary>
        /// HMAC-MD5 of the data. Callers give no key, so the key is empty.
        /// </summary>
        public static string GetMd5Hmac(byte[] data)
        {
            using (HMACMD5 hmac = new HMACMD5(new byte[0]))
            {
                return ToHex(hmac.ComputeHash(data));
            }
        }

        private static string ToHex(byte[] hash)
        {
            StringBuilder sb = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
