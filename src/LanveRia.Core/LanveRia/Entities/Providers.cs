/*
 * Lists the providers an invoice or integrator account can come from.
 */
namespace LanveRia.Entities
{
    public enum Providers
    {
        EDM,
        Calviza,
        NES,
        Uyumsoft,
        UyumsoftSolvera,
        Mysoft
    }
}
