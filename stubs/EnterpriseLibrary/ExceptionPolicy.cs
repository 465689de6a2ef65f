// Stand-in for Enterprise Library's Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionPolicy
// (only HandleException(Exception, string) is used). It applies the named policy from the program's
// configuration section "exceptionHandling": the entry for the most specific exception type runs its
// logging handlers and its postHandlingAction decides the answer (None: false, NotifyRethrow: true,
// ThrowNewException: throws the handled exception).
using System;
using System.Configuration;
using System.Diagnostics;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public static class ExceptionPolicy
    {
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            if (exceptionToHandle == null)
            {
                throw new ArgumentNullException("exceptionToHandle");
            }

            var settings = ConfigurationManager.GetSection("exceptionHandling") as XmlNode;
            XmlElement policy = null;
            if (settings != null)
            {
                foreach (XmlElement candidate in settings.SelectNodes("exceptionPolicies/add"))
                {
                    if (candidate.GetAttribute("name") == policyName)
                    {
                        policy = candidate;
                    }
                }
            }

            if (policy == null)
            {
                throw new ConfigurationErrorsException("The exception policy '" + policyName + "' is not configured.");
            }

            for (Type type = exceptionToHandle.GetType(); type != null; type = type.BaseType)
            {
                foreach (XmlElement entry in policy.SelectNodes("exceptionTypes/add"))
                {
                    if (Type.GetType(entry.GetAttribute("type"), false) == type)
                    {
                        return Apply(entry, exceptionToHandle);
                    }
                }
            }

            // No entry covers this exception: the caller is told to rethrow it.
            return true;
        }

        private static bool Apply(XmlElement entry, Exception exception)
        {
            foreach (XmlElement handler in entry.SelectNodes("exceptionHandlers/add"))
            {
                string type = handler.GetAttribute("type");
                if (!type.Contains("LoggingExceptionHandler"))
                {
                    throw new ConfigurationErrorsException("Unknown exception handler type '" + type + "'.");
                }

                Trace.TraceError("{0}: {1}", handler.GetAttribute("title"), exception);
            }

            switch (entry.GetAttribute("postHandlingAction"))
            {
                case "None":
                    return false;
                case "ThrowNewException":
                    throw exception;
                default:
                    return true;
            }
        }
    }
}
