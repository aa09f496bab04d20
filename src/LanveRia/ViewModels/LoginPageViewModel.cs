/*
 * Backs the login screen: it passes credentials to a LoginService and reports whether the
 * application or its updater differ from the copies on the configured FTP server. Login drives the
 * IsEnabledElements flag, which the view can bind to. CheckUpdate replaces the updater executable
 * in place when it differs, but only flags a stale main executable.
 */
using LanveRia.Entities;
using FluentFTP;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using LanveRia.Services;

namespace LanveRia.ViewModels
{
    public class LoginPageViewModel : BaseViewModel
    {
        private LoginService apiService;
        private List<InvoiceDownloaderUser> userList;
        private bool isChecked = false;
        private bool isEnabledElements = true;

        public LoginPageViewModel()
        {
            apiService = new LoginService();
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }
        public bool IsEnabledElements
        {
            get { return isEnabledElements; }
            set
            {
                isEnabledElements = value;
                OnPropertyChanged(nameof(IsEnabledElements));
            }
        }

        /// <summary>
        /// Disables the inputs for the whole call. On failure they are enabled again and the
        /// exception is rethrown to the caller. On success they stay disabled.
        /// </summary>
        public async Task<List<InvoiceDownloaderUser>> Login(string username, string password)
        {
            userList = new List<InvoiceDownloaderUser>();

            IsEnabledElements = false;
            try
            {
                return await apiService.LoginAsync(username, password);
            }
            catch (Exception)
            {
                IsEnabledElements = true;
                throw;
            }
        }

        /// <summary>
        /// Returns true when either executable differs from its FTP copy. A file counts as
        /// different when it is missing, its size differs, or its last-write time differs from the
        /// remote modified time by at least a whole second. The cast to int truncates, so a 0.7 s
        /// gap becomes 0 and counts as equal.
        /// </summary>
        public async Task<bool> CheckUpdate()
        {
            bool needUpdate = false;
            using (AsyncFtpClient client = new AsyncFtpClient(AppConfig.FTPSettings.FTPHost))
            {
                client.Credentials = AppConfig.FTPSettings.FTPCredits;
                await client.AutoConnect();
                var mainFileOnFTP = await client.GetObjectInfo(AppConfig.FTPSettings.FTPFolderName + "/" + Path.GetFileName(AppConfig.AppExe));
                var updaterFileOnFTP = await client.GetObjectInfo(AppConfig.FTPSettings.FTPFolderName + "/" + Path.GetFileName(AppConfig.UpdaterExe));

                FileInfo mainFileInfo = new FileInfo(AppConfig.AppExe);
                FileInfo updaterFileInfo = new FileInfo(AppConfig.UpdaterExe);

                if (!(File.Exists(AppConfig.UpdaterExe) && updaterFileInfo.Length == updaterFileOnFTP.Size) || (int)(updaterFileInfo.LastWriteTimeUtc - updaterFileOnFTP.Modified).TotalSeconds != 0)
                {
                    needUpdate = true;
                    await client.DownloadFile(AppConfig.UpdaterExe, AppConfig.FTPSettings.FTPFolderName + "/" + Path.GetFileName(AppConfig.UpdaterExe), FtpLocalExists.Overwrite);
                    // Stamping the downloaded file with the server's modified time makes the time
                    // comparison pass on the next check, so the same file is not downloaded again.
                    File.SetLastWriteTimeUtc(AppConfig.UpdaterExe, updaterFileOnFTP.Modified.ToUniversalTime());
                }
                if (!(File.Exists(AppConfig.AppExe) && mainFileInfo.Length == mainFileOnFTP.Size) || (int)(mainFileInfo.LastWriteTimeUtc - mainFileOnFTP.Modified).TotalSeconds != 0)
                {
                    needUpdate = true;
                }
                await client.Disconnect();
                return needUpdate;
            }
        }
    }
}
