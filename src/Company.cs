namespace Evrerel.Core.Models
{
    /// <summary>
    /// A company that flows and forms belong to. (公司)
    /// </summary>
    public class Company : BaseTable
    {
    }
}
