/*
 * Paged query for farms with an optional code, an active flag, id and app sets, and organization
 * and administrative area sets.
 */
using GALREVAN.Framework.Common;
using System;
using System.Collections.Generic;

namespace GALREVAN.Mussurana.Models
{
    public class FarmQueryModel : PaginationRequest
    {
        public string Code { get; set; }
        public IEnumerable<Guid> Ids { get; set; }
        public IEnumerable<Guid> AppIds { get; set; }
        public bool? IsActive { get; set; }
        /// <summary>
        /// A List of nullable Guids, unlike the other IEnumerable sets, so it can hold null
        /// elements.
        /// </summary>
        public List<Guid?> OrganizationIds { get; set; }
        public IEnumerable<int?> ProvinceIds { get; set; }
        public IEnumerable<int?> DistrictIds { get; set; }
        public IEnumerable<int?> WardIds { get; set; }
    }
}
