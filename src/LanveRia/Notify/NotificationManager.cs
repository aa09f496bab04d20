/*
 * Shows small coloured toast windows on the UI thread through one shared instance. Each toast is
 * placed when it loads and closed by its own timer. A list of open windows is shared by the
 * placement, the timer and Dispose. A toast leaves that list when it closes, and the list's count
 * sets how far up the next toast is stacked.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace LanveRia.Notify
{
    /// <summary>
    /// Small coloured toast windows that close themselves after the given seconds.
    /// </summary>
    public class NotificationManager : IDisposable
    {
        public enum NotificationStatus { Success, Warning, Error, Info }
        public enum NotificationLocation { ParentCenter, BottomRight }

        /// <summary>
        /// The only instance, because the constructor is private.
        /// </summary>
        public static NotificationManager Instance { get; } = new NotificationManager();

        /// <summary>
        /// Holds the toasts still open. It is only touched inside dispatcher callbacks, so only on
        /// the UI thread.
        /// </summary>
        private readonly List<Window> windows = new();

        private NotificationManager()
        {
        }

        public void Notify(string message, string title, int seconds, NotificationStatus status,
            NotificationLocation location = NotificationLocation.BottomRight, string details = "")
        {
            // Invoke is synchronous, so a background caller waits until the toast is shown.
            // message must not be null, because it is trimmed.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var text = new StackPanel { Margin = new Thickness(16, 10, 16, 10) };
                if (!string.IsNullOrWhiteSpace(title))
                    text.Children.Add(new TextBlock { Text = title, FontWeight = FontWeights.Bold, Foreground = Brushes.White });
                text.Children.Add(new TextBlock { Text = message.Trim(), TextWrapping = TextWrapping.Wrap, Foreground = Brushes.White, MaxWidth = 360 });
                if (!string.IsNullOrWhiteSpace(details))
                    text.Children.Add(new TextBlock { Text = details, TextWrapping = TextWrapping.Wrap, Foreground = Brushes.White, MaxWidth = 360 });

                // ShowActivated false keeps focus in the current window, and SizeToContent gives
                // the window its size. Any status outside the first three, such as Info, gets the
                // blue background.
                var window = new Window
                {
                    Content = text,
                    WindowStyle = WindowStyle.None,
                    ResizeMode = ResizeMode.NoResize,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ShowInTaskbar = false,
                    Topmost = true,
                    ShowActivated = false,
                    Background = new SolidColorBrush(status switch
                    {
                        NotificationStatus.Success => Color.FromRgb(0x4B, 0xB5, 0x43),
                        NotificationStatus.Warning => Color.FromRgb(0xE6, 0x9B, 0x00),
                        NotificationStatus.Error => Color.FromRgb(0xD9, 0x3F, 0x3F),
                        _ => Color.FromRgb(0x3A, 0x7B, 0xD5)
                    })
                };
                // ActualWidth and ActualHeight are only known after layout, so the position is set
                // on Loaded. If the main window is null or hidden, ParentCenter falls back to
                // bottom-right.
                window.Loaded += (s, e) =>
                {
                    var parent = Application.Current.MainWindow;
                    if (location == NotificationLocation.ParentCenter && parent != null && parent.IsVisible)
                    {
                        window.Left = parent.Left + (parent.ActualWidth - window.ActualWidth) / 2;
                        window.Top = parent.Top + (parent.ActualHeight - window.ActualHeight) / 2;
                    }
                    else
                    {
                        window.Left = SystemParameters.WorkArea.Right - window.ActualWidth - 10;
                        // The new window is already in the list, so the count includes it. With
                        // two toasts open, Top is Bottom minus height minus 30, which lifts each
                        // toast 10 px above the one before.
                        window.Top = SystemParameters.WorkArea.Bottom - window.ActualHeight - 10 - 10 * windows.Count;
                    }
                };
                var timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(seconds) };
                // The timer ticks on the UI thread; stopping it first keeps it from firing again.
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    window.Close();
                };
                // Removing the window on Closed covers both the timer and Dispose.
                window.Closed += (s, e) => windows.Remove(window);
                windows.Add(window);
                window.Show();
                timer.Start();
            });
        }

        /// <summary>
        /// Closes the notifications still open.
        /// </summary>
        public void Dispose()
        {
            Application.Current?.Dispatcher.Invoke(() =>
            {
                // Closed removes items from the list during the loop, so the loop runs over a
                // copy. When Application.Current is null, nothing is closed.
                foreach (var window in windows.ToArray())
                {
                    window.Close();
                }
            });
        }
    }
}
