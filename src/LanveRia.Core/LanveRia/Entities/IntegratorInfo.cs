namespace LanveRia.Entities
{
    /// <summary>
    /// One integrator account of a company: the provider, its API credentials and service links.
    /// </summary>
    public class IntegratorInfo
    {
        public Providers Provider { get; set; }
        public string APIUsername { get; set; }
        public string APIPassword { get; set; }
        public string AuthLink { get; set; }
        public string EInvoiceLink { get; set; }
        public string EArchiveLink { get; set; }
    }
}
