// Stand-in for the Syncfusion WPF controls LanveRia uses (SfDataGrid, SfNavigationDrawer, ButtonAdv,
// ComboBoxAdv, DateTimeEdit, SfTextBoxExt, SyncfusionLicenseProvider), for builds where the real
// packages can't be restored. Each is a thin subclass of the WPF control that does the same work,
// with only the members the program's XAML and code-behind use.
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Grid")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.NavigationDrawer")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Tools.Controls")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Controls.Input")]

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        /// <summary>
        /// The stand-in validates nothing and licenses nothing.
        /// </summary>
        public static void RegisterLicense(string licenseKey)
        {
        }
    }
}

namespace Syncfusion.UI.Xaml.ScrollAxis
{
    public struct RowColumnIndex
    {
        public RowColumnIndex(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }
}

namespace Syncfusion.UI.Xaml.Grid
{
    using Syncfusion.UI.Xaml.ScrollAxis;

    public enum GridSelectionMode { None, Single, Multiple, Extended }

    /// <summary>
    /// A row of the grid, the type a RowStyle targets.
    /// </summary>
    public class VirtualizingCellsControl : DataGridRow
    {
    }

    public class GridTemplateColumn : DataGridTemplateColumn
    {
        public string HeaderText { get => Header as string; set => Header = value; }
        public string MappingName { get; set; }
    }

    /// <summary>
    /// Searches the grid's rows for a text in any of their property values; with AllowFiltering
    /// the rows that don't hold it are hidden.
    /// </summary>
    public class SearchHelper
    {
        private readonly SfDataGrid grid;

        public SearchHelper(SfDataGrid grid)
        {
            this.grid = grid;
        }

        public bool AllowFiltering { get; set; }

        public void Search(string text)
        {
            // Unlike Syncfusion's SearchHelper, which also highlights the matching text in the
            // cells, this stub only filters rows, and a Search call does nothing at all while
            // AllowFiltering is false.
            if (AllowFiltering && grid.ItemsSource != null)
            {
                CollectionViewSource.GetDefaultView(grid.ItemsSource).Filter = item => item.GetType().GetProperties()
                    .Any(p => p.GetIndexParameters().Length == 0 && p.GetValue(item)?.ToString()?.Contains(text, StringComparison.CurrentCultureIgnoreCase) == true);
            }
        }

        public void ClearSearch()
        {
            if (grid.ItemsSource != null)
            {
                CollectionViewSource.GetDefaultView(grid.ItemsSource).Filter = null;
            }
        }
    }

    public class SfDataGrid : DataGrid
    {
        public SfDataGrid()
        {
            SearchHelper = new SearchHelper(this);
            CanUserAddRows = false;
            IsReadOnly = true;
        }

        public SearchHelper SearchHelper { get; }
        /// <summary>
        /// The stub never reads this flag, so no filter menus appear in the column headers, unlike
        /// Syncfusion's SfDataGrid, where setting it adds them.
        /// </summary>
        public bool AllowFiltering { get; set; }

        public new GridSelectionMode SelectionMode
        {
            get => base.SelectionMode == DataGridSelectionMode.Single ? GridSelectionMode.Single : GridSelectionMode.Multiple;
            // None maps to Extended here, so rows stay selectable, unlike Syncfusion, where None
            // turns row selection off.
            set => base.SelectionMode = value == GridSelectionMode.Single ? DataGridSelectionMode.Single : DataGridSelectionMode.Extended;
        }

        public void ScrollInView(RowColumnIndex rowColumnIndex)
        {
            if (rowColumnIndex.RowIndex < Items.Count)
            {
                ScrollIntoView(Items[rowColumnIndex.RowIndex]);
            }
        }

        protected override DependencyObject GetContainerForItemOverride() => new VirtualizingCellsControl();
    }
}

namespace Syncfusion.UI.Xaml.NavigationDrawer
{
    public enum DisplayMode { Compact, Expanded, Minimal }

    public class NavigationItemClickedEventArgs : EventArgs
    {
        public object Item { get; set; }
    }

    public class NavigationItem : ListBoxItem
    {
        public object Header { get => Content; set => Content = value; }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            (ItemsControl.ItemsControlFromItemContainer(this) as SfNavigationDrawer)?.OnItemClicked(this);
        }
    }

    /// <summary>
    /// The navigation items down the left side, the ContentView beside them.
    /// </summary>
    public class SfNavigationDrawer : ListBox
    {
        public static readonly DependencyProperty ContentViewProperty = DependencyProperty.Register(nameof(ContentView), typeof(object), typeof(SfNavigationDrawer));

        public SfNavigationDrawer()
        {
            var panel = new FrameworkElementFactory(typeof(DockPanel));
            var items = new FrameworkElementFactory(typeof(ItemsPresenter));
            items.SetValue(DockPanel.DockProperty, Dock.Left);
            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(ContentViewProperty));
            panel.AppendChild(items);
            panel.AppendChild(content);
            Template = new ControlTemplate(typeof(SfNavigationDrawer)) { VisualTree = panel };
        }

        public object ContentView { get => GetValue(ContentViewProperty); set => SetValue(ContentViewProperty, value); }
        /// <summary>
        /// The stub stores DisplayMode but never uses it, so the items always show in full at the
        /// left, unlike Syncfusion's drawer, which changes its layout by mode.
        /// </summary>
        public DisplayMode DisplayMode { get; set; }

        public event EventHandler<NavigationItemClickedEventArgs> ItemClicked;
        /// <summary>
        /// This stub never raises Opened or Closed.
        /// </summary>
        public event EventHandler Opened;
        public event EventHandler Closed;

        internal void OnItemClicked(NavigationItem item) => ItemClicked?.Invoke(this, new NavigationItemClickedEventArgs { Item = item });
    }
}

namespace Syncfusion.Windows.Tools.Controls
{
    public enum SizeMode { Small, Normal, Large }
    public enum DateTimePattern { ShortDate, LongDate }

    public class ButtonAdv : Button
    {
        public string Label { get => Content as string; set => Content = value; }
        /// <summary>
        /// The stub stores SizeMode but never uses it, unlike Syncfusion's ButtonAdv, which sizes
        /// its icon and label by it.
        /// </summary>
        public SizeMode SizeMode { get; set; }
    }

    public class ComboBoxAdv : ComboBox
    {
    }

    /// <summary>
    /// A date picker whose DateTime is the chosen date.
    /// </summary>
    public class DateTimeEdit : DatePicker
    {
        public static readonly DependencyProperty DateTimeProperty = DependencyProperty.Register(nameof(DateTime), typeof(DateTime?), typeof(DateTimeEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DateTimeEdit)d).SelectedDate = (DateTime?)e.NewValue));

        public DateTimeEdit()
        {
            SelectedDateChanged += (s, e) => DateTime = SelectedDate;
        }

        public DateTime? DateTime { get => (DateTime?)GetValue(DateTimeProperty); set => SetValue(DateTimeProperty, value); }
        public DateTimePattern Pattern { get => SelectedDateFormat == DatePickerFormat.Short ? DateTimePattern.ShortDate : DateTimePattern.LongDate; set => SelectedDateFormat = value == DateTimePattern.ShortDate ? DatePickerFormat.Short : DatePickerFormat.Long; }
    }
}

namespace Syncfusion.Windows.Controls.Input
{
    using System.Windows.Media;

    /// <summary>
    /// A text box that shows its watermark while it is empty.
    /// </summary>
    public class SfTextBoxExt : TextBox
    {
        private string watermark;

        public string Watermark
        {
            get => watermark;
            set
            {
                watermark = value;
                ShowWatermark();
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            ShowWatermark();
        }

        private void ShowWatermark()
        {
            // Syncfusion's SfTextBoxExt keeps the Background its caller sets; here that Background
            // is replaced with white whenever text is present or there is no watermark.
            Background = string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(watermark)
                ? new VisualBrush(new TextBlock { Text = watermark, Foreground = Brushes.Gray }) { Stretch = Stretch.None, AlignmentX = AlignmentX.Left }
                : Brushes.White;
        }
    }
}
