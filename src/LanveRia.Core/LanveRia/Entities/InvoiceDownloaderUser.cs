using System.Collections.Generic;

namespace LanveRia.Entities
{
    /// <summary>
    /// A company the manager looks after, with its integrator accounts.
    /// </summary>
    public class InvoiceDownloaderUser
    {
        public string CompanyShortName { get; set; }
        public List<IntegratorInfo> IntegratorInfos { get; set; } = new List<IntegratorInfo>();
    }
}
