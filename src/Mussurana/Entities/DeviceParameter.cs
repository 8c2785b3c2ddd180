using System;

namespace GALREVAN.Mussurana.Entities
{
    /// <summary>
    /// A measured quantity of a device, with its symbol, unit and icon.
    /// </summary>
    public class DeviceParameter
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public string Unit { get; set; }
        public string IconSrc { get; set; }
    }
}
