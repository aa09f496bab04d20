/*
 * Backs the settings page. It adds a company account to the users file and manages the card list:
 * it filters the list, exports it to an Excel reference sheet and imports it again from one. Both
 * files are JSON lists that are read whole and written whole through ReadList and WriteList, so
 * each save replaces the file's contents.
 */
using ClosedXML.Excel;
using LanveRia.Entities;
using LanveRia.Entities.HYEntities;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace LanveRia.ViewModels
{
    public class SettingsPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Serves as the header row written by the export and as the exact header, after trimming,
        /// that the import requires in A1 and B1, in this order.
        /// </summary>
        private static readonly string[] CardColumns = { "Malzeme Adı", "Stok Kodu" };

        private bool isBusy;
        public bool IsBusy
        {
            get => isBusy;
            set
            {
                isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        /// <summary>
        /// The providers that have an integrator, with their display names.
        /// </summary>
        public List<(string, Providers)> ProviderList { get; } = new()
        {
            ("Ixlerio", Providers.Calviza),
            ("Uyumsoft", Providers.Uyumsoft),
            ("Uyumsoft Solvera", Providers.UyumsoftSolvera),
            ("Mysoft", Providers.Mysoft)
        };

        public ObservableCollection<Card> Cards { get; } = new();

        /// <summary>
        /// A missing file, or JSON that reads as null, gives an empty list. Malformed JSON throws.
        /// </summary>
        private static List<T> ReadList<T>(string path) =>
            File.Exists(path) ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path)) ?? new List<T>() : new List<T>();

        private static async Task WriteList<T>(string path, List<T> list)
        {
            Directory.CreateDirectory(AppConfig.DataFolder);
            await File.WriteAllTextAsync(path, JsonConvert.SerializeObject(list, Formatting.Indented));
        }

        /// <summary>
        /// Saves a company with this one account, at the provider's default links, to the users
        /// file and announces it to the main window.
        /// </summary>
        public async Task AddUser(string username, string password, Providers provider)
        {
            // Entries are read as 0 auth, 1 e-invoice and 2 e-archive links. A provider missing
            // from ProviderLinks throws KeyNotFoundException.
            var links = AppConfig.ProviderLinks[provider];
            var user = new InvoiceDownloaderUser
            {
                CompanyShortName = username,
                IntegratorInfos = { new IntegratorInfo { Provider = provider, APIUsername = username, APIPassword = password, AuthLink = links[0], EInvoiceLink = links[1], EArchiveLink = links[2] } }
            };
            // The file is read, appended to and rewritten; an existing user with the same name is
            // not checked for.
            var users = ReadList<InvoiceDownloaderUser>(AppConfig.UsersJsonFile);
            users.Add(user);
            await WriteList(AppConfig.UsersJsonFile, users);
            // Only subscribers registered with exactly these two types and this name receive the
            // new user.
            MessagingCenter.Send<SettingsPageViewModel, InvoiceDownloaderUser>(this, "NewUserAdded", user);
        }

        public Task FillCardsList(string search)
        {
            var cards = ReadList<Card>(AppConfig.CardsJsonFile);
            Cards.Clear();
            // The search is matched case-insensitively against "name code". For example, "vida 12"
            // matches the item "Vida" with code "120". An empty search keeps every card.
            foreach (var card in cards.Where(x => string.IsNullOrWhiteSpace(search) || $"{x.ItemName} {x.Code}".Contains(search, System.StringComparison.CurrentCultureIgnoreCase)))
            {
                Cards.Add(card);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The reference file: every card with its item name and code.
        /// </summary>
        public XLWorkbook CreateCardsExcel()
        {
            var workbook = new XLWorkbook();
            var sheet = workbook.Worksheets.Add("Kartlar");
            sheet.Cell(1, 1).InsertData(new[] { CardColumns });
            // The card rows start under the header, one row per card.
            sheet.Cell(2, 1).InsertData(ReadList<Card>(AppConfig.CardsJsonFile).Select(x => new[] { x.ItemName, x.Code }));
            sheet.Columns().AdjustToContents();
            return workbook;
        }

        /// <summary>
        /// Reads the cards back from a file in the reference layout and saves them in place of
        /// the old ones.
        /// </summary>
        public async Task<(bool status, string message)> ImportCardsExcel(string path)
        {
            using var workbook = new XLWorkbook(path);
            var sheet = workbook.Worksheets.First();
            // Only the first worksheet is checked; a wrong header leaves the saved cards
            // untouched.
            if (!CardColumns.SequenceEqual(new[] { sheet.Cell(1, 1).GetString().Trim(), sheet.Cell(1, 2).GetString().Trim() }))
            {
                return (false, "Dosya referans Excel dosyasının biçiminde değil.");
            }
            // Row 1 passed the header check, so it is the first used row, and Skip(1) drops it.
            // Rows with an empty name are dropped, while an empty code is kept.
            var cards = sheet.RowsUsed().Skip(1)
                .Select(x => new Card { ItemName = x.Cell(1).GetString().Trim(), Code = x.Cell(2).GetString().Trim() })
                .Where(x => x.ItemName != "")
                .ToList();
            // The imported cards replace all the old ones, and the visible list is reloaded
            // without a filter.
            await WriteList(AppConfig.CardsJsonFile, cards);
            await FillCardsList("");
            return (true, $"{cards.Count} kart içe aktarıldı.");
        }
    }
}
