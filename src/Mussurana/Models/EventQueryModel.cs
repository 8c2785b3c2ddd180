/*
 * Paged query for events whose only extra criterion is an optional site.
 */
using GALREVAN.Framework.Common;
using System;

namespace GALREVAN.Mussurana.Models
{
    public class EventQueryModel : PaginationRequest
    {
        public Guid? SiteId { get; set; }
    }
}
