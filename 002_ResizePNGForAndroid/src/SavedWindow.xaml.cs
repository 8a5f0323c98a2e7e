/*
 * Code-behind for a dialog: the constructor stores the output path, yes passes it to the shell and
 * closes, no only closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace ResizePNGForAndroid
{
    /// <summary>
    /// SavedWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class SavedWindow : Window
    {
        /// <summary>
        /// Set only by the one-argument constructor; the parameterless constructor leaves it null,
        /// and Yes then only closes.
        /// </summary>
        private string destPath;

        public SavedWindow()
        {
            InitializeComponent();
        }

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
            // The shell opens the stored path with its associated program before the dialog
            // closes.
            if (destPath != null)
            {
                Process.Start(destPath);
            }

            Close();
        }

        private void noButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

    }
}
