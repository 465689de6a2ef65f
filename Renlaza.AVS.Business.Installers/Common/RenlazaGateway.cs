/*
 * Gateway connection settings: host, port and whether SSL is used.
 */
namespace Renlaza.AVS.Common.Entities
{
    public class RenlazaGateway
    {
        public string Host { get; set; }

        public int ServerPort { get; set; }

        public bool EnableSSL { get; set; }
    }
}
