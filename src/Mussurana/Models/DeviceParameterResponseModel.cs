/*
 * Response-side name for the parameter model, with no members of its own.
 */
namespace GALREVAN.Mussurana.Models
{
    public class DeviceParameterResponseModel : DeviceParameterBaseModel
    {
    }
}
