/*
 * Holds connection settings and passes them, together with source and target paths, to a native
 * call that writes a customised installer.
 */
using System;
using System.Runtime.InteropServices;

namespace Renlaza.AVS.Business.Installers.Wrapper
{
    public class CSetupBuilder
    {
        private string m_Host;

        private string m_Company;

        private UInt16 m_Port;

        private bool m_UseSSL;

        #region Public Properties

        public string Host { get { return m_Host; } set { m_Host = value; } }

        public string Company { get { return m_Company; } set { m_Company = value; } }

        public UInt16 Port { get { return m_Port; } set { m_Port = value; } }

        public bool UseSSL { get { return m_UseSSL; } set { m_UseSSL = value; } }

        #endregion

        [DllImport("AVSSetupBuilder", SetLastError = true)]
        private static extern UInt32 Generate(
            string InputFileName,
            string OutputFileName,
            string Host,
            string Company,
            UInt16 Port,
            bool UseSSL);

        #region Public Methods

        /// <summary>
        /// Uses whatever property values are set at call time, so unset strings go as null and an
        /// unset port as 0. Any nonzero native result counts as failure.
        /// </summary>
        public bool Generate(string InputFileName, string OutputFileName)
        {
            UInt32 result =  Generate(InputFileName, OutputFileName, Host, Company, Port, UseSSL);
            return result == 0;
        }

        #endregion
    }
}
