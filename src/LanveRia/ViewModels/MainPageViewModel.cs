/*
 * Drives the invoice page: it holds the selected date range, the user list, the incoming and
 * outgoing header lists and the progress-bar state, and exposes async operations that fetch
 * headers or download invoices and export them through BusinessCommon. Each export first resets
 * the progress bar, awaits the download, switches the caption, awaits the conversion, and then
 * forces the counter to its maximum. While those calls run, messages published by BusinessCommon
 * and IBusinessIntegrator arrive through MessagingCenter and mark individual headers as downloaded
 * or processed, recolour them and advance the shared counter. IsBusy stays true after an export
 * until SetProgressBarClear is called.
 */
using LanveRia.Business.Abstract;
using LanveRia.Business.Common;
using LanveRia.Entities;
using LanveRia.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

using System.Threading.Tasks;

namespace LanveRia.ViewModels;

/// <summary>
/// Several read-only properties derive from IsBusy, IsMenuOpened or the counter, so the setters of
/// those sources also raise change notifications for the derived names, or bound controls would not
/// refresh.
/// </summary>
public class MainPageViewModel : BaseViewModel
{
    #region Properties

    /// <summary>
    /// Colours assigned to InvoiceHeaderModel.BackgroundColor; the progress handlers compare
    /// against ErrorRed so an error colour is never overwritten by the success colour.
    /// </summary>
    const string SuccessGreen = "#4BB543";
    const string ErrorRed = "#FF9494";

    public string MainProgressBarVisibility { get => IsBusy ? "Visible" : "Hidden" ; }

    public string CounterProgressBarVisibility
    {
        get => counterProgressBarVisibility;
        set
        {
            counterProgressBarVisibility = value;
            OnPropertyChanged(nameof(CounterProgressBarVisibility));
        }
    }
    /// <summary>
    /// Starts as "Hidden" and becomes "Visible" only when a download begins.
    /// </summary>
    private string counterProgressBarVisibility = "Hidden";

    private int counterProgressBarValue;
    /// <summary>
    /// The setter also raises MainProgressBarPercent, because the percentage is computed from this
    /// value.
    /// </summary>
    public int CounterProgressBarValue
    {
        get { return counterProgressBarValue; }
        set
        {
            counterProgressBarValue = value;
            OnPropertyChanged(nameof(CounterProgressBarValue));
            OnPropertyChanged(nameof(MainProgressBarPercent));
        }
    }
    private int mainProgressBarMaxValue;
    public int MainProgressBarMaxValue
    {
        get { return mainProgressBarMaxValue; }
        set 
        { 
            mainProgressBarMaxValue = value;
            OnPropertyChanged(nameof(MainProgressBarMaxValue));
        }
    }
    /// <summary>
    /// Integer percentage of counter over maximum, or 0 while the maximum is 0 to avoid dividing by
    /// zero. Example: counter 5 and maximum 12 give 5 / 12 * 100 = 41.67, which Convert.ToInt32
    /// rounds to 42.
    /// </summary>
    public int MainProgressBarPercent { get => MainProgressBarMaxValue != 0 ? Convert.ToInt32((Convert.ToDouble(CounterProgressBarValue) / Convert.ToDouble(MainProgressBarMaxValue)) * 100) : 0; }

    private string mainProgressBarContent;
    private DateTime dateTimeStart;
    public DateTime DateTimeStart
    {
        get { return dateTimeStart; }
        set
        {
            dateTimeStart = value;
            OnPropertyChanged(nameof(DateTimeStart));
        }
    }

    private DateTime dateTimeEnd;
    public DateTime DateTimeEnd
    {
        get { return dateTimeEnd; }
        set
        {
            dateTimeEnd = value;
            OnPropertyChanged(nameof(DateTimeEnd));
        }
    }

    public ObservableCollection<string> DocTypes { get; set; } = new ObservableCollection<string> { };
    public ObservableCollection<string> CurrentListColumnNames { get; set; } = new();

    public ObservableCollection<InvoiceHeaderModel> HeadersInList { get; set; } = new();
    public ObservableCollection<InvoiceHeaderModel> HeadersOutList { get; set; } = new();

    /// <summary>
    /// True while busy; bound to a visibility rule rather than kept as its own field.
    /// </summary>
    public bool IsHideColumns { get => IsBusy; }

    private bool isMenuOpened;
    public bool IsMenuOpened 
    { 
        get => isMenuOpened;
        set
        {
            isMenuOpened = value;
            OnPropertyChanged(nameof(IsMenuOpened));
            OnPropertyChanged(nameof(CbxUsersVisibility));
        }
    }
    /// <summary>
    /// Raised from the IsMenuOpened setter, since it has no setter of its own.
    /// </summary>
    public string CbxUsersVisibility { get => IsMenuOpened ? "Visible" : "Hidden"; }

    public ObservableCollection<InvoiceDownloaderUser> UserList { get; set; } = new();

    public string MainProgressBarContent
    {
        get => mainProgressBarContent;
        set
        {
            mainProgressBarContent = value;
            OnPropertyChanged(nameof(MainProgressBarContent));
        }
    }

    public bool IsElementsEnabled { get => !IsBusy; }

    private bool isBusy;
    /// <summary>
    /// The setter raises the four names that depend on this flag, so enabling controls, hiding
    /// columns and showing the main bar all follow one assignment.
    /// </summary>
    public bool IsBusy
    {
        get 
        { 
            return isBusy; 
        }
        set
        {
            isBusy = value;

            OnPropertyChanged(nameof(IsBusy));
            OnPropertyChanged(nameof(IsElementsEnabled));
            OnPropertyChanged(nameof(IsHideColumns));
            OnPropertyChanged(nameof(MainProgressBarVisibility));
        }
    }

    #endregion Properties

    #region Members

    BusinessCommon businessCommon;

    #endregion Members

    /// <summary>
    /// Users come both from the argument and from the JSON file read by GetUsers, appended in that
    /// order.
    /// </summary>
    public MainPageViewModel(List<InvoiceDownloaderUser> _userList)
    {
        {
            // First day of the current month; the default range is the whole previous month, e.g.
            // today in March gives start 1 February and end the last day of February.
            var now = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DateTimeStart = now.AddMonths(-1);
            DateTimeEnd = now.AddDays(-1);
        }

        // Each subscription keys on the handler's own name as the message string, so publishers
        // must send exactly that name with the matching tuple shape or the handler is not called.
        MessagingCenter.Subscribe<BusinessCommon, Tuple<bool, string, string, string>>(this, nameof(BusinessCommon_ErrorBlowedUp), (sender, obj) => { BusinessCommon_ErrorBlowedUp(obj); });
        MessagingCenter.Subscribe<BusinessCommon, Tuple<bool, string, string>>(this, nameof(BusinessCommon_ProgressBarUpdated), (sender, obj) => { BusinessCommon_ProgressBarUpdated(obj); });

        MessagingCenter.Subscribe<IBusinessIntegrator, Tuple<bool, string, string, string>>(this, nameof(BusinessIntegrator_ErrorBlowedUp), (sender, obj) => { BusinessIntegrator_ErrorBlowedUp(obj); });
        MessagingCenter.Subscribe<IBusinessIntegrator, Tuple<bool, string, string>>(this, nameof(BusinessInvoice_ProgressBarUpdated), (sender, obj) => { BusinessInvoice_ProgressBarUpdated(obj); });


        // Lets the settings page push a newly created user into this page's list without
        // reloading.
        MessagingCenter.Subscribe<SettingsPageViewModel, InvoiceDownloaderUser>(this, nameof(NewUserAdded), (sender, obj) => { NewUserAdded(obj); });

        businessCommon = new BusinessCommon();
        _userList.ForEach(x => UserList.Add(x));

        SetDocTypes();
        GetUsers();
        IsBusy = false;
    }

    #region Subscribers 

    /// <summary>
    /// Error from the conversion stage. Item1 selects the outgoing or incoming list, Item2 is
    /// matched to ETTN and Item4 to EnvelopeIdentifier, both case-insensitively, and Item3 is the
    /// message text appended to the header.
    /// </summary>
    private void BusinessCommon_ErrorBlowedUp(Tuple<bool, string, string, string> e)
    {
        var list = e.Item1 ? HeadersOutList : HeadersInList;
        lock (list)
        {
            // ToLower through null-conditional calls means two null values compare equal, so a
            // header with no envelope matches a message whose Item4 is null.
            var header = list.FirstOrDefault(x => x.ETTN?.ToLower() == e.Item2?.ToLower() && x.EnvelopeIdentifier?.ToLower() == e.Item4?.ToLower());
            if (header != null)
            {
                // IsProcessed keeps the counter from advancing twice for the same header when both
                // an error and a success message arrive.
                if (!header.IsProcessed)
                {
                    header.IsProcessed = true;
                    CounterProgressBarValue += 1;
                }
                // Errors always turn the header red, even if it had already turned green.
                header.BackgroundColor = ErrorRed;
                header.ErrorDescription += $"\n{e.Item3}";
            }
        }

    }

    /// <summary>
    /// Success from the conversion stage; here Item3 is the envelope identifier, unlike the
    /// four-item error tuple, where the envelope is Item4.
    /// </summary>
    private void BusinessCommon_ProgressBarUpdated(Tuple<bool, string, string> numbers)
    {
        var list = numbers.Item1 ? HeadersOutList : HeadersInList;
        lock (list)
        {
            var header = list.FirstOrDefault(
                x => x.ETTN?.ToLower() == numbers.Item2?.ToLower() && x.EnvelopeIdentifier?.ToLower() == numbers.Item3?.ToLower());
            if (header != null)
            {
                // A header already marked with an error keeps its red colour.
                if (header.BackgroundColor != ErrorRed) header.BackgroundColor = SuccessGreen;

                if (!header.IsProcessed)
                {
                    CounterProgressBarValue += 1;
                    header.IsProcessed = true;
                }
            }
        }
    }

    /// <summary>
    /// Same matching as the conversion error, but it counts against IsDownloaded, so one header can
    /// advance the counter once for download and once for processing.
    /// </summary>
    private void BusinessIntegrator_ErrorBlowedUp(Tuple<bool, string, string, string> e)
    {
        var list = e.Item1 ? HeadersOutList : HeadersInList;
        lock (list)
        {
            var header = list.FirstOrDefault(x => x.ETTN?.ToLower() == e.Item2?.ToLower() && x.EnvelopeIdentifier?.ToLower() == e.Item4?.ToLower());
            if (header != null)
            {
                if (!header.IsDownloaded)
                {
                    header.IsDownloaded = true;
                    CounterProgressBarValue += 1;
                }
                header.BackgroundColor = ErrorRed;
                header.ErrorDescription += $"\n{e.Item3}";
            }
        }

    }

    /// <summary>
    /// Download success; each header advances the counter at most once here, guarded by
    /// IsDownloaded.
    /// </summary>
    private void BusinessInvoice_ProgressBarUpdated(Tuple<bool, string, string> numbers)
    {
        var list = numbers.Item1 ? HeadersOutList : HeadersInList;
        lock (list)
        {
            var header = list.FirstOrDefault(
                x => x.ETTN?.ToLower() == numbers.Item2?.ToLower() && x.EnvelopeIdentifier?.ToLower() == numbers.Item3?.ToLower());
            if (header != null)
            {
                if (!header.IsDownloaded)
                {
                    header.IsDownloaded = true;
                    CounterProgressBarValue += 1;
                }
                if (header.BackgroundColor != ErrorRed) header.BackgroundColor = SuccessGreen;
            }
        }
    }

    #endregion Subscribers 

    #region Methods 

    private void GetUsers()
    {
        // Without the file, only the users passed to the constructor are listed.
        if (File.Exists(AppConfig.UsersJsonFile))
        {
            List<InvoiceDownloaderUser> userList = JsonConvert.DeserializeObject<List<InvoiceDownloaderUser>>(File.ReadAllText(AppConfig.UsersJsonFile));
            userList.ForEach(x => UserList.Add(x));
        }
    }

    /// <summary>
    /// Fills the options list once, in this order; the view's selection presumably maps to the
    /// matching export method.
    /// </summary>
    private void SetDocTypes()
    {
        DocTypes.Add("Sadece Excel");
        DocTypes.Add("Malzemeli Excel");
        DocTypes.Add("Luca İçin Malzemeli Excel");
        DocTypes.Add("Tekli PDF");
        DocTypes.Add("Toplu PDF");
        DocTypes.Add("BA/BS Raporu");
        DocTypes.Add("UBL");
    }

    private void NewUserAdded(InvoiceDownloaderUser user)
    {
        UserList.Add(user);
    }

    /// <summary>
    /// Must run before each download so that earlier progress and the previous maximum do not carry
    /// over.
    /// </summary>
    private void SetProgressBarValuesBeforeDownload(int listSize)
    {
        CounterProgressBarValue = 0;
        // Example: 4 invoices give a maximum of 12, one step per stage for each invoice.
        MainProgressBarMaxValue = listSize * 3; //Download - Convert - Save
        CounterProgressBarVisibility = "Visible";
        IsBusy = true;
        MainProgressBarContent = "Faturalar İndiriliyor...";
    }

    /// <summary>
    /// Only the caption changes; the counter keeps the value reached during the download.
    /// </summary>
    private void SetProgressBarValuesAfterDownload() => MainProgressBarContent = "Faturalar Dönüştürülüyor...";

    #endregion Methods 

    #region APIs 

    /// <summary>
    /// Replaces the selected list with headers for the chosen range and user; the other list is
    /// left unchanged.
    /// </summary>
    public async Task GetHeaders(InvoiceDownloaderUser user, bool isOut)
    {
        IsBusy = true;
        
        if (isOut) HeadersOutList.Clear(); else HeadersInList.Clear();

        // The end bound is stretched to 23:59:59.999 of the later day so that day is included in
        // full. If start is after end, the two are swapped, e.g. start 10 May and end 1 May query
        // 1 May through the end of 10 May.
        var headers = dateTimeStart <= dateTimeEnd ? await businessCommon.GetInvoiceOnlyHeaders(isOut, dateTimeStart, dateTimeEnd.Date.AddDays(1).AddMilliseconds(-1), user) : await businessCommon.GetInvoiceOnlyHeaders(isOut, dateTimeEnd, dateTimeStart.Date.AddDays(1).AddMilliseconds(-1), user);
        // A null or empty result leaves the list cleared.
        if (headers?.Count > 0)
        {
            if (isOut)
            {
                foreach (InvoiceHeaderModel item in headers)
                {
                    HeadersOutList.Add(item);
                }
            }
            else
            {
                foreach (InvoiceHeaderModel item in headers)
                {
                    HeadersInList.Add(item);
                }
            }
        }

        IsBusy = false;
    }

    /// <summary>
    /// Export methods share the same sequence: reset the bar, download, change the caption,
    /// convert, then set the counter to the maximum so the bar shows 100% however many messages
    /// arrived.
    /// </summary>
    public async Task GetInvoicesInZip(List<InvoiceProps> list, InvoiceDownloaderUser user, string path)
    {
        SetProgressBarValuesBeforeDownload(list.Count);
        await businessCommon.DownloadInvoices(list, user);
        SetProgressBarValuesAfterDownload();
        await businessCommon.GetInvoicesInZip(list, path);
        CounterProgressBarValue = MainProgressBarMaxValue;
    }

    /// <summary>
    /// Fetches a single invoice's preview as HTML; it does not touch the progress counter.
    /// </summary>
    public async Task<string> GetPreInvoice(InvoiceProps invoiceProp, InvoiceDownloaderUser user)
    {
        IsBusy = true;
        var html = await businessCommon.GetPreInvoice(new List<InvoiceProps> { invoiceProp }, user);
        IsBusy = false;
        return html;
    }

    public async Task GetInvoicesWithBulkPDF(List<InvoiceProps> list, InvoiceDownloaderUser user, string path)
    {
        SetProgressBarValuesBeforeDownload(list.Count);
        await businessCommon.DownloadInvoices(list, user);
        SetProgressBarValuesAfterDownload();
        PdfSharpCore.Pdf.PdfDocument resp = await businessCommon.GetInvoicesWithBulkPDF(list);
        // The file is written only when the merged document has at least one page.
        if (resp.PageCount > 0) resp.Save(path);
        CounterProgressBarValue = MainProgressBarMaxValue;
    }

    public async Task GetInvoicesWithSinglePdf(List<InvoiceProps> list, InvoiceDownloaderUser user, string directory)
    {
        SetProgressBarValuesBeforeDownload(list.Count);
        await businessCommon.DownloadInvoices(list, user);
        SetProgressBarValuesAfterDownload();

        List<(byte[], string)> resp = await businessCommon.GetInvoicesWithSinglePDF(list);
        foreach ((byte[], string) item in resp)
        {
            // Each returned pair holds the file bytes and a file name that is combined with the
            // directory; files are written one at a time.
            await File.WriteAllBytesAsync(Path.Combine(directory, item.Item2), item.Item1);
        }

        CounterProgressBarValue = MainProgressBarMaxValue;
    }

    public async Task GetInvoicesWithExcel(List<InvoiceProps> list, InvoiceDownloaderUser user, string path)
    {
        SetProgressBarValuesBeforeDownload(list.Count);
        await businessCommon.DownloadInvoices(list, user);
        SetProgressBarValuesAfterDownload();

        // The workbook is saved to path, overwriting any existing file at that location.
        ClosedXML.Excel.XLWorkbook resp = await businessCommon.GetInvoicesWithExcel(list);
        resp.SaveAs(path);

        CounterProgressBarValue = MainProgressBarMaxValue;
    }

    public async Task GetInvoicesWithExcelAndMaterials(List<InvoiceProps> list, InvoiceDownloaderUser user, string path)
    {
        SetProgressBarValuesBeforeDownload(list.Count);
        await businessCommon.DownloadInvoices(list, user);
        SetProgressBarValuesAfterDownload();

        // Same flow as the plain Excel export, using the variant that includes materials.
        ClosedXML.Excel.XLWorkbook resp = await businessCommon.GetInvoicesWithExcelAndMaterials(list);
        resp.SaveAs(path);

        CounterProgressBarValue = MainProgressBarMaxValue;
    }

    public async Task GetInvoicesWithExcelForLuca(List<InvoiceProps> list, InvoiceDownloaderUser user, string path)
    {
        SetProgressBarValuesBeforeDownload(list.Count);
        await businessCommon.DownloadInvoices(list, user);
        SetProgressBarValuesAfterDownload();

        // Same flow again, with the workbook layout meant for Luca.
        ClosedXML.Excel.XLWorkbook resp = await businessCommon.GetInvoicesWithExcelForLuca(list);
        resp.SaveAs(path);

        CounterProgressBarValue = MainProgressBarMaxValue;
    }

    /// <summary>
    /// isBA is passed straight to GetBABSReport and is not interpreted here.
    /// </summary>
    public async Task GetInvoicesWithBABSReport(List<InvoiceProps> list, string isBA, InvoiceDownloaderUser user, string path)
    {
        SetProgressBarValuesBeforeDownload(list.Count);
        await businessCommon.DownloadInvoices(list, user);
        SetProgressBarValuesAfterDownload();

        ClosedXML.Excel.XLWorkbook resp = await businessCommon.GetBABSReport(list, isBA);
        resp.SaveAs(path);

        CounterProgressBarValue = MainProgressBarMaxValue;
    }

    /// <summary>
    /// Call after an export finishes: clears IsProcessed on the chosen list, resets the counter,
    /// releases IsBusy and hides the counter bar. IsDownloaded and header colours are not reset
    /// here.
    /// </summary>
    public void SetProgressBarClear(bool isOut)
    {
        foreach (InvoiceHeaderModel header in isOut ? HeadersOutList : HeadersInList)
        {
            header.IsProcessed = false;
        }
        CounterProgressBarValue = 0;
        IsBusy = false;
        CounterProgressBarVisibility = "Hidden";
    }

    #endregion APIs 
}
