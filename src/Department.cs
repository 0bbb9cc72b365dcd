namespace Evrerel.Core.Models
{
    /// <summary>
    /// A department that flows cover and that copies go to. (部门)
    /// </summary>
    public class Department : BaseTable
    {
    }
}
