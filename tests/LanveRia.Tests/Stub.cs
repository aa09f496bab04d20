using LanveRia.Entities;
using LanveRia.ViewModels;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanveRia.Tests
{
    /// <summary>
    /// Starts the stand-in services as the README does and an FTP server (Debian's pyftpdlib, on
    /// port 21 of this machine) once for all tests; appsettings.json (the README's settings less
    /// Uyumsoft's links) points the program at them, and the data folder is a temporary one.
    /// </summary>
    public static class Stub
    {
        public static readonly string BaseUrl;
        public static readonly string FtpFolder = Path.Combine(Path.GetTempPath(), "lanveria-ftp-" + Guid.NewGuid().ToString("N"));

        static Stub()
        {
            BaseUrl = StubServices.StubServer.StartAsync("https://localhost:5443").GetAwaiter().GetResult().Urls.First();
            AppConfig.DataFolder = Path.Combine(Path.GetTempPath(), "lanveria-tests-" + Guid.NewGuid().ToString("N"));

            Directory.CreateDirectory(Path.Combine(FtpFolder, "LanveRia"));
            var ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p 21 -u lanveria -P guncelleme -d {FtpFolder}") { RedirectStandardError = true });
            ftp.BeginErrorReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => ftp.Kill();
            for (var i = 0; i < 50 && !FtpIsUp(); i++) Thread.Sleep(100);
        }

        /// <summary>
        /// Runs as the test assembly loads, so the static constructor above has started the
        /// stand-ins and set the data folder before any test, whichever runs first.
        /// </summary>
        [ModuleInitializer]
        internal static void Start()
        {
        }

        private static bool FtpIsUp()
        {
            try
            {
                using var client = new TcpClient("127.0.0.1", 21);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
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

        public static IntegratorInfo Account(Providers provider, string password) => provider switch
        {
            Providers.Calviza => Calviza(password ?? "Cv-2026!"),
            Providers.Uyumsoft => Uyumsoft(password ?? "Uy-2026!"),
            _ => MySoft(password ?? "My-2026!")
        };

        public static InvoiceDownloaderUser User(params IntegratorInfo[] integrators) => new InvoiceDownloaderUser
        {
            CompanyShortName = "Deneme", IntegratorInfos = integrators.ToList()
        };

        /// <summary>
        /// The main window's view model with November 2026 as its date range.
        /// </summary>
        public static MainPageViewModel MainPage(List<InvoiceDownloaderUser> users = null) => new MainPageViewModel(users ?? new List<InvoiceDownloaderUser>())
        {
            DateTimeStart = new DateTime(2026, 11, 1),
            DateTimeEnd = new DateTime(2026, 11, 30)
        };
    }
}
