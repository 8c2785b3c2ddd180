/*
 * Query shape for device templates that adds an optional code, an active flag, and id and app id
 * sets to the inherited paging.
 */
using GALREVAN.Framework.Common;
using System;
using System.Collections.Generic;

namespace GALREVAN.Mussurana.Models
{
    public class DeviceTemplateQueryModel : PaginationRequest
    {
        public string Code { get; set; }
        public bool? IsActive { get; set; }
        public IEnumerable<Guid> Ids { get; set; }
        public IEnumerable<Guid> AppIds { get; set; }
    }
}
