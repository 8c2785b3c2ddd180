/*
 * Device output model with the same extra fields as DeviceRequestModel, plus TemplateObj, which
 * holds a nested template model beside the flat TemplateId and TemplateName.
 */
using System;

namespace GALREVAN.Mussurana.Models
{
    public class DeviceResponseModel : DeviceBaseModel
    {
        public string ImageUrl { get; set; }
        public Guid? TemplateId { get; set; }
        public string TemplateName { get; set; }
        public Guid? SiteId { get; set; }
        public string SiteName { get; set; }
        public string Serial { get; set; }
        public DateTime? DateOfUse { get; set; }
        public DeviceTemplateResponseModel TemplateObj { get; set; }
    }
}
