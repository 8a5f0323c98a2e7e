/*
 * Shows the about box and fills in the version text once loaded. Clicking the blog or Twitter link
 * opens it with the default handler.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace ImageResizeForAndroid
{
    /// <summary>
    /// aboutWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class aboutWindow : Window
    {
        public aboutWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            versionText.Text = "version : 1.0.0";
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void blogurlClick(object sender, RoutedEventArgs e)
        {
            // Any failure to launch the link is swallowed, so the dialog stays open and usable.
            try
            {
                Process.Start("http://blog.example/");
            }
            catch
            {
            }
        }

        private void twitterurlClick(object sender, RoutedEventArgs e)
        {
            // As with the blog link, a failed launch is ignored.
            try
            {
                Process.Start("https://twitter.com/sample_account");
            }
            catch
            {
            }
        }


    }
}
