/*
 * One count per district, with the district id held as a string.
 */
namespace GALREVAN.Musurana.Models.Statistics
{
    public class StatisticsCountByDistrictModel
    {
        public string DistrictId { get; set; }
        public int Count { get; set; }
    }
}
