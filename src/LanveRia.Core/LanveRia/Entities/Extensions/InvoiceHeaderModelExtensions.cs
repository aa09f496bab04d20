using Newtonsoft.Json;

namespace LanveRia.Entities.Extensions
{
    public static class InvoiceHeaderModelExtensions
    {
        /// <summary>
        /// An independent copy of the row, so an export can change it without touching the grid.
        /// </summary>
        public static InvoiceHeaderModel Clone(this InvoiceHeaderModel model)
        {
            return JsonConvert.DeserializeObject<InvoiceHeaderModel>(JsonConvert.SerializeObject(model));
        }
    }
}
