/*
 * Lets the user choose the default output folder by browsing or by dropping a folder on the text
 * box, and stores it in the application settings when Save is confirmed. Browsing and dropping
 * both fill the text box and update destFolderName, which remembers the last accepted folder. The
 * Save confirmation and the drop error share the message-box fields, so each sets them before
 * showing.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ImageResizeForAndroid
{
    /// <summary>
    /// SettingsWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingsWindow : Window
    {
        private MessageBoxButton button;
        private MessageBoxImage icon;
        private string messageBoxText = null;
        private string caption = null;
        private Window owner = null;

        /// <summary>
        /// Last folder accepted from the browse dialog or a drop. It starts empty.
        /// </summary>
        private String destFolderName = "";

        public SettingsWindow()
        {
            InitializeComponent();

            // Shows the stored value. The editable text box itself starts empty.
            currentSettingFolder.Text = Properties.Settings.Default.outputFolder;

            owner = this;

        }

        private void saveButton_Click(object sender, RoutedEventArgs e)
        {
            // デフォルトのポップアップメッセージを作る
            messageBoxText = "Would you change the default output folder?";
            caption = "";
            button = MessageBoxButton.YesNo;
            icon = MessageBoxImage.Question;

            MessageBoxResult result = MessageBox.Show(owner, messageBoxText, caption, button, icon);
            if (result == MessageBoxResult.Yes)
            {
                // Whatever the text box holds at this moment is stored, including a path typed by
                // hand.
                Properties.Settings.Default.outputFolder = outputFolder.Text;
                // Save writes the user settings out, so the choice survives a restart and is not
                // only held in memory.
                Properties.Settings.Default.Save();

                currentSettingFolder.Text = outputFolder.Text;

                Close();
            }
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void chooseFolderButton_Click(object sender, RoutedEventArgs e)
        {
           outputFolder.Text = OpenDestFolder();
        }

        private string OpenDestFolder()
        {
            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
            fbd.Description = "Choose destination folder";

            System.Windows.Forms.DialogResult result = fbd.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                destFolderName = fbd.SelectedPath;
            }

            // If the dialog is cancelled, the previously accepted folder is returned, so the text
            // box reverts to it. It is empty if nothing was chosen yet.
            return destFolderName;
        }

        private void outputFolder_PreviewDragOver(object sender, System.Windows.DragEventArgs e)
        {
            if (e.Data.GetData(System.Windows.DataFormats.FileDrop) != null)
            {
                e.Effects = DragDropEffects.Copy;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
            // Marking the event handled keeps the TextBox's own text drag handling from replacing
            // this effect, so file drops are accepted.
            e.Handled = true;
        }

        private void outputFolder_Drop(object sender, System.Windows.DragEventArgs e)
        {
            string[] pathNames = e.Data.GetData(System.Windows.DataFormats.FileDrop) as string[];
            if (pathNames != null)
            {
                // Only the first dropped item is checked. When it is an existing folder, the check
                // also fills the text box.
                if (outputFolderExist(pathNames[0]) == true)
                {
                    destFolderName = pathNames[0];
                }
            }
        }

        /// <summary>
        ///  ドラック＆ドロップされたフォルダが存在するか
        /// </summary>
        private Boolean outputFolderExist(String destinationPath)
        {

            if (System.IO.Directory.Exists(destinationPath) == true)
            {
                outputFolder.Text = destinationPath;
                return true;
            }
            else
            {
                // デフォルトのポップアップメッセージを作る
                messageBoxText = "Choose folder not exist or valid.\nPlease choose destination folder, again.";
                caption = "Error";
                button = MessageBoxButton.OK;
                icon = MessageBoxImage.Exclamation;

                MessageBox.Show(owner, messageBoxText, caption, button, icon);
                return false;
            }

        }
    }
}
