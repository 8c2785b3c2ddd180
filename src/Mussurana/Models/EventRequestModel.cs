/*
 * Event input model that adds the site and device as Id-name pairs, the threshold event text, a
 * decimal measurement value and its unit.
 */
using System;

namespace GALREVAN.Mussurana.Models
{
    public class EventRequestModel : EventBaseModel
    {
        public Guid? SiteId { get; set; }
        public string SiteName { get; set; }
        public Guid? DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string ThresholdEvent { get; set; }
        public decimal MeasurementValue { get; set; }
        public string Unit { get; set; }
    }
}
