/*
 * Farm output model that mirrors FarmRequestModel: the organization as a Guid, and the province,
 * district and ward as int ids, each paired with a name.
 */
using System;

namespace GALREVAN.Mussurana.Models
{
    public class FarmResponseModel : FarmBaseModel
    {
        public Guid? OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public int? ProvinceId { get; set; }
        public string ProvinceName { get; set; }
        public int? DistrictId { get; set; }
        public string DistrictName { get; set; }
        public int? WardId { get; set; }
        public string WardName { get; set; }
    }
}
