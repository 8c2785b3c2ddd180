// Stand-in for the framework's BaseEntity, which cannot be had.
namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// Base class of framework entities; the models use none of its members.
    /// </summary>
    public class BaseEntity
    {
    }
}
