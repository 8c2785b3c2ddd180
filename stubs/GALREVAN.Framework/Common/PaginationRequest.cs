// Stand-in for the framework's PaginationRequest, which cannot be had.
namespace GALREVAN.Framework.Common
{
    /// <summary>
    /// Paging that the query models inherit.
    /// </summary>
    public class PaginationRequest
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }
}
