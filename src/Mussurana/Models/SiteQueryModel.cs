/*
 * Paged query for sites with an optional code, active flag and farm, plus id, app and farm id
 * sets, all null unless set.
 */
using System;
using System.Collections.Generic;
using GALREVAN.Framework.Common;

namespace GALREVAN.Mussurana.Models
{
    public class SiteQueryModel : PaginationRequest
    {
        public string Code { get; set; }
        public IEnumerable<Guid> Ids { get; set; }
        public IEnumerable<Guid> AppIds { get; set; }
        public bool? IsActive { get; set; }
        public Guid? FarmId { get; set; }
        public IEnumerable<Guid> FarmIds { get; set; }
    }
}
