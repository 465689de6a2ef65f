// Stand-in for System.Configuration.DpapiProtectedConfigurationProvider ("DataProtectionConfigurationProvider"),
// whose Encrypt/Decrypt throw NotSupportedException under Mono. Registered in the program's own
// configProtectedData under that name; encrypts with System.Security.Cryptography.ProtectedData.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace DpapiProvider
{
    public class DpapiProtectedConfigurationProvider : ProtectedConfigurationProvider
    {
        private DataProtectionScope scope = DataProtectionScope.LocalMachine;
        private byte[] entropy;

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            if (config == null)
            {
                return;
            }

            string machine = config["useMachineProtection"];
            if (machine != null && !bool.Parse(machine))
            {
                this.scope = DataProtectionScope.CurrentUser;
            }

            string keyEntropy = config["keyEntropy"];
            if (!string.IsNullOrEmpty(keyEntropy))
            {
                this.entropy = Encoding.UTF8.GetBytes(keyEntropy);
            }
        }

        public override XmlNode Encrypt(XmlNode node)
        {
            byte[] cipher = ProtectedData.Protect(Encoding.UTF8.GetBytes(node.OuterXml), this.entropy, this.scope);
            var doc = new XmlDocument();
            doc.LoadXml("<EncryptedData><CipherData><CipherValue>" + Convert.ToBase64String(cipher) +
                        "</CipherValue></CipherData></EncryptedData>");
            return doc.DocumentElement;
        }

        public override XmlNode Decrypt(XmlNode encryptedNode)
        {
            // Any node with a CipherValue below it is decrypted here, whereas the framework
            // provider first requires an EncryptedData element and throws otherwise.
            XmlNode value = encryptedNode.SelectSingleNode(".//CipherValue");
            byte[] plain = ProtectedData.Unprotect(Convert.FromBase64String(value.InnerText.Trim()), this.entropy, this.scope);
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(Encoding.UTF8.GetString(plain));
            return doc.DocumentElement;
        }
    }
}
