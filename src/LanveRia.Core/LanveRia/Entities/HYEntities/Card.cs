namespace LanveRia.Entities.HYEntities
{
    /// <summary>
    /// A product card: the item name as invoices write it and the code Luca uses for that item.
    /// </summary>
    public class Card
    {
        public string ItemName { get; set; }
        public string Code { get; set; }
    }
}
