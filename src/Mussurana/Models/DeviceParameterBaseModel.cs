/*
 * Reuses the DeviceParameter entity's members unchanged as the shared parameter model.
 */
using GALREVAN.Mussurana.Entities;

namespace GALREVAN.Mussurana.Models
{
    public class DeviceParameterBaseModel : DeviceParameter
    {
    }
}
