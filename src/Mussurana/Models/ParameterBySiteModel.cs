/*
 * Flat description of one parameter, with every member, including ParameterId, held as a string.
 */
namespace GALREVAN.Mussurana.Models
{
    public class ParameterBySiteModel
    {
        public string ParameterId { get; set; }
        public string ParameterName { get; set; }
        public string ParameterSymbol { get; set; }
        public string ParameterUnit { get; set; }
        public string ParameterIconSrc { get; set; }
    }
}
