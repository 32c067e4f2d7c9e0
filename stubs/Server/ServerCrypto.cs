// Stand-in for the bank server's crypto: a test CA, the server certificate that opens session keys, the E2E
// certificate that opens E2E fields, user certificate issuing and CMS signature checks. Built on BouncyCastle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using BrimeVik;

namespace BankServer
{
    public class ServerCrypto
    {
        const string E2EMark = "^|BT|^";

        readonly SecureRandom random = new SecureRandom();
        AsymmetricKeyParameter caKey, serverKey, e2eKey;
        X509Certificate caCert, serverCert, e2eCert;

        /// <summary>Keeps each key pair with its certificate in one PEM file of stateDir: ca.pem, server.pem, e2e.pem.</summary>
        public ServerCrypto(string stateDir)
        {
            Directory.CreateDirectory(stateDir);
            LoadOrCreate(Path.Combine(stateDir, "ca.pem"), "테스트인증기관", out caKey, out caCert);
            LoadOrCreate(Path.Combine(stateDir, "server.pem"), "은행서버", out serverKey, out serverCert);
            LoadOrCreate(Path.Combine(stateDir, "e2e.pem"), "은행E2E", out e2eKey, out e2eCert);
        }

        public string ServerCertBase64 { get { return Convert.ToBase64String(serverCert.GetEncoded()); } }

        public string E2ECertBase64 { get { return Convert.ToBase64String(e2eCert.GetEncoded()); } }

        void LoadOrCreate(string path, string name, out AsymmetricKeyParameter key, out X509Certificate cert)
        {
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    PemReader pem = new PemReader(reader);
                    key = ((AsymmetricCipherKeyPair)pem.ReadObject()).Private;
                    cert = (X509Certificate)pem.ReadObject();
                }
                return;
            }
            AsymmetricCipherKeyPair pair = NewKeyPair();
            key = pair.Private;
            cert = Issue(name, pair.Public, 3650, caKey ?? key, caCert);
            using (StreamWriter writer = new StreamWriter(path))
            {
                PemWriter pem = new PemWriter(writer);
                pem.WriteObject(key);
                pem.WriteObject(cert);
            }
        }

        AsymmetricCipherKeyPair NewKeyPair()
        {
            RsaKeyPairGenerator gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(random, 1024));
            return gen.GenerateKeyPair();
        }

        static X509Name Name(string cn)
        {
            return new X509Name(new List<DerObjectIdentifier> { X509Name.CN }, new List<string> { cn });
        }

        X509Certificate Issue(string name, AsymmetricKeyParameter publicKey, int days, AsymmetricKeyParameter signKey, X509Certificate issuer)
        {
            X509V3CertificateGenerator gen = new X509V3CertificateGenerator();
            gen.SetSerialNumber(new BigInteger(63, random));
            gen.SetIssuerDN(issuer == null ? Name(name) : issuer.SubjectDN);
            gen.SetSubjectDN(Name(name));
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddDays(days));
            gen.SetPublicKey(publicKey);
            return gen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", signKey));
        }

        /// <summary>Writes npkiDir/userName/signCert.der and signPri.key (PKCS#8, encrypted with the password).</summary>
        public void IssueUserCert(string npkiDir, string userName, string password)
        {
            AsymmetricCipherKeyPair pair = NewKeyPair();
            string dir = Path.Combine(npkiDir, userName);
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "signCert.der"), Issue(userName, pair.Public, 365, caKey, caCert).GetEncoded());
            byte[] salt = new byte[8];
            random.NextBytes(salt);
            File.WriteAllBytes(Path.Combine(dir, "signPri.key"), EncryptedPrivateKeyInfoFactory.CreateEncryptedPrivateKeyInfo(
                "PBEwithSHA-1and3-keyTripleDES-CBC", password.ToCharArray(), salt, 2048, pair.Private).GetEncoded());
        }

        static byte[] Unseal(AsymmetricKeyParameter key, string base64)
        {
            return new CmsEnvelopedData(Convert.FromBase64String(base64)).GetRecipientInfos().GetRecipients().First().GetContent(key);
        }

        /// <summary>Opens "sealed session key,cipher text" made by the client's MakeINIpluginData.</summary>
        public string OpenRequest(string iniPluginData, out byte[] sessionKey)
        {
            string[] parts = iniPluginData.Split(',');
            sessionKey = Unseal(serverKey, parts[0]);
            return Encoding.UTF8.GetString(SeedCbc.Run(false, sessionKey, Convert.FromBase64String(parts[1])));
        }

        public string SealReply(byte[] sessionKey, string xml)
        {
            return Convert.ToBase64String(SeedCbc.Run(true, sessionKey, Encoding.UTF8.GetBytes(xml)));
        }

        public string OpenField(string value)
        {
            if (!value.StartsWith(E2EMark)) return value;
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string part in value.Substring(E2EMark.Length, value.Length - 2 * E2EMark.Length).Split(','))
            {
                int i = part.IndexOf('=');
                if (i > 0) fields[part.Substring(0, i)] = part.Substring(i + 1);
            }
            byte[] key = Unseal(e2eKey, fields["ENVELOP_DATA"]);
            return Encoding.UTF8.GetString(SeedCbc.Run(false, key, Convert.FromBase64String(fields["ENC_DATA"])));
        }

        public bool VerifySigned(string base64Cms, out string content, out string signerName)
        {
            content = signerName = null;
            try
            {
                CmsSignedData signed = new CmsSignedData(Convert.FromBase64String(base64Cms));
                SignerInformation signer = signed.GetSignerInfos().GetSigners().First();
                X509Certificate cert = signed.GetCertificates().EnumerateMatches(signer.SignerID).First();
                cert.CheckValidity();
                cert.Verify(caCert.GetPublicKey());
                if (!signer.Verify(cert)) return false;
                MemoryStream body = new MemoryStream();
                signed.SignedContent.Write(body);
                content = Encoding.UTF8.GetString(body.ToArray());
                signerName = cert.SubjectDN.GetValueList(X509Name.CN)[0];
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
