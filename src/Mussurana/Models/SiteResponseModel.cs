/*
 * Site output model with the same members as SiteRequestModel, including string latitude and
 * longitude and the DeviceObjIds list of device Guids.
 */
using System;
using System.Collections.Generic;

namespace GALREVAN.Mussurana.Models
{
    public class SiteResponseModel : SiteBaseModel
    {
        public string ImageUrl { get; set; }
        public string Symbol { get; set; }
        public Guid? FarmId { get; set; }
        public string FarmName { get; set; }
        public DateTime? ActiveTime { get; set; }
        public string Address { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public List<Guid> DeviceObjIds { get; set; }
    }
}
