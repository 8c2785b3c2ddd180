/*
 * Request-side name for the parameter model, with no members of its own.
 */
namespace GALREVAN.Mussurana.Models
{
    public class DeviceParameterRequestModel : DeviceParameterBaseModel
    {
    }
}
