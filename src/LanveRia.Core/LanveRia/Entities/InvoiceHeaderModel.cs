/*
 * A grid row that adds display columns to the base InvoiceProps. Only BackgroundColor,
 * ErrorDescription, IsProcessed and IsDownloaded raise PropertyChanged, so a bound grid refreshes
 * just those while an export updates them. The header columns raise no event when set.
 */
using System;
using System.ComponentModel;

namespace LanveRia.Entities
{
    /// <summary>
    /// A grid row: the invoice's header columns and the row state the export updates.
    /// </summary>
    public class InvoiceHeaderModel : InvoiceProps, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only by the four row-state setters, with that property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime InvoiceDate { get; set; }
        public string Title { get; set; }
        public string VknTckn { get; set; }
        public decimal TaxExclusiveAmount { get; set; }
        public decimal PayableAmount { get; set; }
        public string Currency { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// These strings start empty rather than null, so a new row carries no color or error text.
        /// </summary>
        private string backgroundColor = "";
        public string BackgroundColor
        {
            get => backgroundColor;
            set
            {
                // The event fires on every set, even when the value has not changed.
                backgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        private string errorDescription = "";
        public string ErrorDescription
        {
            get => errorDescription;
            set
            {
                errorDescription = value;
                OnPropertyChanged(nameof(ErrorDescription));
            }
        }

        private bool isProcessed;
        public bool IsProcessed
        {
            get => isProcessed;
            set
            {
                isProcessed = value;
                OnPropertyChanged(nameof(IsProcessed));
            }
        }

        private bool isDownloaded;
        public bool IsDownloaded
        {
            get => isDownloaded;
            set
            {
                isDownloaded = value;
                OnPropertyChanged(nameof(IsDownloaded));
            }
        }

        /// <summary>
        /// The null-conditional call lets setters run safely when nothing has subscribed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
