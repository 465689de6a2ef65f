// Stand-in for Enterprise Library's ExceptionHandlingSettings section type: hands the
// "exceptionHandling" section to ExceptionPolicy as its XML.
using System.Configuration;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    public class ExceptionHandlingSettings : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            return section;
        }
    }
}
