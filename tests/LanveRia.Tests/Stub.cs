using LanveRia.Entities;
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanveRia.Tests
{
    /// <summary>
    /// Starts the stand-in services once for all tests and points the program's data folder at a
    /// temporary one.
    /// </summary>
    public static class Stub
    {
        public static readonly string BaseUrl;

        static Stub()
        {
            var app = StubServices.StubServer.StartAsync("https://127.0.0.1:0").GetAwaiter().GetResult();
            BaseUrl = app.Urls.First().Replace("127.0.0.1", "localhost");
            AppConfig.DataFolder = Path.Combine(Path.GetTempPath(), "lanveria-tests-" + Guid.NewGuid().ToString("N"));
        }

        public static IntegratorInfo Calviza(string password = "Cv-2026!") => new IntegratorInfo
        {
            Provider = Providers.Calviza, APIUsername = "anadolu.api", APIPassword = password,
            AuthLink = BaseUrl + "/calviza/auth", EInvoiceLink = BaseUrl + "/calviza/invoice", EArchiveLink = BaseUrl + "/calviza/archive"
        };

        public static IntegratorInfo Uyumsoft(string password = "Uy-2026!") => new IntegratorInfo
        {
            Provider = Providers.Uyumsoft, APIUsername = "bogazici.ws", APIPassword = password, EInvoiceLink = BaseUrl + "/uyumsoft"
        };

        public static IntegratorInfo MySoft(string password = "My-2026!") => new IntegratorInfo
        {
            Provider = Providers.Mysoft, APIUsername = "ilgaz.api", APIPassword = password, EInvoiceLink = BaseUrl
        };

        public static InvoiceDownloaderUser User(params IntegratorInfo[] integrators) => new InvoiceDownloaderUser
        {
            CompanyShortName = "Deneme", IntegratorInfos = integrators.ToList()
        };

        public static readonly DateTime November = new DateTime(2026, 11, 1);
        public static readonly DateTime NovemberEnd = new DateTime(2026, 11, 30, 23, 59, 59);
    }
}
