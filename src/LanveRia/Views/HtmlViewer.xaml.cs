/*
 * A window that shows HTML strings in a WebView2 control, can be dragged with the left mouse
 * button, and prints through the system print dialog. Closing only hides it, unless MainPage
 * reports that it is closing.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace LanveRia.Views;

public partial class HtmlViewer : Window
{
    bool isWebBrowserInitialized = false;

    public HtmlViewer()
    {
        InitializeComponent();
    }

    public async void SetHtml(string html)
    {
        // The WebView2 core is created and configured once per window; later calls only navigate.
        if (!isWebBrowserInitialized)
        {
            isWebBrowserInitialized = true;
            await webBrowser.EnsureCoreWebView2Async();
            webBrowser.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;
            webBrowser.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
        }
        webBrowser.NavigateToString(html);
    }

    private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) => DragMove();

    /// <summary>
    /// Cancelling the close keeps this instance alive so it can be shown again.
    /// </summary>
    private void HtmlViewer_OnClosing(object sender, CancelEventArgs e)
    {
        if (!MainPage.IsClosing)
        {
            Visibility = Visibility.Hidden;
            e.Cancel = true;
        }
    }

    private void Print_OnClick(object sender, RoutedEventArgs e)
    {
        webBrowser.CoreWebView2.ShowPrintUI(Microsoft.Web.WebView2.Core.CoreWebView2PrintDialogKind.System);
    }
}
