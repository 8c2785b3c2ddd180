/*
 * Wraps a single uploaded file, received as an ASP.NET Core IFormFile.
 */
using Microsoft.AspNetCore.Http;

namespace GALREVAN.Musurana.Models.ImportExportModel
{
    public class ImportExcelModel
    {
        public IFormFile File { get; set; }
    }
}
