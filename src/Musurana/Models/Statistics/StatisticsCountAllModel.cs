/*
 * Four integer totals for farms, sites, devices and parameters, returned together in one object.
 */
namespace GALREVAN.Musurana.Models.Statistics
{
    public class StatisticsCountAllModel
    {
        public int FarmCount { get; set; }
        public int SiteCount { get; set; }
        public int DeviceCount { get; set; }
        public int ParamCount { get; set; }
    }
}
