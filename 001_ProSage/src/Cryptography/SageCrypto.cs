namespace Pro.Cryptography {
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Encodes Sage passwords.
    /// </summary>
    public static class SageCrypto {
        /// <summary>
        /// Encodes a password one way, as stored in F_PROTECTIONCPTA.PROT_Pwd: the uppercase hexadecimal SHA-1 of its UTF-8 text.
        /// </summary>
        /// <param name="text">The password.</param>
        /// <returns>The encoded password.</returns>
        public static string Encrypt(string text) {
            using (SHA1 sha1 = SHA1.Create()) {
                StringBuilder result = new StringBuilder();
                foreach (byte b in sha1.ComputeHash(Encoding.UTF8.GetBytes(text))) {
                    result.Append(b.ToString("X2"));
                }
                return result.ToString();
            }
        }
    }
}
