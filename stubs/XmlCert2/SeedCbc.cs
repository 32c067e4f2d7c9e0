// Part of the crypto toolkit stand-in: the SEED-CBC layout both ends of its protocol share (the server stand-in
// compiles this same file).
using System;
using System.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace BrimeVik
{
    static class SeedCbc
    {
        static readonly SecureRandom random = new SecureRandom();

        /// <summary>SEED-CBC with PKCS7 padding; the IV leads the cipher text.</summary>
        public static byte[] Run(bool encrypt, byte[] key, byte[] data)
        {
            IBufferedCipher cipher = CipherUtilities.GetCipher("SEED/CBC/PKCS7PADDING");
            byte[] iv = new byte[16];
            if (encrypt) random.NextBytes(iv); else Array.Copy(data, iv, 16);
            cipher.Init(encrypt, new ParametersWithIV(new KeyParameter(key), iv));
            if (!encrypt) return cipher.DoFinal(data, 16, data.Length - 16);
            return iv.Concat(cipher.DoFinal(data)).ToArray();
        }
    }
}
