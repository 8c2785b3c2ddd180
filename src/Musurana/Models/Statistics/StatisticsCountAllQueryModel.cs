/*
 * Scope for the totals: lists of nullable organization ids and of application ids.
 */
using System;
using System.Collections.Generic;

namespace GALREVAN.Musurana.Models.Statistics
{
    public class StatisticsCountAllQueryModel
    {
        public List<Guid?> OrgIds { get; set; }
        public List<Guid> AppIds { get; set; }
    }
}
