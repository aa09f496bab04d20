namespace LanveRia.Entities
{
    /// <summary>
    /// What an export needs of one invoice; UBL is filled once the invoice is downloaded.
    /// </summary>
    public class InvoiceProps
    {
        public string ETTN { get; set; }
        public string EnvelopeIdentifier { get; set; }
        public string InvoiceNumber { get; set; }
        public bool IsOut { get; set; }
        public InvoiceStatus EnumStatus { get; set; }
        public Providers Provider { get; set; }
        public bool IsEArchive { get; set; }
        public byte[] UBL { get; set; }
    }
}
