/*
 * Looks up a model type by its simple name among the exported types of two model assemblies. It
 * deserializes the given JSON file into that type with web defaults and writes the result back out
 * indented, so the console shows which fields bound.
 */
using GALREVAN.Musurana.Models.Statistics;
using GALREVAN.Mussurana.Models;
using System;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace Example
{
    /// <summary>
    /// Binds a JSON file to a model as the web API does and prints what arrived.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <ModelName> <file.json>");
                return 1;
            }

            // FirstOrDefault takes the first match, so if both assemblies export a type with that
            // name, the one from the first assembly wins.
            var type = new[] { typeof(DeviceBaseModel).Assembly, typeof(StatisticsCountAllModel).Assembly }
                .SelectMany(assembly => assembly.GetExportedTypes())
                .FirstOrDefault(t => t.Name == args[0]);
            if (type == null)
            {
                Console.Error.WriteLine($"unknown model: {args[0]}");
                return 1;
            }

            // Web defaults use camelCase names and case-insensitive matching, the same as the API.
            var web = new JsonSerializerOptions(JsonSerializerDefaults.Web) { WriteIndented = true };
            var model = JsonSerializer.Deserialize(File.ReadAllText(args[1]), type, web);
            Console.WriteLine(JsonSerializer.Serialize(model, type, web));
            return 0;
        }
    }
}
