// Stand-in for the framework's ResponseDeleteModel, which cannot be had.
namespace GALREVAN.Framework.ApiUtils.Responses
{
    /// <summary>
    /// Base of delete responses; the models use none of its members.
    /// </summary>
    public class ResponseDeleteModel
    {
    }
}
