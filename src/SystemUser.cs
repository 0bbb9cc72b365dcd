namespace Evrerel.Core.Models
{
    /// <summary>
    /// A user of the system, the target of the User links. (用户)
    /// </summary>
    public class SystemUser : BaseTable
    {
    }
}
