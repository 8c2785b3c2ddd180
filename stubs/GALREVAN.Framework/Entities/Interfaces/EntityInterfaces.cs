// Stand-in for the framework's marker interfaces, which cannot be had.
using System;

namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// Marks an entity that exposes its Id.
    /// </summary>
    public interface IIdEntity
    {
        Guid Id { get; set; }
    }

    /// <summary>
    /// Marks an entity that exposes its Code.
    /// </summary>
    public interface ICodeEntity
    {
        string Code { get; set; }
    }

    /// <summary>
    /// Marks an entity that exposes its Name.
    /// </summary>
    public interface INameEntity
    {
        string Name { get; set; }
    }

    /// <summary>
    /// Marks an entity that exposes its Description.
    /// </summary>
    public interface IDescriptionEntity
    {
        string Description { get; set; }
    }

    /// <summary>
    /// Marks an entity that exposes its Order.
    /// </summary>
    public interface IOrderEntity
    {
        int? Order { get; set; }
    }

    /// <summary>
    /// Marks an entity that exposes its IsActive flag.
    /// </summary>
    public interface IIsActiveEntity
    {
        bool IsActive { get; set; }
    }
}
