/*
 * Shows the after-save prompt. On Yes, it hands the folder path given at construction to the shell
 * so that folder opens, then closes. No just closes.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace ImageResizeForAndroid
{
    /// <summary>
    /// SavedWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class SavedWindow : Window
    {
        private string destPath = null;


        public SavedWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the folder that Yes will open. The parameterless constructor leaves it null, and
        /// Yes then only closes.
        /// </summary>
        public SavedWindow(string destPath)
        {
            InitializeComponent();
            this.destPath = destPath;
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void yesButton_Click(object sender, RoutedEventArgs e)
        {
            if (destPath != null)
            {
                System.Diagnostics.Process.Start(destPath);
            }

            Close();
        }

        private void noButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
