using System.Collections.Generic;

namespace LanveRia.Entities
{
    /// <summary>
    /// The session's choices: the selected company and the providers switched off in settings.
    /// </summary>
    public static class UserSettings
    {
        public static InvoiceDownloaderUser SelectedUser { get; set; }
        public static List<Providers> DisabledProviders { get; set; } = new List<Providers>();
    }
}
