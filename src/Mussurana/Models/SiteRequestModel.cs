/*
 * Site input model that adds image, symbol, farm Id and name, activation time, address, and
 * latitude and longitude as strings, plus a list of device Guids for the site.
 */
using System;
using System.Collections.Generic;

namespace GALREVAN.Mussurana.Models
{
    public class SiteRequestModel : SiteBaseModel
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
