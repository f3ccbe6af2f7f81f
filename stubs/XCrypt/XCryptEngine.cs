// Stand-in for the outside XCrypt library, which no package registry here serves. It holds only
// what Form1 calls: the engine set to MD5 and Encrypt, which returns the text's MD5 digest.
namespace XCrypt
{
    using System.Security.Cryptography;
    using System.Text;

    public class XCryptEngine
    {
        public enum AlgorithmType
        {
            MD5
        }

        /// <summary>
        /// MD5 is the only algorithm this stand-in has, so the choice needs no storing.
        /// </summary>
        public XCryptEngine(AlgorithmType algorithm)
        {
        }

        /// <summary>
        /// Returns the MD5 digest of the UTF-8 text as lower-case hexadecimal.
        /// </summary>
        public string Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder builder = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    builder.Append(b.ToString("x2"));
                }
                return builder.ToString();
            }
        }
    }
}
