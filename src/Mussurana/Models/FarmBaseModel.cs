using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using System;

namespace GALREVAN.Mussurana.Models
{
    /// <summary>
    /// Extends the framework BaseEntity with the same members as SiteBaseModel.
    /// </summary>
    public class FarmBaseModel : BaseEntity, IOrderEntity, INameEntity, ICodeEntity, IDescriptionEntity, IIsActiveEntity, IIdEntity
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? Order { get; set; }
        public bool IsActive { get; set; }
    }
}
