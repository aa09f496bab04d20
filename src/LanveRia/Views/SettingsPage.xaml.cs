/*
 * Runs the settings window: the user can switch invoice providers off and on, add an API user for
 * a chosen integrator, and search, export and import the card list held by SettingsPageViewModel.
 * Each toggle handler keeps its label text, label colour and the shared
 * UserSettings.DisabledProviders list in step, and reads the label text to learn the current
 * state. The long-running actions set the view model's IsBusy flag and clear it in a finally
 * block. They show failures as a notification and log them rather than throwing. Until the main
 * page is closing, the window is hidden instead of closed, so one instance keeps its state between
 * openings.
 */
using LanveRia.Entities;
using LanveRia.Entities.HYEntities;
using LanveRia.Logger;
using LanveRia.Notify;
using LanveRia.ViewModels;
using Microsoft.Win32;
using Syncfusion.Windows.Tools.Controls;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using static LanveRia.Notify.NotificationManager;

namespace LanveRia.Views
{
    public partial class SettingsPage : Window
    {
        private SettingsPageViewModel viewModel = new SettingsPageViewModel();
        public SettingsPage()
        {
            // Every toggle starts with its enabled wording. The click handlers below compare
            // against this exact text to decide which way to switch, so the strings must match
            // theirs character for character.
            InitializeComponent();
            EDMToggleText.Content = "EDM Açık";
            CalvizaToggleText.Content = "Ixlerio Açık";
            UyumsoftToggleText.Content = "Uyumsoft Açık";
            NesToggleText.Content = "NES Açık";
            MysoftToggleText.Content = "Mysoft Açık";
            // With filtering allowed, the grid's search helper hides rows that do not match when
            // txtSearch_TextChanged runs a search.
            dgCards.SearchHelper.AllowFiltering = true;
        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The combo box shows the second element of each provider tuple. btnSaveUser_Click
            // casts the selected item back to Providers, so that element must be a Providers
            // value.
            cbxIntegrator.ItemsSource = viewModel.ProviderList.Select(x => x.Item2);
            DataContext = viewModel;
        }

        /// <summary>
        /// Flips the EDM provider between enabled and disabled. The Any checks keep
        /// DisabledProviders free of duplicates when disabling, and skip the removal when the
        /// provider is already absent.
        /// </summary>
        private void EDMToggleButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (EDMToggleText.Content == "EDM Açık")
            {
                EDMToggleText.Content = "EDM Kapalı";
                EDMToggleText.Foreground = Brushes.Red;
                if (!UserSettings.DisabledProviders.Any(x => x == Providers.EDM))
                    UserSettings.DisabledProviders.Add(Providers.EDM);
            }
            else
            {
                EDMToggleText.Foreground = Brushes.Green;
                EDMToggleText.Content = "EDM Açık";
                if (UserSettings.DisabledProviders.Any(x => x == Providers.EDM))
                    UserSettings.DisabledProviders.Remove(Providers.EDM);
            }
        }

        /// <summary>
        /// Follows the same pattern as EDM, but the label reads Ixlerio while the list entry is
        /// Providers.Calviza.
        /// </summary>
        private void CalvizaToggleButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (CalvizaToggleText.Content == "Ixlerio Açık")
            {
                CalvizaToggleText.Content = "Ixlerio Kapalı";
                CalvizaToggleText.Foreground = Brushes.Red;
                if (!UserSettings.DisabledProviders.Any(x => x == Providers.Calviza))
                    UserSettings.DisabledProviders.Add(Providers.Calviza);
            }
            else
            {
                CalvizaToggleText.Foreground = Brushes.Green;
                CalvizaToggleText.Content = "Ixlerio Açık";
                if (UserSettings.DisabledProviders.Any(x => x == Providers.Calviza))
                    UserSettings.DisabledProviders.Remove(Providers.Calviza);
            }
        }

        private void NesToggleButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (NesToggleText.Content == "NES Açık")
            {
                NesToggleText.Content = "NES Kapalı";
                NesToggleText.Foreground = Brushes.Red;
                if (!UserSettings.DisabledProviders.Any(x => x == Providers.NES))
                    UserSettings.DisabledProviders.Add(Providers.NES);
            }
            else
            {
                NesToggleText.Foreground = Brushes.Green;
                NesToggleText.Content = "NES Açık";
                if (UserSettings.DisabledProviders.Any(x => x == Providers.NES))
                    UserSettings.DisabledProviders.Remove(Providers.NES);
            }
        }

        /// <summary>
        /// Uyumsoft and UyumsoftSolvera are switched together, so this one toggle adds or removes
        /// both list entries.
        /// </summary>
        private void UyumsoftToggleButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (UyumsoftToggleText.Content == "Uyumsoft Açık")
            {
                UyumsoftToggleText.Content = "Uyumsoft Kapalı";
                UyumsoftToggleText.Foreground = Brushes.Red;
                if (!UserSettings.DisabledProviders.Any(x => x == Providers.Uyumsoft))
                    UserSettings.DisabledProviders.Add(Providers.Uyumsoft);
                if (!UserSettings.DisabledProviders.Any(x => x == Providers.UyumsoftSolvera))
                    UserSettings.DisabledProviders.Add(Providers.UyumsoftSolvera);
            }
            else
            {
                UyumsoftToggleText.Foreground = Brushes.Green;
                UyumsoftToggleText.Content = "Uyumsoft Açık";
                if (UserSettings.DisabledProviders.Any(x => x == Providers.Uyumsoft))
                    UserSettings.DisabledProviders.Remove(Providers.Uyumsoft);
                if (UserSettings.DisabledProviders.Any(x => x == Providers.UyumsoftSolvera))
                    UserSettings.DisabledProviders.Remove(Providers.UyumsoftSolvera);
            }
        }

        private void MysoftToggleButton_Click(object sender, RoutedEventArgs e)
        {
            if (MysoftToggleText.Content == "Mysoft Açık")
            {
                MysoftToggleText.Content = "Mysoft Kapalı";
                MysoftToggleText.Foreground = Brushes.Red;
                if (!UserSettings.DisabledProviders.Any(x => x == Providers.Mysoft))
                    UserSettings.DisabledProviders.Add(Providers.Mysoft);
            }
            else
            {
                MysoftToggleText.Foreground = Brushes.Green;
                MysoftToggleText.Content = "Mysoft Açık";
                if (UserSettings.DisabledProviders.Any(x => x == Providers.Mysoft))
                    UserSettings.DisabledProviders.Remove(Providers.Mysoft);
            }
        }

        /// <summary>
        /// Unless the main page is shutting down, the close is cancelled and the window is only
        /// hidden. The view model and its lists therefore survive to the next opening, and
        /// Window_IsVisibleChanged reloads the cards then.
        /// </summary>
        private void SettingsPage_OnClosing(object? sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!MainPage.IsClosing)
            {
                this.Visibility = Visibility.Hidden;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks all three inputs before calling the view model, and gathers every problem into
        /// one warning so the user sees them together. For example, an empty username and an empty
        /// password give two lines in a single 10-second notification.
        /// </summary>
        private async void btnSaveUser_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                viewModel.IsBusy = true;
                string warningMessage = string.Empty;

                if (string.IsNullOrWhiteSpace(txtApiUsername.Text))
                    warningMessage += "Api kullanıcı adı boş olamaz." + Environment.NewLine;
                if (string.IsNullOrWhiteSpace(txtApiPassword.Text))
                    warningMessage += "Api şifresi boş olamaz." + Environment.NewLine;
                if (cbxIntegrator.SelectedItem == null)
                    warningMessage += "Entegratör seçilmeden devam edilemez." + Environment.NewLine;

                // Returning here still runs the finally block, so IsBusy is cleared even when
                // validation fails.
                if (!string.IsNullOrWhiteSpace(warningMessage))
                {
                    NotificationManager.Instance.Notify(warningMessage, "", 10, NotificationStatus.Warning);
                    return;
                }

                await viewModel.AddUser(txtApiUsername.Text, txtApiPassword.Text, (Providers)cbxIntegrator.SelectedItem);
                NotificationManager.Instance.Notify("Kullanıcı oluşturuldu.", "", 5, NotificationStatus.Success);
                // The fields are cleared only after AddUser succeeds. After an exception they keep
                // their values, so the user can try again.
                txtApiPassword.Text = string.Empty;
                txtApiUsername.Text = string.Empty;
                cbxIntegrator.SelectedItem = null;
            }
            catch (Exception ex)
            {
                NotificationManager.Instance.Notify("Hata oluştu. Lütfen sistem yöneticinize başvurunuz.", "", 10, NotificationStatus.Error);
                Logger.Logger.AddLog(ex);
            }
            finally
            {
                viewModel.IsBusy = false;
            }
        }

        /// <summary>
        /// Empty or whitespace-only text clears the search instead of searching for blanks, which
        /// brings back the full card list.
        /// </summary>
        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                dgCards.SearchHelper.ClearSearch();
                return;
            }

            dgCards.SearchHelper.Search(txtSearch.Text);
        }

        private void btnExportCardExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                viewModel.IsBusy = true;
                // The workbook is built before the dialog opens, so it is created even if the user
                // cancels the save.
                var workbook = viewModel.CreateCardsExcel();
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "Kayıt Yeri Seçin";
                sfd.Filter = "Excel|*.xlsx";
                sfd.FileName = "Referans Excel Dosyası";
                if (sfd.ShowDialog() == true)
                {
                    workbook.SaveAs(sfd.FileName);
                    // Opens the folder that contains the saved file through the shell, not the
                    // file itself.
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = Path.GetDirectoryName(sfd.FileName),
                        UseShellExecute = true,
                        Verb = "open"
                    });
                }
            }
            catch (Exception ex)
            {
                NotificationManager.Instance.Notify("Hata oluştu. Lütfen sistem yöneticinize başvurunuz.", "", 10, NotificationStatus.Error);
                Logger.Logger.AddLog(ex);
            }
            finally
            {
                viewModel.IsBusy = false;
            }

        }

        private async void btnImportCardExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                viewModel.IsBusy = true;

                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Title = "Kayıt Yeri Seçin";
                openDialog.Filter = "Excel|*.xlsx";
                if (openDialog.ShowDialog() == true)
                {
                    var path = openDialog.FileName;

                    // Adds a check on top of the dialog filter: any path that contains .xlsx
                    // anywhere in it passes.
                    if (path.Contains(".xlsx") == false)
                    {
                        NotificationManager.Instance.Notify("Lütfen Excel Dosyası Seçin", "", 5, NotificationStatus.Error);
                        return;
                    }

                    var resp = await viewModel.ImportCardsExcel(path);

                    // resp.status picks both the duration and the style: 5 seconds as a success
                    // when true, 10 seconds as an error otherwise.
                    NotificationManager.Instance.Notify(resp.message, "", resp.status == true ? 5 : 10, resp.status == true ? NotificationStatus.Success : NotificationStatus.Error);
                }

            }
            catch (Exception ex)
            {
                NotificationManager.Instance.Notify("Hata oluştu. Lütfen sistem yöneticinize başvurunuz.", "", 10, NotificationStatus.Error);
                Logger.Logger.AddLog(ex);
            }
            finally
            {
                viewModel.IsBusy = false;
            }
        }

        /// <summary>
        /// Runs on both showing and hiding. Each time it reloads the card list with an empty
        /// filter, so the grid is fresh whenever the hidden window is shown again.
        /// </summary>
        private async void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            await viewModel.FillCardsList("");
        }
    }
}
