/*
 * These tests deserialize JSON into the request, query and response models with the same web
 * serializer settings the API uses. They check that fields from each level of a model's base chain
 * bind, along with nested lists and nullable members. The Excel import test runs a real in-memory
 * ASP.NET Core host so the uploaded file goes through [FromForm] binding. The delete response test
 * checks the exact JSON that is written.
 */
using GALREVAN.Musurana.Models.Common;
using GALREVAN.Musurana.Models.ImportExportModel;
using GALREVAN.Musurana.Models.Statistics;
using GALREVAN.Mussurana.Entities;
using GALREVAN.Mussurana.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.TestHost;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace GALREVAN.Mussurana.Tests
{
    /// <summary>
    /// Binds each model as the web API does and checks the fields from each level of its base chain.
    /// </summary>
    public class ModelBindingTests
    {
        /// <summary>
        /// Every Bind call and every Serialize call shares these options, so property names are
        /// camelCase in both directions, like the API's payloads.
        /// </summary>
        private static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        /// <summary>
        /// The payloads reuse two fixed Guids as ids so each assertion compares against a known
        /// value.
        /// </summary>
        private static readonly Guid A = Guid.Parse("11111111-1111-1111-1111-111111111111");
        private static readonly Guid B = Guid.Parse("22222222-2222-2222-2222-222222222222");

        /// <summary>
        /// Parses the given JSON into T with the shared options. The callers build the JSON with $$
        /// raw strings, so single braces stay literal and {{A}} inserts a Guid.
        /// </summary>
        private static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json, Web);

        [Fact]
        public void DeviceRequestBindsBaseFieldsAndThresholds()
        {
            // The second threshold entry leaves out minValue, so that bound binds as null (checked
            // below).
            var device = Bind<DeviceRequestModel>($$"""
                {"id":"{{A}}","code":"D1","name":"Probe","isActive":true,"templateId":"{{B}}","siteId":"{{A}}","serial":"S9",
                 "thresholdConfigObjs":[{"parameterId":"{{A}}","minValue":1.5,"maxValue":9},{"parameterId":"{{B}}","maxValue":3}]}
                """);

            Assert.Equal((A, "D1", "Probe", true, B, A, "S9"), (device.Id, device.Code, device.Name, device.IsActive, device.TemplateId, device.SiteId, device.Serial));
            Assert.Equal(new[] { A, B }, device.ThresholdConfigObjs.Select(t => t.ParameterId));
            Assert.Equal((1.5m, 9m), (device.ThresholdConfigObjs[0].MinValue, device.ThresholdConfigObjs[0].MaxValue));
            Assert.Null(device.ThresholdConfigObjs[1].MinValue);
            // When thresholdConfigObjs is absent, the list stays null rather than becoming empty.
            Assert.Null(Bind<DeviceRequestModel>("""{"code":"D2"}""").ThresholdConfigObjs);
        }

        [Fact]
        public void DeviceQueryBindsPagingAndFilters()
        {
            var query = Bind<DeviceQueryModel>($$"""{"pageNumber":2,"pageSize":20,"siteIds":["{{A}}","{{B}}"],"isActive":false}""");

            Assert.Equal((2, 20, false), (query.PageNumber, query.PageSize, query.IsActive));
            Assert.Equal(new[] { A, B }, query.SiteIds);
            // IsActive is nullable, so an empty object leaves it null instead of false.
            Assert.Null(Bind<DeviceQueryModel>("{}").IsActive);
        }

        [Fact]
        public void DeviceTemplatesBindAndNestUnderDevices()
        {
            var query = Bind<DeviceTemplateQueryModel>($$"""{"ids":["{{A}}"],"code":"T1"}""");
            Assert.Equal(new[] { A }, query.Ids);
            Assert.Equal("T1", query.Code);

            // The response is built in code, serialized and then bound back, which checks that the
            // nested template and its thresholds survive a round trip.
            var device = new DeviceResponseModel
            {
                TemplateName = "Weather",
                TemplateObj = new DeviceTemplateResponseModel { Code = "T1", ThresholdConfigObjs = new List<ThresholdConfig> { new ThresholdConfig { ParameterId = B, MaxValue = 40 } } },
            };
            var back = Bind<DeviceResponseModel>(JsonSerializer.Serialize(device, Web));

            Assert.Equal(("Weather", "T1"), (back.TemplateName, back.TemplateObj.Code));
            Assert.Equal((B, 40m), (back.TemplateObj.ThresholdConfigObjs.Single().ParameterId, back.TemplateObj.ThresholdConfigObjs.Single().MaxValue));
        }

        [Fact]
        public void DeviceParametersBindEntityFieldsAndKeepStringIds()
        {
            var parameter = Bind<DeviceParameterRequestModel>($$"""{"id":"{{A}}","name":"Temperature","symbol":"T","unit":"°C","iconSrc":"t.png"}""");
            Assert.Equal((A, "Temperature", "T", "°C", "t.png"), (parameter.Id, parameter.Name, parameter.Symbol, parameter.Unit, parameter.IconSrc));

            // ParameterBySiteModel takes ParameterId as a plain string, so a value that is not a
            // Guid such as "temp-01" still binds.
            Assert.Equal("temp-01", Bind<ParameterBySiteModel>("""{"parameterId":"temp-01"}""").ParameterId);
        }

        [Fact]
        public void EventsBindAndDefaultMeasurementToZero()
        {
            var ev = Bind<EventRequestModel>($$"""{"id":"{{A}}","siteId":"{{B}}","deviceId":"{{A}}","thresholdEvent":"High","measurementValue":41.25,"unit":"°C"}""");
            Assert.Equal((A, B, A, "High", 41.25m, "°C"), (ev.Id, ev.SiteId, ev.DeviceId, ev.ThresholdEvent, ev.MeasurementValue, ev.Unit));
            // When measurementValue is missing, it falls back to the decimal default of 0.
            Assert.Equal(0m, Bind<EventRequestModel>("""{"unit":"°C"}""").MeasurementValue);

            var query = Bind<EventQueryModel>($$"""{"siteId":"{{B}}","pageNumber":3,"pageSize":5}""");
            Assert.Equal((B, 3, 5), (query.SiteId, query.PageNumber, query.PageSize));
        }

        [Fact]
        public void FarmsBindBaseFieldsRegionsAndNullOrganizations()
        {
            var farm = Bind<FarmRequestModel>($$"""{"id":"{{A}}","code":"F1","name":"North","description":"d","order":4,"isActive":true,"provinceId":1,"districtId":12,"wardId":123}""");
            Assert.Equal((A, "F1", "North", "d", 4, true), (farm.Id, farm.Code, farm.Name, farm.Description, farm.Order, farm.IsActive));
            Assert.Equal((1, 12, 123), (farm.ProvinceId, farm.DistrictId, farm.WardId));

            // The element type is Guid?, so a JSON null inside organizationIds binds as a null
            // entry in place.
            Assert.Equal(new Guid?[] { null, A }, Bind<FarmQueryModel>($$"""{"organizationIds":[null,"{{A}}"]}""").OrganizationIds);
        }

        [Fact]
        public void SitesBindBaseFieldsCoordinatesAndDevices()
        {
            var site = Bind<SiteRequestModel>($$"""{"id":"{{A}}","code":"S1","name":"Pond","order":1,"isActive":true,"farmId":"{{B}}","latitude":"10.762","longitude":"106.660","deviceObjIds":["{{A}}","{{B}}"]}""");
            Assert.Equal((A, "S1", "Pond", 1, true, B), (site.Id, site.Code, site.Name, site.Order, site.IsActive, site.FarmId));
            // Latitude and longitude arrive as JSON strings and stay strings, with no numeric
            // parsing.
            Assert.Equal(("10.762", "106.660"), (site.Latitude, site.Longitude));
            Assert.Equal(new[] { A, B }, site.DeviceObjIds);

            Assert.Equal(new[] { B }, Bind<SiteQueryModel>($$"""{"farmIds":["{{B}}"]}""").FarmIds);
        }

        [Fact]
        public void StatisticsAllowNullOrgIdsOnly()
        {
            Assert.Equal(new Guid?[] { null, A }, Bind<StatisticsCountAllQueryModel>($$"""{"orgIds":[null,"{{A}}"]}""").OrgIds);
            // The test expects null to be rejected inside appIds, while orgIds above accepts it.
            // Binding throws JsonException.
            Assert.Throws<JsonException>(() => Bind<StatisticsCountAllQueryModel>("""{"appIds":[null]}"""));

            // DistrictId is read as a string and Count as an int.
            var district = Bind<StatisticsCountByDistrictModel>("""{"districtId":"760","count":7}""");
            Assert.Equal(("760", 7), (district.DistrictId, district.Count));
        }

        [Fact]
        public async Task ExcelImportBindsUploadedFileFromForm()
        {
            // The test uses an in-memory test server, so the upload goes through ASP.NET Core form
            // binding and not through JSON.
            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseTestServer();
            await using var app = builder.Build();
            app.MapPost("/import", async ([FromForm] ImportExcelModel model) =>
                model.File.FileName + ":" + await new StreamReader(model.File.OpenReadStream()).ReadToEndAsync()).DisableAntiforgery();
            await app.StartAsync();

            // The form part is named "File" to match the model property, and the third value is
            // the uploaded file name.
            var form = new MultipartFormDataContent { { new ByteArrayContent(new byte[] { 0x50, 0x4B, 0x03 }), "File", "farms.xlsx" } };
            var response = await app.GetTestClient().PostAsync("/import", form);

            // The expected reply is the file name followed by the three uploaded bytes read back
            // as text.
            Assert.Equal("farms.xlsx:PK\u0003", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public void DeleteResponseWritesErrorFields()
        {
            // The test compares the exact string, so any extra property, a different name casing
            // or a changed order makes it fail.
            var json = JsonSerializer.Serialize(new CustomResponseDeleteModel { ErrorCode = "IN_USE", ErrorMessage = "Farm has sites" }, Web);

            Assert.Equal("""{"errorCode":"IN_USE","errorMessage":"Farm has sites"}""", json);
        }
    }
}
