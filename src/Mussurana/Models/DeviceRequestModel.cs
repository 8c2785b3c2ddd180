/*
 * Device input model that adds image, template, site, serial and date of use to the base device
 * fields, with template and site each carried as an Id and a name.
 */
using System;

namespace GALREVAN.Mussurana.Models
{
    public class DeviceRequestModel : DeviceBaseModel
    {
        public string ImageUrl { get; set; }

        public Guid? TemplateId { get; set; }
        public string TemplateName { get; set; }

        public Guid? SiteId { get; set; }
        public string SiteName { get; set; }

        public string Serial { get; set; }
        public DateTime? DateOfUse { get; set; }
    }
}
