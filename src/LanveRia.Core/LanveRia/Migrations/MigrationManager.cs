using LanveRia.Entities;
using System.IO;
using System.Threading.Tasks;

namespace LanveRia.Migrations
{
    /// <summary>
    /// Brings the data folder to what this version reads: the folder, the users and cards files
    /// and the user config, each created when missing.
    /// </summary>
    public class MigrationManager
    {
        public async Task CheckMigrations()
        {
            Directory.CreateDirectory(AppConfig.DataFolder);
            foreach (var file in new[] { AppConfig.UsersJsonFile, AppConfig.CardsJsonFile })
            {
                if (!File.Exists(file))
                {
                    await File.WriteAllTextAsync(file, "[]");
                }
            }
            await UserConfig.Set(new UserConfig(), true);
        }
    }
}
