/*
 * Wraps the native installer verification call, retrying with a larger version buffer until the
 * version fits, and keeps the reported type and version on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Renlaza.AVS.Business.Installers.Wrapper
{
    public class CPackage
    {
        private string m_Version;

        private UInt32 m_Type;

        public string Version { get { return m_Version; } }

        public UInt32 Type { get { return m_Type; } }

        [DllImport("AVSSetupBuilder.dll", SetLastError = true)]
        static extern UInt32 Verify(
            string InputFileName,
            out UInt32 Type,
            StringBuilder Version,
            out UInt32 VersionSize);

        #region Public Methods

        public bool Verify(string FileName)
        {
            UInt32 Result, OutputLength;

            StringBuilder sbVersion = new StringBuilder();
            OutputLength = 0;
            Result = (UInt32)0xFFFF;

            do
            {
                // Capacity is one more than the last reported length. It is 1 on the first pass;
                // if that call returns 122 with a length of 8, the next pass uses 9.
                sbVersion.Capacity = (int)(++OutputLength);
                Result = Verify(
                        FileName,
                        out m_Type,
                        sbVersion,
                        out OutputLength);
            } while (Result == 122); //ERROR_INSUFFICIENT_BUFFER

            // m_Version changes only on success, while m_Type is overwritten by every call,
            // including failing ones.
            if (Result == 0) m_Version = sbVersion.ToString();

            return Result == 0;
        }

        #endregion
    }
}
