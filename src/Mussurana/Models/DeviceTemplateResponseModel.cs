namespace GALREVAN.Mussurana.Models
{
    /// <summary>
    /// Empty subclass; a template carries the same fields and thresholds as DeviceBaseModel.
    /// </summary>
    public class DeviceTemplateResponseModel : DeviceBaseModel
    {
    }
}
