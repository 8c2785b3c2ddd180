/*
 * Query shape for device lists that adds optional criteria to the paging inherited from
 * PaginationRequest. Template and site come in both single-value and collection forms, and
 * nullable members let any criterion stay unset.
 */
using GALREVAN.Framework.Common;
using System;
using System.Collections.Generic;

namespace GALREVAN.Mussurana.Models
{
    public class DeviceQueryModel : PaginationRequest
    {
        public string Code { get; set; }
        public string Serial { get; set; }
        public bool? IsActive { get; set; }
        public Guid? TemplateId { get; set; }
        public IEnumerable<Guid> TemplateIds { get; set; }
        public IEnumerable<Guid> SiteIds { get; set; }
        public IEnumerable<Guid> AppIds { get; set; }
        public Guid? SiteId { get; set; }
    }
}
