/*
 * Hashes the UTF-8 bytes of a string with MD5 and returns the digest as hex text.
 */
using System;
using System.Text;

namespace Maticsoft.Common
{
    public class MD5
    {
        public static string MD5CONVNET(string str)
        {
            byte[] hash = System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(str));
            // Convert.ToHexString gives 32 uppercase characters.
            return Convert.ToHexString(hash);
        }
    }
}
