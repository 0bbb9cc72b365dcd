/*
 * Settable keys that locate a form: company, form id, form code and flow type.
 */
namespace Evrerel.Core.Models
{
    public interface IFormParam
    {
        string CompanyCode { get; set; }
        string FormId { get; set; }
        string FormCode { get; set; }
        string FlowType { get; set; }
    }
}
