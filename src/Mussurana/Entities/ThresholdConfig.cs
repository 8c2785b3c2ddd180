using System;

namespace GALREVAN.Mussurana.Entities
{
    /// <summary>
    /// Bounds of one device parameter; a null bound is left open.
    /// </summary>
    public class ThresholdConfig
    {
        public Guid ParameterId { get; set; }
        public decimal? MinValue { get; set; }
        public decimal? MaxValue { get; set; }
    }
}
