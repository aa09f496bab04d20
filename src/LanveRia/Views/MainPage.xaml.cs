/*
 * Drives the main invoice window. A navigation drawer switches between an incoming and an outgoing
 * Syncfusion grid and sets the IsOut flag, which later handlers read to pick the grid, the
 * view-model list and the direction they pass on. The view model is created only in the Loaded
 * handler, not in the constructor, so every button, drawer and search handler depends on Loaded
 * having run first. Fetching headers fills the view-model lists, preview buttons render one
 * invoice as HTML in a reused modal viewer, and the start button clones the selected rows, asks
 * for a folder and runs the chosen export on a worker task. Failures are logged and shown as
 * notifications, and the progress bar for the current direction is reset when each long operation
 * ends.
 */
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.NavigationDrawer;
using Syncfusion.UI.Xaml.ScrollAxis;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using LanveRia.Entities;
using LanveRia.Entities.Extensions;
using LanveRia.Logger;
using LanveRia.Notify;
using LanveRia.ViewModels;
using System.IO;
using System.Windows.Documents;
using Newtonsoft.Json;

namespace LanveRia.Views
{
    public partial class MainPage : Window
    {
        #region Fields
        /// <summary>
        /// Set to true when this window closes. It is static and public, so other code can check it
        /// without a reference to the window. Nothing in this class resets it.
        /// </summary>
        public static bool IsClosing = false;
        /// <summary>
        /// Preview window created on first use and reused by both preview buttons. It is closed
        /// together with this window.
        /// </summary>
        private HtmlViewer htmlPage;
        /// <summary>
        /// Settings window created on first use and reused on later clicks. It is closed together
        /// with this window.
        /// </summary>
        private SettingsPage settingsPage;
        /// <summary>
        /// Users passed to the constructor. On load the first one becomes the selected user, and
        /// the whole list seeds the view model.
        /// </summary>
        private List<InvoiceDownloaderUser> userList = new List<InvoiceDownloaderUser>();
        /// <summary>
        /// Null until MainPage_OnLoaded runs. Every handler that touches it assumes the window has
        /// already loaded.
        /// </summary>
        private MainPageViewModel viewModel;
        /// <summary>
        /// True while the outgoing grid is shown. It starts false, and the drawer handler is the
        /// only place that changes it.
        /// </summary>
        private bool IsOut = false;
        #endregion
        /// <summary>
        /// Only stores the users and turns on filtering for both grids. The data context and view
        /// model are set later, in the Loaded handler.
        /// </summary>
        public MainPage(List<InvoiceDownloaderUser> _userList)
        {
            InitializeComponent();
            userList = _userList;
            // With AllowFiltering on, SearchHelper.Search hides rows that don't match instead of
            // only highlighting hits, so the search box narrows the visible grid.
            dgOutgoing.SearchHelper.AllowFiltering = true;
            dgIncoming.SearchHelper.AllowFiltering = true;
        }
        /// <summary>
        /// Picks the view by comparing the clicked item's header text with three fixed captions, so
        /// these strings must match the drawer item headers exactly. The two grid captions swap
        /// which grid is visible and set IsOut to match. The settings caption opens a modal window.
        /// A header matching none of them changes nothing.
        /// </summary>
        private void navigationDrawer_ItemClicked(object sender, NavigationItemClickedEventArgs e)
        {
            // A header that isn't a string becomes null here and falls through every branch.
            string selectedItem = (e.Item as NavigationItem).Header as string;
            if (selectedItem == "Gelen Faturalar")
            {
                dgIncoming.Visibility = Visibility.Visible;
                dgOutgoing.Visibility = System.Windows.Visibility.Hidden;
                IsOut = false;
            }
            else if (selectedItem == "Giden Faturalar")
            {
                dgOutgoing.Visibility = Visibility.Visible;
                dgIncoming.Visibility = System.Windows.Visibility.Hidden;
                IsOut = true;
            }
            else if (selectedItem == "Ayarlar")
            {
                if (settingsPage is null)
                {
                    settingsPage = new SettingsPage();
                }
                // Owner is set before each ShowDialog, so the modal settings window belongs to
                // this window and stays above it.
                settingsPage.Owner = this;
                settingsPage.ShowDialog();
            }
        }
        /// <summary>
        /// Loads invoice headers for the selected user in the current direction, then selects every
        /// row of that grid. As a result, btnStart_Click exports all fetched invoices unless the
        /// user narrows the selection.
        /// </summary>
        private async void btnGetHeaders_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Without a selected user nothing is fetched. The finally block still runs on this
                // early return and resets the progress bar.
                if (UserSettings.SelectedUser == null)
                {
                    NotificationManager.Instance.Notify("Lütfen Önce Kullanıcı Seçin", "", 5,
                        NotificationManager.NotificationStatus.Error,
                        NotificationManager.NotificationLocation.ParentCenter);
                    return;
                }
    
                if (IsOut)
                {
                    // The boolean gives the view model the direction: true for outgoing, false for
                    // incoming.
                    await viewModel.GetHeaders(UserSettings.SelectedUser, true);
                    dgOutgoing.SelectAll();
                }
                else
                {
                    await viewModel.GetHeaders(UserSettings.SelectedUser, false);
                    dgIncoming.SelectAll();
                }
    
            }
            catch (Exception ex)
            {
                Logger.Logger.AddLog(ex);
                // Chooses a connection message by searching the stack trace for fixed substrings,
                // and the first match wins. For example, a trace containing both the second and
                // the last substring gets the second message. With no match, only the generic
                // failure line is shown.
                var exceptionMessage = "";
                if (ex.StackTrace.Contains("Uyumsoft"))
                    exceptionMessage = "Uyumsoft'a bağlanılamadı.";
                else if (ex.StackTrace.Contains("Nes"))
                    exceptionMessage = "Nes'e bağlanılamadı.";
                else if (ex.StackTrace.Contains("MySoft"))
                    exceptionMessage = "MySoft'a bağlanılamadı.";
                else if (ex.StackTrace.Contains("Izi"))
                    exceptionMessage = "İzibiz'e bağlanılamadı.";
                else if (ex.StackTrace.Contains("EDM"))
                {
                    exceptionMessage = "EDM'e bağlanılamadı.";
                }
                    

                // The provider line and a line break are added in front only when a provider
                // message was found.
                NotificationManager.Instance.Notify((!String.IsNullOrWhiteSpace(exceptionMessage) ? exceptionMessage + Environment.NewLine : "") + "Faturalar getirilemedi.", "",
                    10, NotificationManager.NotificationStatus.Error,
                    NotificationManager.NotificationLocation.ParentCenter);
            }
            finally
            {
                // Runs on success, on failure and on the early return, so the progress bar for
                // this direction is reset on every exit path.
                viewModel.SetProgressBarClear(IsOut);
                GC.Collect();
            }
        }
        /// <summary>
        /// Previews the invoice in the row whose button was clicked. The row model is cloned and
        /// stamped with the current direction, GetPreInvoice runs off the UI thread, and the
        /// returned HTML is shown in the modal viewer.
        /// </summary>
        private async void btnShowOutPdf_Click(object sender, RoutedEventArgs e)
        {
            string html = "";
            var button = (e.OriginalSource as Button);
            // The invoice comes from the clicked button's DataContext, which is the row item it is
            // bound to.
            var row = button.DataContext as InvoiceHeaderModel;

            // The request uses the clone, with IsOut taken from the current view, instead of the
            // row object itself.
            InvoiceHeaderModel invoiceProp = row.Clone();
            invoiceProp.IsOut = IsOut;
            try
            {
                // Task.Run moves the fetch to a thread-pool thread. html is written there and read
                // here only after the await completes.
                await Task.Run(async () =>
                {
                    html = await viewModel.GetPreInvoice(invoiceProp, UserSettings.SelectedUser);
                });


                if (htmlPage is null)
                {
                    htmlPage = new HtmlViewer();
                }
                htmlPage.Owner = this;
                // The HTML is loaded before ShowDialog, which blocks until the viewer is closed.
                htmlPage.SetHtml(html);
                htmlPage.ShowDialog();

            }
            catch (Exception ex)
            {
                Logger.Logger.AddLog(ex);
                NotificationManager.Instance.Notify("Belge gösterilemedi.", "",
                    10, NotificationManager.NotificationStatus.Error,
                    NotificationManager.NotificationLocation.ParentCenter);
            }
            finally
            {
                // The progress bar is reset for the row's own IsOut value, not the value set on
                // the clone.
                viewModel.SetProgressBarClear(row.IsOut);
                GC.Collect();
            }
        }
        /// <summary>
        /// Follows the same steps as btnShowOutPdf_Click. The direction sent with the request still
        /// comes from IsOut, not from which button was pressed.
        /// </summary>
        private async void btnShowInPdf_Click(object sender, RoutedEventArgs e)
        {
            string html = "";
            var button = (e.OriginalSource as Button);
            var row = button.DataContext as InvoiceHeaderModel;
            InvoiceHeaderModel invoiceProp = row.Clone();
            invoiceProp.IsOut = IsOut;
            try
            {
                await Task.Run(async () =>
                {
                    html = await viewModel.GetPreInvoice(invoiceProp, UserSettings.SelectedUser);
                });


                if (htmlPage is null)
                {
                    htmlPage = new HtmlViewer();
                }
                htmlPage.Owner = this;
                htmlPage.SetHtml(html);
                htmlPage.ShowDialog();

            }
            catch (Exception ex)
            {
                Logger.Logger.AddLog(ex);
                NotificationManager.Instance.Notify("Belge gösterilemedi.", "",
                    10, NotificationManager.NotificationStatus.Error,
                    NotificationManager.NotificationLocation.ParentCenter);
            }
            finally
            {
                viewModel.SetProgressBarClear(row.IsOut);
                GC.Collect();
            }
        }
        /// <summary>
        /// Exports the selected rows. It checks the type and the selection, resets status fields on
        /// the current list, clones the selection, asks for a folder and then runs one view-model
        /// export chosen by the combo box text. Afterwards it warns about failed or unresolved
        /// invoices, clears the selection and opens the folder in the shell.
        /// </summary>
        private async void btnStart_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string selectedDir = String.Empty;

                var list = new List<InvoiceProps>();
                // The file name is built in steps: the company short name, a direction word with a
                // trailing space, then a type-specific suffix with the date range. For example,
                // short name ABC, outgoing and bulk PDF gives "ABC GİDEN <start> <end>.pdf".
                string filename = UserSettings.SelectedUser.CompanyShortName + " ";
                filename += IsOut ? "GİDEN " : "GELEN ";
                // This check comes first, so no status is reset and no dialog opens until a type
                // is chosen.
                if (cbxDocTypes.SelectedItem == null || String.IsNullOrWhiteSpace(cbxDocTypes.SelectedItem.ToString()))
                {
                    NotificationManager.Instance.Notify("Tür Seçmeden İşleme Başlayamazsınız", "",
                        5, NotificationManager.NotificationStatus.Error,
                        NotificationManager.NotificationLocation.ParentCenter);
                    return;
                }
                var dg = (IsOut ? dgOutgoing : dgIncoming);

                if (dg.SelectedItems == null || dg.SelectedItems?.Count == 0)
                {
                    NotificationManager.Instance.Notify("Fatura Seçmeden İşleme Başlayamazsınız", "",
                        5, NotificationManager.NotificationStatus.Error,
                        NotificationManager.NotificationLocation.ParentCenter);
                    return;
                }

                // Clears the marks on every row of the current direction, not only the selected
                // rows, so marks from an earlier run don't mix with this one.
                foreach (var x in IsOut ? viewModel.HeadersOutList : viewModel.HeadersInList)
                {
                    x.BackgroundColor = "";
                    x.IsDownloaded = false;
                    x.IsProcessed = false;
                    x.ErrorDescription = "";
                }
                // Each selected row is cloned and given the current direction. The view model
                // receives only these clones.
                foreach (var i in dg.SelectedItems)
                {

                    var invoiceHeaderModel = (InvoiceHeaderModel)i;
                    InvoiceHeaderModel invoiceProp = invoiceHeaderModel.Clone();
                    invoiceProp.IsOut = IsOut;
                    list.Add(invoiceProp);
                }


                // The Windows Forms folder dialog opens in the last used folder from the user
                // config. Cancelling, or getting an empty path, ends the handler before any export
                // runs.
                using (var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    var config = await UserConfig.Get();
                    folderBrowserDialog.InitialDirectory = config.LastUsedFileDirectory;

                    var dialogResult = folderBrowserDialog.ShowDialog();

                    if (dialogResult == System.Windows.Forms.DialogResult.OK &&
                        !String.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                    {

                        selectedDir = folderBrowserDialog.SelectedPath;
                        if (!Directory.Exists(selectedDir)) Directory.CreateDirectory(selectedDir);
                        // The chosen path is saved before the export starts, so it is remembered
                        // even if the export fails.
                        config.LastUsedFileDirectory = folderBrowserDialog.SelectedPath;
                        await UserConfig.Set(config, false);
                    }
                    else
                        return;
                }


                // Dispatch uses the displayed text of the selected item, so the case labels must
                // match the combo box entries exactly. Unmatched text reaches default, which only
                // notifies, and the steps after the switch still run.
                var selectedType = cbxDocTypes.SelectedItem.ToString();
                switch (selectedType)
                {
                    case "Tekli PDF":
                        // Single PDFs receive only the folder. Every other type receives one full
                        // file path.
                        await Task.Run(async () =>
                        {
                            await viewModel.GetInvoicesWithSinglePdf(list, UserSettings.SelectedUser, selectedDir);
                        });
                        break;
                    case "Toplu PDF":
                        // Both date pickers must hold a value, because .Value on an empty one
                        // throws and the catch below shows its warning.
                        filename += dateTimeStart.DateTime.Value.ToString("yyyy-MM-dd") + " " +
                                    dateTimeEnd.DateTime.Value.ToString("yyyy-MM-dd") + ".pdf";

                        await Task.Run(async () =>
                        {
                            await viewModel.GetInvoicesWithBulkPDF(list, UserSettings.SelectedUser, Path.Combine(selectedDir, filename));
                        });
                        break;
                    case "Malzemeli Excel":
                        filename += "MALZEMELİ EXCEL " + dateTimeStart.DateTime.Value.ToString("yyyy-MM-dd") + " " +
                                    dateTimeEnd.DateTime.Value.ToString("yyyy-MM-dd") + ".xlsx";
                        await Task.Run(async () =>
                        {
                            await viewModel.GetInvoicesWithExcelAndMaterials(list, UserSettings.SelectedUser, Path.Combine(selectedDir, filename));
                        });
                        break;
                    case "Luca İçin Malzemeli Excel":
                        filename += "LUCA İÇİN MALZEMELİ EXCEL " + dateTimeStart.DateTime.Value.ToString("yyyy-MM-dd") + " " +
                                    dateTimeEnd.DateTime.Value.ToString("yyyy-MM-dd") + ".xlsx";
                        await Task.Run(async () =>
                        {
                            await viewModel.GetInvoicesWithExcelForLuca(list, UserSettings.SelectedUser, Path.Combine(selectedDir, filename));
                        });
                        break;
                    case "Sadece Excel":
                        filename += dateTimeStart.DateTime.Value.ToString("yyyy-MM-dd") + " " +
                                    dateTimeEnd.DateTime.Value.ToString("yyyy-MM-dd") + ".xlsx";
                        await Task.Run(async () =>
                        {
                            await viewModel.GetInvoicesWithExcel(list, UserSettings.SelectedUser, Path.Combine(selectedDir, filename));
                        });
                        break;
                    case "BA/BS Raporu":
                        // "BS" marks outgoing and "BA" incoming, both in the file name and as the
                        // report kind argument.
                        filename += IsOut ? "BS" : "BA";
                        filename += " ";
                        filename += dateTimeStart.DateTime.Value.ToString("yyyy-MM-dd") + " " +
                                    dateTimeEnd.DateTime.Value.ToString("yyyy-MM-dd") + ".xlsx";
                        // Waiting invoices stay in this report. The user can only confirm or
                        // cancel.
                        if (list.Any(x => x.EnumStatus == InvoiceStatus.Waiting))
                        {
                            var confirmation = MessageBox.Show(this,
                                $"Durumu belli olmayan {list.Count(x => x.EnumStatus == InvoiceStatus.Waiting)} adet fatura da raporunuza dahil edilecektir. Devam etmek istiyor musunuz?",
                                "DİKKAT", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                            if (confirmation != MessageBoxResult.Yes)
                                return;
                        }
                        // Invoices with error, not-found and not-interactable statuses are dropped
                        // after the prompt, and Waiting ones are kept.
                        list.RemoveAll(x => x.EnumStatus == InvoiceStatus.Error || x.EnumStatus == InvoiceStatus.NotFound ||
                                            x.EnumStatus == InvoiceStatus.NotInteractable);
                        await Task.Run(async () =>
                        {
                            await viewModel.GetInvoicesWithBABSReport(list, IsOut ? "BS" : "BA",
                                UserSettings.SelectedUser, Path.Combine(selectedDir, filename));
                        });
                        break;
                    case "UBL":
                        // Two prompts. The first decides whether Waiting invoices are kept, and
                        // the second confirms that choice with their count. Answering No to the
                        // second prompt cancels the export in both cases.
                        if (list.Any(x => x.EnumStatus == InvoiceStatus.Waiting))
                        {
                            var includeWaiting = MessageBox.Show(
                            this, "Durumu belli olmayan faturalar çıktınıza dahil edilsin mi?",
                            "DİKKAT", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                            if (includeWaiting != MessageBoxResult.Yes)
                            {
                                var confirmation = MessageBox.Show(this,
                                      $"Durumu belli olmayan {list.Count(x => x.EnumStatus == InvoiceStatus.Waiting)} adet fatura raporunuza dahil edilmeyecektir. Devam etmek istiyor musunuz?",
                                      "DİKKAT", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                                if (confirmation == MessageBoxResult.Yes)
                                    list.RemoveAll(x => x.EnumStatus == InvoiceStatus.Waiting);
                                else
                                    return;
                            }
                            else
                            {
                                var confirmation = MessageBox.Show(this,
                                       $"Durumu belli olmayan {list.Count(x => x.EnumStatus == InvoiceStatus.Waiting)} adet fatura raporunuza dahil edilecektir. Devam etmek istiyor musunuz?",
                                       "DİKKAT", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                                if (confirmation != MessageBoxResult.Yes)
                                    return;
                            }
                        }

                        // This suffix starts with its own space, after the space that already ends
                        // the direction word, giving "ABC GELEN  <start> <end>.zip".
                        filename += " " + dateTimeStart.DateTime.Value.ToString("yyyy-MM-dd") + " " +
                                    dateTimeEnd.DateTime.Value.ToString("yyyy-MM-dd") + ".zip";
                        // The same statuses are removed as in the BA/BS report, after any Waiting
                        // removal chosen above.
                        list.RemoveAll(x => x.EnumStatus == InvoiceStatus.Error || x.EnumStatus == InvoiceStatus.NotFound ||
                                            x.EnumStatus == InvoiceStatus.NotInteractable);
                        await Task.Run(async () =>
                        {
                            await viewModel.GetInvoicesInZip(list, UserSettings.SelectedUser, Path.Combine(selectedDir, filename));
                        });
                        break;
                    default:
                        NotificationManager.Instance.Notify("Tür Seçmeden Devam Edemezsiniz", "",
                            5, NotificationManager.NotificationStatus.Error,
                            NotificationManager.NotificationLocation.ParentCenter);
                        break;
                }
                // Checks the grid's own selected rows, not the clones, for two fixed failure texts
                // in ErrorDescription. The reset above set that field to an empty string for every
                // row in the current list.
                if (dg.SelectedItems.Cast<InvoiceHeaderModel>().ToList().Any(x => x.ErrorDescription.Contains("Fatura İndirelemedi")) ||
                    dg.SelectedItems.Cast<InvoiceHeaderModel>().ToList().Any(x => x.ErrorDescription.Contains("Fatura İndirilmediğinden İşlenemedi")))
                    MessageBox.Show(this,
                        "İndirilemeyen faturalar var.\nLütfen fatura durumlarından kontrol ediniz ve tekrar çıktı alınız.", "DİKKAT",
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                // After this, the next start needs a new selection or a new header fetch, which
                // selects everything again.
                dg.SelectedItems.Clear();
                dg.ScrollInView(new RowColumnIndex(0, 0));
                // Checks the clone list after any RemoveAll, so for BA/BS and UBL only the
                // invoices kept in the output count here.
                if (list.Any(x => x.EnumStatus == InvoiceStatus.Waiting || x.EnumStatus == InvoiceStatus.UnknownError))
                    MessageBox.Show("Çıktınızda durumu belli olmayan faturalar bulunmaktadır.\nLütfen durumu bilinmiyor olan faturalarınızın durumlarını kontrol ediniz.",
                        "DİKKAT",
                        MessageBoxButton.OK, MessageBoxImage.Error);

                // Opens the output folder through the shell. This also happens after the default
                // branch, when nothing was exported.
                Process.Start(new ProcessStartInfo()
                {
                    FileName = selectedDir,
                    UseShellExecute = true,
                    Verb = "open"
                });

            }
            catch (Exception ex)
            {
                // Every failure in this handler, including an empty date picker, gets the same
                // warning about closing a file that is in use.
                Logger.Logger.AddLog(ex);
                NotificationManager.Instance.Notify("Lütfen kaydetmek istediğiniz dizindeki belgeyi kapatın ve tekrar deneyin.", "",
                    10, NotificationManager.NotificationStatus.Warning,
                    NotificationManager.NotificationLocation.ParentCenter);
            }
            finally
            {
                viewModel.SetProgressBarClear(IsOut);
                GC.Collect();
            }
        }

        /// <summary>
        /// Selects the first user (null for an empty list), creates and binds the view model, and
        /// restores the last export type. Setting SelectedIndex to a different value raises
        /// cbxDocTypes_SelectionChanged, which writes the same index back to the config.
        /// </summary>
        private async void MainPage_OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Registers this window as the application's main window, so code that reads
                // Application.Current.MainWindow finds it.
                Application.Current.MainWindow = this;
                UserSettings.SelectedUser = userList.FirstOrDefault();
                viewModel = new MainPageViewModel(userList);
                DataContext = viewModel;
                cbxDocTypes.SelectedIndex = (await UserConfig.Get()).LastUsedExportType;
            }
            catch (Exception exception)
            {
                Logger.Logger.AddLog(exception);
                NotificationManager.Instance.Notify(exception.Message, "", 10,
                    NotificationManager.NotificationStatus.Error,
                    NotificationManager.NotificationLocation.ParentCenter);
            }
        }

        /// <summary>
        /// Sets the static flag, disposes the notification manager and closes any dialogs that were
        /// created.
        /// </summary>
        private void MainPage_OnClosed(object sender, EventArgs e)
        {
            IsClosing = true;
            NotificationManager.Instance.Dispose();
            if (htmlPage is not null)
            {
                htmlPage.Close();
            }

            if (settingsPage is not null)
            {
                settingsPage.Close();
            }

        }
        /// <summary>
        /// Mirrors the drawer state into the view model, which requires Loaded to have run.
        /// </summary>
        private void navigationDrawer_Opened(object sender, EventArgs e)
        {
            viewModel.IsMenuOpened = true;
        }

        private void navigationDrawer_Closed(object sender, EventArgs e)
        {
            viewModel.IsMenuOpened = false;
        }

        /// <summary>
        /// Changing user empties both header lists, so rows fetched for the previous user can't be
        /// exported under the new user's company name.
        /// </summary>
        private void cbxUsers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            UserSettings.SelectedUser = e.AddedItems[0] as InvoiceDownloaderUser;
            viewModel.HeadersInList.Clear();
            viewModel.HeadersOutList.Clear();
        }

        /// <summary>
        /// Saves the export type index on every change, including the change made while loading.
        /// </summary>
        private async void cbxDocTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var config = await UserConfig.Get();
            config.LastUsedExportType = cbxDocTypes.SelectedIndex;
            await UserConfig.Set(config, false);
        }

        /// <summary>
        /// Searches only the visible direction's grid, and an empty or whitespace-only box clears
        /// that search. The hidden grid keeps whatever search it had when the view was switched.
        /// </summary>
        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            SfDataGrid grid;
            if (IsOut)
                grid = dgOutgoing;
            else
                grid = dgIncoming;
            if (string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                grid.SearchHelper.ClearSearch();
            }
            else
                grid.SearchHelper.Search(txtSearch.Text);

        }
    }
}
