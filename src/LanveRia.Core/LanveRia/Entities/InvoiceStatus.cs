/*
 * Lists the states an invoice can be in, from success to errors.
 */
namespace LanveRia.Entities
{
    public enum InvoiceStatus
    {
        Success,
        Waiting,
        Error,
        NotFound,
        NotInteractable,
        UnknownError
    }
}
