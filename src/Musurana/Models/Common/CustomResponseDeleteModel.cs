/*
 * Extends the framework delete response with an error code and an error message, both strings.
 */
using GALREVAN.Framework.ApiUtils.Responses;

namespace GALREVAN.Musurana.Models.Common
{
    public class CustomResponseDeleteModel : ResponseDeleteModel
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
