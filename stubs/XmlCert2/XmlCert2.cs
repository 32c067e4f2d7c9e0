// Stand-in for the vendor crypto toolkit (XmlCert2): user certificate list and login, CMS signing,
// SEED-CBC session encryption sealed to the server certificate, and E2E field encryption. Built on BouncyCastle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;

namespace BrimeVik
{
    public static unsafe class XmlCert2
    {
        const string CertFile = "signCert.der", KeyFile = "signPri.key";

        const int ERR_CERT = 0x11, ERR_LOGIN = 0x21, ERR_SIGN = 0x31, ERR_TIME = 0x32, ERR_ENCRYPT = 0x41, ERR_DECRYPT = 0x51;

        static readonly SecureRandom random = new SecureRandom();
        static int lastError;
        static X509Certificate serverCert, userCert;
        static AsymmetricKeyParameter userKey;
        static byte[] sessionKey;
        static List<string> certDirs = new List<string>();
        static Dictionary<string, string> shared = new Dictionary<string, string>();
        static Dictionary<string, byte[]> skidKeys = new Dictionary<string, byte[]>();

        static char* Str(string s) { return (char*)Marshal.StringToHGlobalUni(s); }

        static char* Fail(int code) { lastError = code; return Str(""); }

        public static int GetLastError() { return lastError; }

        #region 인증서 목록

        public static void CreateCertList()
        {
            certDirs.Clear();
            string npki = Path.Combine(Path.GetDirectoryName(typeof(XmlCert2).Assembly.Location), "NPKI");
            if (!Directory.Exists(npki)) return;
            string[] dirs = Directory.GetDirectories(npki);
            Array.Sort(dirs, StringComparer.Ordinal);
            foreach (string dir in dirs)
                if (File.Exists(Path.Combine(dir, CertFile)) && File.Exists(Path.Combine(dir, KeyFile)))
                    certDirs.Add(dir);
        }

        public static int GetCertListSize() { return certDirs.Count; }

        public static void FreeCertList() { certDirs.Clear(); }

        static X509Certificate ListCert(int index)
        {
            return new X509CertificateParser().ReadCertificate(File.ReadAllBytes(Path.Combine(certDirs[index], CertFile)));
        }

        public static char* GetUserName(int index) { return Str(CommonName(ListCert(index).SubjectDN)); }

        public static char* GetIssuerName(int index) { return Str(CommonName(ListCert(index).IssuerDN)); }

        public static char* GetNotAfter(int index) { return Str(ListCert(index).NotAfter.ToLocalTime().ToString("yyyy-MM-dd")); }

        static string CommonName(Org.BouncyCastle.Asn1.X509.X509Name name)
        {
            IList<string> cn = name.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.CN);
            return cn.Count > 0 ? cn[0] : name.ToString();
        }

        public static int LogIn(int index, string password)
        {
            try
            {
                X509Certificate cert = ListCert(index);
                AsymmetricKeyParameter key = PrivateKeyFactory.DecryptKey(password.ToCharArray(), File.ReadAllBytes(Path.Combine(certDirs[index], KeyFile)));
                if (!((RsaKeyParameters)key).Modulus.Equals(((RsaKeyParameters)cert.GetPublicKey()).Modulus))
                    throw new InvalidKeyException();
                userCert = cert;
                userKey = key;
                return 1;
            }
            catch (Exception)
            {
                lastError = ERR_LOGIN;
                return 0;
            }
        }

        #endregion

        #region 서명

        public static char* PKCS7SignData(string alg, string data, string timeURL)
        {
            if (userKey == null) return Fail(ERR_LOGIN);
            DateTime time;
            try
            {
                string digits = "";
                using (StreamReader reader = new StreamReader(WebRequest.Create(timeURL).GetResponse().GetResponseStream()))
                    foreach (char c in reader.ReadToEnd())
                        if (char.IsDigit(c)) digits += c;
                time = DateTime.ParseExact(digits.Substring(0, 14), "yyyyMMddHHmmss", null).ToUniversalTime();
            }
            catch (Exception)
            {
                return Fail(ERR_TIME);
            }
            try
            {
                Attribute signingTime = new Attribute(CmsAttributes.SigningTime, new DerSet(new Time(time)));
                CmsSignedDataGenerator gen = new CmsSignedDataGenerator();
                gen.AddSignerInfoGenerator(new SignerInfoGeneratorBuilder()
                    .WithSignedAttributeGenerator(new DefaultSignedAttributeTableGenerator(new AttributeTable(new Asn1EncodableVector(signingTime))))
                    .Build(new Asn1SignatureFactory(alg.ToUpper().Replace("-", "") + "WITHRSA", userKey), userCert));
                gen.AddCertificate(userCert);
                CmsSignedData signed = gen.Generate(new CmsProcessableByteArray(Encoding.UTF8.GetBytes(data)), true);
                return Str(Convert.ToBase64String(signed.GetEncoded()));
            }
            catch (Exception)
            {
                return Fail(ERR_SIGN);
            }
        }

        #endregion

        #region 세션 암호화

        static X509Certificate ReadPem(string pem)
        {
            X509Certificate cert = new X509CertificateParser().ReadCertificate(Encoding.ASCII.GetBytes(pem));
            if (cert == null) throw new ArgumentException("no certificate");
            return cert;
        }

        public static int LoadCert(string pem)
        {
            try
            {
                serverCert = ReadPem(pem);
                return 1;
            }
            catch (Exception)
            {
                lastError = ERR_CERT;
                return 0;
            }
        }

        /// <summary>CMS EnvelopedData (SEED-CBC) carrying a symmetric key to the certificate's owner.</summary>
        static string SealKey(X509Certificate cert, byte[] key)
        {
            CmsEnvelopedDataGenerator gen = new CmsEnvelopedDataGenerator();
            gen.AddKeyTransRecipient(cert);
            return Convert.ToBase64String(gen.Generate(new CmsProcessableByteArray(key), CmsEnvelopedGenerator.SeedCbc).GetEncoded());
        }

        /// <summary>Text: sealed session key, ',' and the SEED-CBC cipher text of data, both base64.</summary>
        public static char* MakeINIpluginData(int vf, string alg, string data, string timeURL)
        {
            if (serverCert == null || (vf == 1 && userKey == null)) return Fail(ERR_ENCRYPT);
            try
            {
                sessionKey = new byte[16];
                random.NextBytes(sessionKey);
                return Str(SealKey(serverCert, sessionKey) + "," + Convert.ToBase64String(SeedCbc.Run(true, sessionKey, Encoding.UTF8.GetBytes(data))));
            }
            catch (Exception)
            {
                return Fail(ERR_ENCRYPT);
            }
        }

        public static char* Decrypt(string alg, string data)
        {
            try
            {
                return Str(Encoding.UTF8.GetString(SeedCbc.Run(false, sessionKey, Convert.FromBase64String(data))));
            }
            catch (Exception)
            {
                return Fail(ERR_DECRYPT);
            }
        }

        #endregion

        #region E2E

        public static void setSharedAttribute(string name, string value) { shared[name] = value; }

        public static char* getSharedAttribute(string name)
        {
            string value;
            return Str(shared.TryGetValue(name, out value) ? value : "");
        }

        /// <summary>A fresh field key kept under sid, sealed to the E2E certificate.</summary>
        public static char* MakePKCS7EnvelopedData(string sid, string pem, string alg, string data)
        {
            try
            {
                byte[] key = new byte[16];
                random.NextBytes(key);
                string sealedKey = SealKey(ReadPem(pem), key);
                skidKeys[sid] = key;
                return Str(sealedKey);
            }
            catch (Exception)
            {
                return Fail(ERR_ENCRYPT);
            }
        }

        public static char* EncryptWithSKID(string sid, string alg, string data)
        {
            byte[] key;
            if (!skidKeys.TryGetValue(sid, out key)) return Fail(ERR_ENCRYPT);
            return Str(Convert.ToBase64String(SeedCbc.Run(true, key, Encoding.UTF8.GetBytes(data))));
        }

        #endregion
    }
}
