/*
 * Farm input model that adds an organization, province, district and ward, each as a nullable id
 * paired with its name; the area ids are ints and the organization id is a Guid.
 */
using System;

namespace GALREVAN.Mussurana.Models
{
    public class FarmRequestModel : FarmBaseModel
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
