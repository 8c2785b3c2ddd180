/*
 * Shared device fields sit in two layers: DeviceConfigBaseModel holds the Id and the threshold
 * list, and DeviceBaseModel adds code, name, description, optional order and the active flag to
 * meet the framework entity interfaces.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Mussurana.Entities;
using System;
using System.Collections.Generic;

namespace GALREVAN.Mussurana.Models
{
    public class DeviceBaseModel : DeviceConfigBaseModel, IIdEntity, ICodeEntity, INameEntity, IDescriptionEntity, IOrderEntity, IIsActiveEntity
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? Order { get; set; }
        public bool IsActive { get; set; }
    }

    public class DeviceConfigBaseModel
    {
        public Guid Id { get; set; }
        public List<ThresholdConfig> ThresholdConfigObjs { get; set; }
    }
}
