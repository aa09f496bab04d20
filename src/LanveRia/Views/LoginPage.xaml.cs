/*
 * Runs the login window. On load it applies pending migrations, fills in remembered credentials,
 * and may start the updater and exit. On submit it validates the fields, asks the view model to
 * log in, then saves or clears the remembered credentials and opens MainPage with the returned
 * user list. Empty fields make the offending control shake instead of calling the view model. The
 * view model's IsChecked, set by the checkbox handlers, decides whether the credentials are saved.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using LanveRia.Entities;
using LanveRia.Logger;
using LanveRia.Migrations;
using LanveRia.Notify;
using LanveRia.ViewModels;

namespace LanveRia.Views;

public partial class LoginPage : Window
{
    LoginPageViewModel viewModel;

    public LoginPage()
    {
        InitializeComponent();
        DataContext = viewModel = new();
    }

    private async void Window_Loaded(object sender, RoutedEventArgs e)
    {
        try
        {
            // Controls stay disabled during migration, config loading and the update check;
            // finally re-enables them even after an exception, which is only logged.
            viewModel.IsEnabledElements = false;
            await new MigrationManager().CheckMigrations();

            UserConfig config = await UserConfig.Get();
            // Saved credentials are applied only when both the username and the password are
            // non-blank, and the remember-me box is ticked to match.
            if (!string.IsNullOrWhiteSpace(config.Username) && !string.IsNullOrWhiteSpace(config.Password))
            {
                txtPassword.Password            = config.Password;
                txtUsername.Text                = config.Username;
                chkBoxRememberMe.IsChecked      = true;
            }
            
            // When an update is reported, the updater executable is started and this application
            // shuts down.
            if (await viewModel.CheckUpdate())
            {
                System.Diagnostics.Process.Start(AppConfig.UpdaterExe);
                Application.Current.Shutdown();
            }
        }
        catch (Exception ex)
        {
            Logger.Logger.AddLog(ex);
        }
        finally
        {
            viewModel.IsEnabledElements = true;
        }
    }

    private async void btnLogin_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            string un       = txtUsername.Text;
            string pw       = txtPassword.Password;
            // Both fields are checked before returning, so each empty one gets its own shake.
            bool   isValid  = true;

            if (string.IsNullOrWhiteSpace(un)) 
            {
                tilt(txtUsername);
                isValid = false;
            }
            if (string.IsNullOrWhiteSpace(pw)) 
            {
                tilt(txtPassword);
                isValid = false;
            }
            if (!isValid) return;
            
            var userList = await viewModel.Login(un, pw);
            // A null list means the login failed; any other result is passed to MainPage.
            if (userList != null)
            {  
                var config = await UserConfig.Get();

                // With remember-me unticked, the saved username and password are blanked, so the
                // next start shows empty fields.
                if (viewModel.IsChecked)
                {
                    config.Username = txtUsername.Text;
                    config.Password = txtPassword.Password;
                }
                else
                {
                    config.Username = "";
                    config.Password = "";
                }

                await UserConfig.Set(config, false);

                NotificationManager.Instance.Notify("Başarıyla Giriş Yapıldı.", "", 2, NotificationManager.NotificationStatus.Success, NotificationManager.NotificationLocation.ParentCenter, "");

                new MainPage(userList).Show();
                NotificationManager.Instance.Dispose();
                Close();
            }
            else
            {
                NotificationManager.Instance.Notify("Giriş Başarısız.", "", 5, NotificationManager.NotificationStatus.Warning, NotificationManager.NotificationLocation.ParentCenter, "");
                return;
            }
        }
        catch (Exception ex)
        {
            NotificationManager.Instance.Notify(ex.Message, "", 5, NotificationManager.NotificationStatus.Warning, NotificationManager.NotificationLocation.ParentCenter, "");
        }
    }

    private void CheckBox_Checked(object sender, RoutedEventArgs e)
    {
        viewModel.IsChecked = true;
    }

    private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
    {
        viewModel.IsChecked = false;
    }

    private void txtPassword_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
        {
            btnLogin_Click(sender, e);
        }     
    }

    private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) => DragMove();

    private void LoginPage_OnClosed(object sender, EventArgs e) => NotificationManager.Instance.Dispose();

    private void txtPassword_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
        {
            // The login handler never reads its arguments, so passing nulls here is harmless.
            btnLogin_Click(null, null);
        }
    }

    /// <summary>
    /// Shakes the control horizontally in three chained animations: 0 to 25 in 75 ms, 25 to -25 in
    /// 150 ms, then -25 back to 0 in 75 ms, 300 ms in total. Each step is started from the previous
    /// step's Completed handler, and any existing RenderTransform on the control is replaced.
    /// </summary>
    private void tilt(Control control)
    {
        int animationDelay = 75;

        Dispatcher.Invoke(() =>
        {
            var trans = new TranslateTransform();
            control.RenderTransform = trans;
            var shakeAnim0 = new DoubleAnimation(0, 25, TimeSpan.FromMilliseconds(animationDelay));
            shakeAnim0.Completed += (s, e) =>
            {
                var shakeAnim1 = new DoubleAnimation(25, -25, TimeSpan.FromMilliseconds(animationDelay * 2));
                shakeAnim1.Completed += (s1, e1) =>
                {
                    var shakeAnim2 = new DoubleAnimation(-25, 0, TimeSpan.FromMilliseconds(animationDelay));
                    trans.BeginAnimation(TranslateTransform.XProperty, shakeAnim2);
                };
                trans.BeginAnimation(TranslateTransform.XProperty, shakeAnim1);
            };
            trans.BeginAnimation(TranslateTransform.XProperty, shakeAnim0);
        });
    }
}
