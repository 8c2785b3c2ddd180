using GALREVAN.Framework.Entities.Interfaces;
using System;

namespace GALREVAN.Mussurana.Models
{
    /// <summary>
    /// Holds only the Id; the request and response models add the rest.
    /// </summary>
    public class EventBaseModel : IIdEntity
    {
        public Guid Id { get; set; }
    }
}
