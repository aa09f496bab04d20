using Newtonsoft.Json;
using System.IO;
using System.Threading.Tasks;

namespace LanveRia.Entities
{
    /// <summary>
    /// What the program remembers between runs, kept as JSON in AppConfig.UserConfigFile.
    /// </summary>
    public class UserConfig
    {
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string LastUsedFileDirectory { get; set; } = "";
        public int LastUsedExportType { get; set; }

        public static async Task<UserConfig> Get()
        {
            return File.Exists(AppConfig.UserConfigFile)
                ? JsonConvert.DeserializeObject<UserConfig>(await File.ReadAllTextAsync(AppConfig.UserConfigFile)) ?? new UserConfig()
                : new UserConfig();
        }

        /// <summary>
        /// Writes the config; with onlyIfMissing an existing file is kept as it is.
        /// </summary>
        public static async Task Set(UserConfig config, bool onlyIfMissing)
        {
            if (onlyIfMissing && File.Exists(AppConfig.UserConfigFile))
            {
                return;
            }
            Directory.CreateDirectory(AppConfig.DataFolder);
            await File.WriteAllTextAsync(AppConfig.UserConfigFile, JsonConvert.SerializeObject(config, Formatting.Indented));
        }
    }
}
