/*
 * Covers startup: the data migration on an empty folder and on existing files, login against the
 * service Stub starts, and the update check against the FTP folder. AppConfig's paths are static
 * and shared by every test. DataFolder is restored in finally after it is changed, while AppExe
 * and UpdaterExe are left pointing at this test's folder.
 */
using LanveRia.Entities;
using LanveRia.Migrations;
using LanveRia.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace LanveRia.Tests
{
    public class StartupLoginTests
    {
        [Fact]
        public async Task MigrationCreatesTheDataFilesOfAnEmptyFolder()
        {
            var folder = AppConfig.DataFolder;
            // Points the migration at a folder that doesn't exist yet, so it must create every
            // data file itself.
            AppConfig.DataFolder = Path.Combine(Path.GetTempPath(), "lanveria-empty-" + Guid.NewGuid().ToString("N"));
            try
            {
                await new MigrationManager().CheckMigrations();

                Assert.Empty(JsonConvert.DeserializeObject<List<InvoiceDownloaderUser>>(File.ReadAllText(AppConfig.UsersJsonFile)));
                Assert.Equal("[]", File.ReadAllText(AppConfig.CardsJsonFile));
                Assert.Equal(0, (await UserConfig.Get()).LastUsedExportType);
                Assert.True(File.Exists(AppConfig.UserConfigFile));
            }
            finally
            {
                // Restores the folder Stub set, which later tests still rely on.
                AppConfig.DataFolder = folder;
            }
        }

        [Fact]
        public async Task RememberedSettingsSurviveTheMigration()
        {
            var config = await UserConfig.Get();
            (config.Username, config.Password, config.LastUsedExportType) = ("muhasebe", "Muhasebe.2026", 5);
            // The remembered settings are written before migrating, so the migration must keep
            // them rather than reset the file.
            await UserConfig.Set(config, false);

            await new MigrationManager().CheckMigrations();

            var restored = await UserConfig.Get();
            Assert.Equal(("muhasebe", "Muhasebe.2026", 5), (restored.Username, restored.Password, restored.LastUsedExportType));
        }

        [Fact]
        public async Task LoginReturnsTheManagersCompanies()
        {
            var users = await new LoginPageViewModel().Login("muhasebe", "Muhasebe.2026");

            // The companies come back in this order, each with exactly one integrator.
            Assert.Equal(new[] { "Anadolu Gıda", "Boğaziçi Tekstil", "Ilgaz Lojistik" }, users.Select(x => x.CompanyShortName));
            Assert.Equal(new[] { Providers.Calviza, Providers.Uyumsoft, Providers.Mysoft }, users.Select(x => x.IntegratorInfos.Single().Provider));
            // Links are built on the base address the service is running at.
            Assert.Equal(Stub.BaseUrl + "/calviza/archive", users[0].IntegratorInfos[0].EArchiveLink);
        }

        [Fact]
        public async Task WrongCredentialsAreReportedAndTheFormIsEnabledAgain()
        {
            var viewModel = new LoginPageViewModel();

            // ThrowsAsync requires exactly Exception, not a derived type.
            var ex = await Assert.ThrowsAsync<Exception>(() => viewModel.Login("muhasebe", "yanlış"));

            Assert.Equal("Kullanıcı Adı ve Şifrenizi Kontrol Ediniz.", ex.Message);
            // The form must be enabled again after a failed login, or the user couldn't retry.
            Assert.True(viewModel.IsEnabledElements);
        }

        [Fact]
        public async Task UpdateCheckDownloadsAChangedUpdaterOnly()
        {
            var local = Path.Combine(Path.GetTempPath(), "lanveria-app-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(local);
            AppConfig.AppExe = Path.Combine(local, "LanveRia.exe");
            AppConfig.UpdaterExe = Path.Combine(local, "LanveRiaUpdater.exe");
            // The served copies sit under the LanveRia folder of the directory the FTP server
            // shares.
            var served = Path.Combine(Stub.FtpFolder, "LanveRia");
            File.WriteAllText(Path.Combine(served, "LanveRia.exe"), "program 2");
            File.WriteAllText(Path.Combine(served, "LanveRiaUpdater.exe"), "güncelleyici 2");
            File.WriteAllText(AppConfig.AppExe, "program 2");
            // The local program has the same content and timestamp as the served one, so it counts
            // as current.
            File.SetLastWriteTimeUtc(AppConfig.AppExe, File.GetLastWriteTimeUtc(Path.Combine(served, "LanveRia.exe")));
            File.WriteAllText(AppConfig.UpdaterExe, "eski güncelleyici");
            // The local updater differs in content and timestamp, so the first check must replace
            // it.
            File.SetLastWriteTimeUtc(AppConfig.UpdaterExe, new DateTime(2025, 1, 1, 0, 0, 7));

            // The check returns true and leaves the served updater's content in place of the old
            // one.
            Assert.True(await new LoginPageViewModel().CheckUpdate());
            Assert.Equal("güncelleyici 2", File.ReadAllText(AppConfig.UpdaterExe));

            // Both files now match the server, so a second check finds nothing to update.
            Assert.False(await new LoginPageViewModel().CheckUpdate());

            // The same size, but an hour older than the server's copy: the program has changed.
            File.SetLastWriteTimeUtc(Path.Combine(served, "LanveRia.exe"), new DateTime(2026, 12, 1, 9, 0, 0));
            // The local program is set an hour behind the served copy while their sizes stay
            // equal, so the time alone must trigger the update.
            File.SetLastWriteTimeUtc(AppConfig.AppExe, new DateTime(2026, 12, 1, 8, 0, 0));
            Assert.True(await new LoginPageViewModel().CheckUpdate());
        }
    }
}
