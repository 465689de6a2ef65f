/*
 * Carries the denied extensions and the mail server settings as plain strings, filled either from
 * explicit values or from the denyExtensions, hostMail, portMail, userMail and pwdMail appSettings
 * entries of a loaded configuration. No constructor sets Autenticate, so it holds a value only
 * after its setter runs. Nothing is validated or converted, so PortMail stays text and an empty or
 * malformed value passes through unchanged.
 */
using System.Configuration;

namespace Renlaza.AVS.WebConfigurator.Data.Objects
{
    public class ConfigurationInfo
    {
        private string extensions;
        private string hostMail;
        private string portMail;
        private string userMail;
        private string pwdMail;
        private string _autenticate;


        public string Extensions
        {
            get
            {
                return this.extensions;
            }
            set
            {
                this.extensions = value;
            }
        }

        public string HostMail
        {
            get
            {
                return this.hostMail;
            }
            set
            {
                this.hostMail = value;
            }
        }

        public string PortMail
        {
            get
            {
                return this.portMail;
            }
            set
            {
                this.portMail = value;
            }
        }

        public string UserMail
        {
            get
            {
                return this.userMail;
            }
            set
            {
                this.userMail = value;
            }
        }

        public string PwdMail
        {
            get
            {
                return this.pwdMail;
            }
            set
            {
                this.pwdMail = value;
            }
        }

        public string Autenticate
        {
            get
            {
                return _autenticate;
            }
            set { _autenticate = value; }
        }


        /// <summary>
        /// Leaves every field null until the properties are assigned.
        /// </summary>
        public ConfigurationInfo()
        {
        }

        /// <summary>
        /// Stores the arguments as given, nulls included, while Autenticate stays null.
        /// </summary>
        public ConfigurationInfo(string extensions, string hostMail, string portMail, string userMail, string pwdMail)
        {
            this.extensions = extensions;
            this.hostMail = hostMail;
            this.portMail = portMail;
            this.userMail = userMail;
            this.pwdMail = pwdMail;
        }

        /// <summary>
        /// Each of the five keys must already exist in appSettings, because reading Value on a
        /// missing entry throws instead of giving a default.
        /// </summary>
        public ConfigurationInfo(System.Configuration.Configuration config)
        {
            this.extensions = config.AppSettings.Settings["denyExtensions"].Value;
            this.hostMail = config.AppSettings.Settings["hostMail"].Value;
            this.portMail = config.AppSettings.Settings["portMail"].Value;
            this.userMail = config.AppSettings.Settings["userMail"].Value;
            this.pwdMail = config.AppSettings.Settings["pwdMail"].Value;
        }
    }
}
