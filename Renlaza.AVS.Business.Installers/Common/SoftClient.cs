/*
 * Client package data: company and base paths, version and code.
 */
namespace Renlaza.AVS.Common.Entities
{
    public class SoftClient
    {
        public string CompanyPath { get; set; }

        public string BasePath { get; set; }

        public string Version { get; set; }

        public string Code { get; set; }
    }
}
