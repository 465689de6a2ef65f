/*
 * Defines an entity holding only a client code string, which installer generation takes as input.
 */
namespace Renlaza.AVS.Common.Entities
{
    public class Company
    {
        public string ClientCode { get; set; }
    }
}
