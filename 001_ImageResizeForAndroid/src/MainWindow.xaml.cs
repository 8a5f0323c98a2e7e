/*
 * Lets the user choose a source image and an output folder, then writes square PNG copies of the
 * image at four sizes into density-named subfolders. Every way of choosing the image (file dialog,
 * typed path or drag and drop) ends by setting sourceFile.Text. That fires sourceFile_TextChanged,
 * which loads the preview BitmapImage and the file-name fields that exeButton_Click and
 * imageResize depend on. The Checked handlers record the chosen icon set in selectIconsItem, and
 * exeButton_Click picks one of three size arrays from it. imageResize reports its outcome through
 * the shared saveFlag field, which exeButton_Click reads and then resets.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ImageResizeForAndroid
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Arguments for the message boxes; each call site assigns all four just before calling
        /// MessageBox.Show.
        /// </summary>
        private MessageBoxButton button;
        private MessageBoxImage icon;
        private string messageBoxText;
        private string caption;
        /// <summary>
        /// Parent window for the message boxes, set to this in the constructor.
        /// </summary>
        private Window owner;

        /// <summary>
        /// A null value here means no image has loaded, and exeButton_Click refuses to run while it
        /// is null.
        /// </summary>
        private BitmapImage sourceImageFile = null;
        private string sourceFileName = "";
        /// <summary>
        /// Base name for every output file; ".png" is appended whatever the input extension was, so
        /// "logo.jpg" produces "logo.png".
        /// </summary>
        private string sourceFileNameWithoutExt = "";
        private string destFolderName = "";
        /// <summary>
        /// Holds 0 when no icon set is chosen, and 1, 2 or 3 when one of the three Checked handlers
        /// has run; exeButton_Click maps these to size arrays.
        /// </summary>
        private int selectIconsItem = 0;
        /// <summary>
        /// imageResize sets this true after each successful save and false when creating a folder
        /// or saving a file fails; exeButton_Click reads it and then clears it.
        /// </summary>
        private bool saveFlag = false;
        /// <summary>
        /// Once the user agrees to overwrite, this stays true for the rest of one imageResize run,
        /// so the question is not repeated for later sizes.
        /// </summary>
        private bool isOverwrite = false;

        /// <summary>
        /// Labels shown beside the four density rows, assigned by the Checked handlers in the same
        /// order as the matching size array.
        /// </summary>
        private string ninetySixPx = "96 x 96 px";
        private string seventyTwoPx = "72 x 72 px";
        private string sixtyFourPx = "64 x 64 px";
        private string fortyEightPx = "48 x 48 px";
        private string thirtySixPx = "36 x 36 px";
        private string thirtyTwoPx = "32 x 32 px";
        private string twentyFourPx = "24 x 24 px";
        private string eighteenPx = "18 x 18 px";

        /// <summary>
        /// Parallel with each size array: entry i of the size array is written into folder
        /// targetDensity[i]. For the launch set that gives 96 px in drawable-xhdpi, 72 in
        /// drawable-hdpi, 48 in drawable-mdpi and 36 in drawable-ldpi.
        /// </summary>
        private string[] targetDensity = new string[] { "drawable-xhdpi", "drawable-hdpi", "drawable-mdpi", "drawable-ldpi" };
        private int[] launchMenuSize = new int[] { 96, 72, 48, 36 };
        private int[] actionStatusSize = new int[] { 48, 36, 24, 18 };
        private int[] tabDiagListSize = new int[] { 64, 48, 32, 24 };

        public MainWindow()
        {
            InitializeComponent();
            WindowStartupLocation = WindowStartupLocation.Manual;
            owner = this;
            InitMainWindow();

            // Opens the per-user configuration only to print its file path to the console; config
            // is not used otherwise.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            Console.WriteLine(config.FilePath);
        }

        /// <summary>
        /// Returns every input field and control to its startup state; used by the constructor and
        /// by the New menu item. Clearing sourceFile.Text can fire sourceFile_TextChanged, which
        /// does nothing more than clear the preview when the text is empty.
        /// </summary>
        private void InitMainWindow()
        {
            sourceImageFile = null;
            sourceFileName = "";
            sourceFileNameWithoutExt = "";
            selectIconsItem = 0;
            saveFlag = false;
            isOverwrite = false;
            sourceFile.Text = "";
            imageFileNameDisplay.Text = "";
            chooseImage.SetValue(Image.SourceProperty, null);

            // When the setting still holds its declared default, the box starts empty and
            // exeButton_Click will ask for a folder.
            destFolderName = Properties.Settings.Default.outputFolder;
            Console.WriteLine("Default output folder : " + destFolderName);
            destinationFolder.Text = destFolderName;

            launchMenuSelect.IsChecked = false;
            actionStatusSelect.IsChecked = false;
            tabDiagListSelect.IsChecked = false;
        }

        private void fileChoose_Click(object sender, RoutedEventArgs e)
        {
            string fileName = OpenDocument();
            // OpenDocument returns an empty string when the dialog is cancelled, so nothing
            // changes. Setting sourceFile.Text also triggers the load in sourceFile_TextChanged;
            // if the path is already in the box that event does not fire, and only the load below
            // runs.
            if (fileName != "")
            {
                sourceFile.Text = fileName;
                try
                {
                    Uri fileUri = new Uri(fileName, UriKind.Absolute);
                    sourceImageFile = new BitmapImage(fileUri);
                    chooseImage.SetValue(Image.SourceProperty, sourceImageFile);
                }
                catch (NotSupportedException ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        private string OpenDocument()
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            // FileName is cleared before the dialog opens and the ShowDialog result is ignored, so
            // a cancelled dialog returns an empty string.
            dialog.FileName = "";
            dialog.DefaultExt = ".png;.jpg;.jpeg;.gif;.bmp";
            dialog.Filter = "Image File|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All Files(*.*)|*.*";
            dialog.ShowDialog();

            return dialog.FileName;
        }

        /// <summary>
        /// Runs on every change to the box, including each typed keystroke. A partial path that
        /// cannot load ends in one of the catch blocks and leaves sourceImageFile null.
        /// </summary>
        private void sourceFile_TextChanged(object sender, TextChangedEventArgs e)
        {
            string fileName = sourceFile.Text;
            // The preview is cleared before loading, so a failed load never leaves an earlier
            // image behind for exeButton_Click to use.
            sourceImageFile = null;
            chooseImage.SetValue(Image.SourceProperty, null);
            if (fileName != "")
            {
                try
                {
                    Uri fileUri = new Uri(fileName, UriKind.Absolute);
                    sourceImageFile = new BitmapImage(fileUri);
                    chooseImage.SetValue(Image.SourceProperty, sourceImageFile);
                    sourceFileName = Path.GetFileName(fileName);
                    sourceFileNameWithoutExt = Path.GetFileNameWithoutExtension(fileName);
                    imageFileNameDisplay.Text = sourceFileName;
                }
                catch (UriFormatException ex)
                {
                    // A relative or malformed path only logs here, leaving the typed text in the
                    // box and the image null.
                    Console.WriteLine("URiFormatException orrured:" + ex.ToString());
                }
                catch (NotSupportedException ex)
                {
                    messageBoxText = "Chosen file type invalid.\nPlease choose image file(.bmp/.gif/.jpg/.png).";
                    caption = "Error";
                    button = MessageBoxButton.OK;
                    icon = MessageBoxImage.Error;
                    MessageBox.Show(owner, messageBoxText, caption, button, icon);

                    // An unsupported file type clears every input field. Clearing sourceFile.Text
                    // re-enters this handler with empty text, which only clears the preview again.
                    sourceImageFile = null;
                    sourceFileName = "";
                    sourceFileNameWithoutExt = "";
                    sourceFile.Text = "";
                    imageFileNameDisplay.Text = "";
                    chooseImage.SetValue(Image.SourceProperty, null);
                    Console.WriteLine("NotSupportedException orrured:" + ex.ToString());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        private void chooseImage_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
        }

        /// <summary>
        /// The box, the file-name label, the image border and the image all share the same two drag
        /// handlers, so a drop anywhere on the input area is accepted.
        /// </summary>
        private void sourceFile_PreviewDragOver(object sender, DragEventArgs e)
        {
            inputPreviewDragOver(sender, e);
        }

        private void sourceFile_Drop(object sender, DragEventArgs e)
        {
            inputDrop(sender, e);
        }

        private void imageFileNameDisplay_PreviewDragOver(object sender, DragEventArgs e)
        {
            inputPreviewDragOver(sender, e);
        }

        private void imageFileNameDisplay_Drop(object sender, DragEventArgs e)
        {
            inputDrop(sender, e);
        }

        private void ImageAreaBorder_PreviewDragOver(object sender, DragEventArgs e)
        {
            inputPreviewDragOver(sender, e);
        }

        private void ImageAreaBorder_Drop(object sender, DragEventArgs e)
        {
            inputDrop(sender, e);
        }

        private void chooseImage_PreviewDragOver(object sender, DragEventArgs e)
        {
            inputPreviewDragOver(sender, e);
        }

        private void chooseImage_Drop(object sender, DragEventArgs e)
        {
            inputDrop(sender, e);
        }

        /// <summary>
        /// Shows the copy cursor only when the drag carries file paths. The event is marked handled
        /// so the control's own drag handling does not replace the chosen effect.
        /// </summary>
        private void inputPreviewDragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetData(DataFormats.FileDrop) != null)
            {
                e.Effects = DragDropEffects.Copy;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
            e.Handled = true;
        }

        private void inputDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is used. Setting sourceFile.Text last starts the load in
            // sourceFile_TextChanged, which sets the name fields again, or clears them if the file
            // type is unsupported.
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null)
            {
                sourceFileName = Path.GetFileName(files[0]);
                sourceFileNameWithoutExt = Path.GetFileNameWithoutExtension(files[0]);
                imageFileNameDisplay.Text = sourceFileName;
                sourceFile.Text = files[0];
                Console.WriteLine("Drop process");
            }
        }

        private void destChoose_Click(object sender, RoutedEventArgs e)
        {
            destinationFolder.Text = OpenDestFolder();
        }

        /// <summary>
        /// Cancelling returns the stored destFolderName, so the box is reset to that value rather
        /// than kept as typed.
        /// </summary>
        private string OpenDestFolder()
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.Description = "Choose destination folder";
            System.Windows.Forms.DialogResult result = dialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                destFolderName = dialog.SelectedPath;
            }
            return destFolderName;
        }

        private void destinationFolder_PreviewDragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetData(DataFormats.FileDrop) != null)
            {
                e.Effects = DragDropEffects.Copy;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
            e.Handled = true;
        }

        /// <summary>
        /// The first dropped path is accepted only if it is an existing directory. A dropped file
        /// fails the check, the error is shown, and both the box and destFolderName stay unchanged.
        /// </summary>
        private void destinationFolder_Drop(object sender, DragEventArgs e)
        {
            string[] folders = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (folders != null)
            {
                if (destinationFolderExist(folders[0]))
                {
                    destFolderName = folders[0];
                }
            }
        }

        /// <summary>
        /// On success this also writes the path into the destination box; on failure it shows an
        /// error.
        /// </summary>
        private bool destinationFolderExist(string destinationPath)
        {
            if (Directory.Exists(destinationPath))
            {
                destinationFolder.Text = destinationPath;
                return true;
            }

            messageBoxText = "Choose folder not exist or valid.\nPlease choose destination folder, again.";
            caption = "Error";
            button = MessageBoxButton.OK;
            icon = MessageBoxImage.Exclamation;
            MessageBox.Show(owner, messageBoxText, caption, button, icon);
            return false;
        }

        private void destinationFolder_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Checks, in order, that an image has loaded, that a destination is given and that an icon
        /// set is chosen. Any failure shows a message and returns before anything is written.
        /// </summary>
        private void exeButton_Click(object sender, RoutedEventArgs e)
        {
            // The box text is used as typed, with no existence check; imageResize creates the
            // folders it needs.
            string destPath = destinationFolder.Text;

            if (sourceImageFile == null)
            {
                messageBoxText = "Please choose the Input Image File.";
                caption = "Error";
                button = MessageBoxButton.OK;
                icon = MessageBoxImage.Exclamation;
                MessageBox.Show(owner, messageBoxText, caption, button, icon);
                return;
            }

            if (destPath == "")
            {
                messageBoxText = "Please choose the Output folder.";
                caption = "Error";
                button = MessageBoxButton.OK;
                icon = MessageBoxImage.Exclamation;
                MessageBox.Show(owner, messageBoxText, caption, button, icon);
                return;
            }

            switch (selectIconsItem)
            {
                case 1:
                    imageResize(launchMenuSize, destPath);
                    break;
                case 2:
                    imageResize(actionStatusSize, destPath);
                    break;
                case 3:
                    imageResize(tabDiagListSize, destPath);
                    break;
                default:
                    messageBoxText = "Please choose the icon set.";
                    caption = "Error";
                    button = MessageBoxButton.OK;
                    icon = MessageBoxImage.Exclamation;
                    MessageBox.Show(owner, messageBoxText, caption, button, icon);
                    return;
            }

            // saveFlag reflects only the latest save attempt. If the user declines to overwrite at
            // the third size after the first two saved, it is still true and the saved dialog
            // appears.
            if (saveFlag)
            {
                SavedWindow savedWindow = new SavedWindow(destPath);
                savedWindow.Owner = Application.Current.MainWindow;
                savedWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                savedWindow.ShowDialog();
                saveFlag = false;
            }
            else
            {
                messageBoxText = "File was not saved!";
                caption = "Error";
                button = MessageBoxButton.OK;
                icon = MessageBoxImage.Exclamation;
                MessageBox.Show(this, messageBoxText, caption, button, icon);
            }
        }

        /// <summary>
        /// Loads the source again through System.Drawing from the path in the box, separately from
        /// the WPF preview. Each size stretches the whole image into a square, so a 200 x 100
        /// source becomes 48 x 48, squeezed horizontally and stretched vertically rather than
        /// cropped.
        /// </summary>
        private void imageResize(int[] targetSize, string destPath)
        {
            System.Drawing.Bitmap source = new System.Drawing.Bitmap(sourceFile.Text);

            for (int i = 0; i < targetSize.Length; i++)
            {
                // For example, destPath "D:\out" at index 0 gives "D:\out\drawable-xhdpi".
                string densityFolder = destPath + "\\" + targetDensity[i];
                try
                {
                    // Creating an existing folder succeeds without change. A failure stops the
                    // loop with saveFlag false, so the remaining sizes are skipped.
                    Directory.CreateDirectory(densityFolder);
                }
                catch (Exception)
                {
                    saveFlag = false;
                    break;
                }
                string outputFile = string.Concat(densityFolder, "\\", sourceFileNameWithoutExt, ".png");

                // The question is asked at most once per run. Answering No ends the run
                // immediately and keeps any files already written for earlier sizes; the source
                // bitmap is released first because the release at the end is skipped.
                if (!isOverwrite && File.Exists(outputFile))
                {
                    messageBoxText = "A file of the same name already exists, Overwrite?";
                    caption = "Warning";
                    button = MessageBoxButton.YesNo;
                    icon = MessageBoxImage.Exclamation;
                    MessageBoxResult answer = MessageBox.Show(owner, messageBoxText, caption, button, icon);
                    if (answer != MessageBoxResult.Yes)
                    {
                        source.Dispose();
                        return;
                    }
                    isOverwrite = true;
                }

                int size = targetSize[i];
                System.Drawing.Bitmap resized = new System.Drawing.Bitmap(size, size);
                System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized);
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(source, 0, 0, size, size);
                // The Graphics object is released before saving so the bitmap is no longer in use
                // for drawing.
                graphics.Dispose();

                // A failed save sets saveFlag false and stops the loop. The finally block releases
                // resized on success, on failure and on break.
                try
                {
                    resized.Save(outputFile, System.Drawing.Imaging.ImageFormat.Png);
                    saveFlag = true;
                }
                catch (System.Runtime.InteropServices.ExternalException)
                {
                    saveFlag = false;
                    break;
                }
                finally
                {
                    resized.Dispose();
                }
            }
            source.Dispose();
            // Clearing the consent means the next run asks again before overwriting.
            isOverwrite = false;
        }

        /// <summary>
        /// Each Checked handler sets selectIconsItem and fills the four labels to match the size
        /// array exeButton_Click will use for that value. Unchecking resets nothing; only
        /// InitMainWindow clears the choice.
        /// </summary>
        private void launchMenuSelect_Checked(object sender, RoutedEventArgs e)
        {
            selectIconsItem = 1;
            xhdpiText.Text = ninetySixPx;
            hdpiText.Text = seventyTwoPx;
            mdpiText.Text = fortyEightPx;
            ldpiText.Text = thirtySixPx;
        }

        private void actionStatusSelect_Checked(object sender, RoutedEventArgs e)
        {
            selectIconsItem = 2;
            xhdpiText.Text = fortyEightPx;
            hdpiText.Text = thirtySixPx;
            mdpiText.Text = twentyFourPx;
            ldpiText.Text = eighteenPx;
        }

        private void tabDiagListSelect_Checked(object sender, RoutedEventArgs e)
        {
            selectIconsItem = 3;
            xhdpiText.Text = sixtyFourPx;
            hdpiText.Text = fortyEightPx;
            mdpiText.Text = thirtyTwoPx;
            ldpiText.Text = twentyFourPx;
        }

        private void menuNew_Click(object sender, RoutedEventArgs e)
        {
            // Also reloads the destination from the saved setting, discarding any folder chosen
            // since the window opened.
            InitMainWindow();
        }

        private void menuExit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void menuSetting_Click(object sender, RoutedEventArgs e)
        {
            SettingsWindow settingsWindow = new SettingsWindow();
            settingsWindow.Owner = Application.Current.MainWindow;
            settingsWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // After the modal settings window closes, the saved outputFolder replaces whatever
            // destination the box held.
            settingsWindow.ShowDialog();

            destFolderName = Properties.Settings.Default.outputFolder;
            destinationFolder.Text = destFolderName;
        }

        private void menuAbout_Click(object sender, RoutedEventArgs e)
        {
            aboutWindow about = new aboutWindow();
            about.Owner = Application.Current.MainWindow;
            about.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            about.ShowDialog();
        }

        /// <summary>
        /// Returns the box text, which can differ from destFolderName when the user has typed a
        /// path directly.
        /// </summary>
        public string getDestinationFolder()
        {
            return destinationFolder.Text;
        }
    }
}
