namespace Evrerel.Core.Models
{
    /// <summary>
    /// A system parameter that users keep their own settings for. (系统参数)
    /// </summary>
    public class SystemParameter : BaseTable
    {
    }
}
