/*
 * Holds the program's settings as static properties. Each one reads a top-level JSON key named
 * after it, or falls back to a built-in default. The file is read once, when AppConfig is first
 * used, and every setter lets code override a value at run time. The data file paths are computed
 * from DataFolder on each read, so changing DataFolder moves all of them.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace LanveRia.Entities
{
    public class FTPSettings
    {
        public string FTPHost { get; set; }
        public NetworkCredential FTPCredits { get; set; }
        public string FTPFolderName { get; set; }
    }

    /// <summary>
    /// The program's settings: read from appsettings.json beside the program when it is there,
    /// else the vendor's defaults. Data files live in DataFolder.
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// Malformed JSON makes Parse throw during static initialization, which breaks the first
        /// use of AppConfig.
        /// </summary>
        private static readonly JObject settings = File.Exists(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
            ? JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json")))
            : new JObject();

        /// <summary>
        /// A missing key or a JSON null gives the default; a number or a boolean comes back as its
        /// text.
        /// </summary>
        private static string Get(string key, string defaultValue) => (string)settings[key] ?? defaultValue;

        public static string LoginApiLink { get; set; } = Get(nameof(LoginApiLink), "https://invoice.vendor.example/api/");

        /// <summary>
        /// The credentials come from the top-level keys FTPUsername and FTPPassword rather than
        /// from a nested object.
        /// </summary>
        public static FTPSettings FTPSettings { get; set; } = new FTPSettings
        {
            FTPHost = Get(nameof(FTPSettings.FTPHost), "ftp.vendor.example"),
            FTPCredits = new NetworkCredential(Get("FTPUsername", "anonymous"), Get("FTPPassword", "")),
            FTPFolderName = Get(nameof(FTPSettings.FTPFolderName), "LanveRia")
        };

        public static string AppExe { get; set; } = Get(nameof(AppExe), Path.Combine(AppContext.BaseDirectory, "LanveRia.exe"));
        public static string UpdaterExe { get; set; } = Get(nameof(UpdaterExe), Path.Combine(AppContext.BaseDirectory, "LanveRiaUpdater.exe"));

        /// <summary>
        /// The links given to a user added in settings, per provider: auth, e-invoice, e-archive.
        /// A provider left out of the settings keeps these defaults.
        /// </summary>
        public static Dictionary<Providers, string[]> ProviderLinks { get; set; } = new Dictionary<Providers, string[]>
        {
            [Providers.Calviza] = new[] { "https://efatura.calviza.com.tr/AuthenticationWS", "https://efatura.calviza.com.tr:2443/EFaturaOIB", "https://efatura.calviza.com.tr/EIArchiveWS/EFaturaArchive" },
            [Providers.Uyumsoft] = new[] { null, "https://efatura.uyumsoft.com.tr/Services/Integration", null },
            [Providers.UyumsoftSolvera] = new[] { null, "https://efatura-solvera.uyumsoft.com.tr/Services/Integration", null },
            [Providers.Mysoft] = new[] { null, "https://edocumentapi.mysoft.com.tr", null }
        };

        /// <summary>
        /// Field initializers run before this body, so ProviderLinks already holds the defaults
        /// when entries are replaced. Each listed provider's array replaces the default whole, so
        /// it must give all three links in order: auth, e-invoice, e-archive.
        /// </summary>
        static AppConfig()
        {
            // Each key must be a Providers name, or the conversion throws.
            foreach (var links in settings["ProviderLinks"]?.ToObject<Dictionary<Providers, string[]>>() ?? new Dictionary<Providers, string[]>())
            {
                ProviderLinks[links.Key] = links.Value;
            }
        }

        /// <summary>
        /// By default this is a LanveRia folder under the user's roaming application data.
        /// </summary>
        public static string DataFolder { get; set; } = Get(nameof(DataFolder), Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LanveRia"));
        public static string UsersJsonFile => Path.Combine(DataFolder, "users.json");
        public static string UserConfigFile => Path.Combine(DataFolder, "config.json");
        public static string CardsJsonFile => Path.Combine(DataFolder, "cards.json");
        public static string LogFile => Path.Combine(DataFolder, "log.txt");
    }
}
