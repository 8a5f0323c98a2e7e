/*
 * Resizes one PNG into four square copies, one per density folder, and opens the settings, about
 * and saved windows. The user supplies a source path, an output folder and an icon set, which the
 * radio buttons store as 1 to 3 in selectIconsItem. exeButton_Click checks those inputs, calls
 * imageResize with the matching size array, then reads saveFlag to show SavedWindow or an error.
 * InitMainWindow resets all this state.
 */
namespace ResizePNGForAndroid;

using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.IO;
using System.ComponentModel;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.Drawing.Imaging;
using System.Configuration;



/// <summary>
/// MainWindow
/// </summary>
public partial class MainWindow : Window
{
	/// <summary>
	/// Null until an image is loaded, and exeButton_Click refuses to run while it is null;
	/// imageResize reads the file again from sourceFile.Text.
	/// </summary>
	private BitmapImage sourceImageFile = null;

	private string sourceFileName = "";
	/// <summary>
	/// Base name for every output file; for example, icon.png gives drawable-hdpi\icon.png. It is
	/// set from the path in sourceFile whenever that path loads, whether chosen, dropped or typed.
	/// </summary>
	private string sourceFileNameWithoutExt = "";

	/// <summary>
	/// The last folder from the folder dialog, a valid drop or the saved setting. The resize and
	/// SavedWindow both take destinationFolder.Text instead.
	/// </summary>
	private string destFolderName = "";

	private int selectIconsItem = 0;

	/// <summary>
	/// Set by imageResize once any file is written, and cleared when a density folder or file cannot
	/// be written; exeButton_Click reads it and then clears it.
	/// </summary>
	private bool saveFlag = false;

	string messageBoxText;
	MessageBoxButton button;
	MessageBoxImage icon ;
	string caption;

	/// <summary>
	/// Becomes true once the user agrees to overwrite, so later densities in the same run are
	/// overwritten without asking again.
	/// </summary>
	private bool isOverwrite = false;

	string ninetySixPx = "96 x 96 px";
	string seventyTwoPx = "72 x 72 px";
	string sixtyFourPx = "64 x 64 px";

	string fortyEightPx = "48 x 48 px";
	string thirtySixPx = "36 x 36 px";
	string thirtyTwoPx = "32 x 32 px";

	string twentyFourPx = "24 x 24 px";
	string eighteenPx = "18 x 18 px";

	/// <summary>
	/// Index i of each size array goes to folder targetDensity[i]; for launcher icons that is xhdpi
	/// 96, hdpi 72, mdpi 48 and ldpi 36 px. A size array longer than this one would run past its
	/// end in imageResize.
	/// </summary>
	string[] targetDensity = {"drawable-xhdpi","drawable-hdpi","drawable-mdpi","drawable-ldpi"};

	int[] launchMenuSize = {96, 72, 48, 36};
	int[] actionStatusSize = {48, 36, 24, 18};
	int[] tabDiagListSize = {64, 48, 32, 24};


	public MainWindow()
	{
		this.InitializeComponent();
		// set Window to Manual Position.
		WindowStartupLocation = WindowStartupLocation.Manual;
		
		InitMainWindow();

		// Prints the per-user configuration file path, where the saved outputFolder setting lives,
		// to the console.
		System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
		System.Console.WriteLine(config.FilePath);
		

		// Insert code required on object creation below this point.
	}

	private void InitMainWindow()
	{
		sourceImageFile = null;

		sourceFileName = "";
		sourceFileNameWithoutExt = "";

		selectIconsItem = 0;

		saveFlag = false;
		isOverwrite = false;

		// Clearing the text raises sourceFile_TextChanged, which ignores an empty path.
		sourceFile.Text = "";
		imageFileNameDisplay.Text = "";
		chooseImage.SetValue(System.Windows.Controls.Image.SourceProperty, null);

		destFolderName = ResizePNGForAndroid.Properties.Settings.Default.outputFolder;
		System.Console.WriteLine("Default output folder : " + destFolderName);

		destinationFolder.Text = destFolderName;

		// Unchecking raises no Checked event, which is why selectIconsItem is reset by hand above;
		// the size labels keep their last text.
		launchMenuSelect.IsChecked = false;
		actionStatusSelect.IsChecked = false;
		tabDiagListSelect.IsChecked = false;
	}

	private void fileChoose_Click(object sender, RoutedEventArgs e)
	{
		string fileName = OpenDocument();

		if (fileName!="")
		{
			// Setting the text raises sourceFile_TextChanged, which loads the same path before the
			// lines below load it again.
			sourceFile.Text = fileName;

			// A file that is not an image, chosen under All Files, is not loaded.
			try{
				Uri uriSource = new Uri(fileName, UriKind.Absolute);
				sourceImageFile = new BitmapImage(uriSource);

				chooseImage.SetValue(System.Windows.Controls.Image.SourceProperty, sourceImageFile);
			}catch(NotSupportedException ex){
				System.Console.WriteLine(ex.StackTrace);
			}

		}
	}

	private string OpenDocument()
	{
		string fileName = "";

		System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
		dlg.FileName = "";   // default filename
		dlg.DefaultExt = ".png";  // deafault extension
		dlg.Filter = "PNG|*.png|All Files(*.*)|*.*";
		
		// The dialog result is not checked. On Cancel, FileName stays empty, so the method returns
		// an empty string and the loaded image, its names and the displayed name stay as they were.
		dlg.ShowDialog();

		fileName = dlg.FileName;
		if (fileName != "")
		{
			sourceFileName = System.IO.Path.GetFileName(fileName);
			imageFileNameDisplay.Text = sourceFileName;
			sourceFileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(fileName);
		}


		return fileName;
	}

	private void sourceFile_TextChanged(object sender, TextChangedEventArgs e)
	{
		// Once this path loads, the fields take its file name, so a typed path names the output files
		// too.
		string fileName = sourceFile.Text;

		// No image is held until this text loads, so Resize never runs on an earlier one.
		sourceImageFile = null;
		chooseImage.SetValue(System.Windows.Controls.Image.SourceProperty, null);

		if (fileName!=""){

			// Runs on each keystroke; a partial or relative path such as icon.png fails the
			// absolute Uri parse, and a path to a folder, to no file or to a file that is not an
			// image fails to load; each is only logged.
			try{
				Uri uriSource = new Uri(fileName, UriKind.Absolute);
				sourceImageFile = new BitmapImage(uriSource);

				chooseImage.SetValue(System.Windows.Controls.Image.SourceProperty, sourceImageFile);
				sourceFileName = System.IO.Path.GetFileName(fileName);
				sourceFileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(fileName);
				imageFileNameDisplay.Text = sourceFileName;

			}catch(UriFormatException ex){
				System.Console.WriteLine(ex.StackTrace);
			}catch(Exception ex){
				System.Console.WriteLine(ex.StackTrace);
			}
		}

	}

	private void chooseImage_ImageFailed(object sender, ExceptionRoutedEventArgs e)
	{

	}

	private void sourceFile_PreviewDragOver(object sender, DragEventArgs e)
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

	private void sourceFile_Drop(object sender, DragEventArgs e)
	{
		// Only the first of several dropped files is used. Writing it to sourceFile loads the
		// preview through sourceFile_TextChanged.
		var file = e.Data.GetData(DataFormats.FileDrop) as string[];
		if (file != null)
		{
			//set file path to sourceFile
			sourceFile.Text = file[0];
			sourceFileName = System.IO.Path.GetFileName(file[0]);
			sourceFileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(file[0]);
			imageFileNameDisplay.Text = sourceFileName;
		}
	}

	private void destChoose_Click(object sender, RoutedEventArgs e)
	{
		destinationFolder.Text = OpenDestFolder();
	}

	private string OpenDestFolder()
	{
		// フォルダ選択ダイアログのインスタンスを作成
		System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();

		// ダイアログのタイトルを指定する
		dialog.Description = "Choose destination folder";

		//ダイアログを表示する
		System.Windows.Forms.DialogResult result = dialog.ShowDialog();

		// On Cancel the previous destFolderName is returned, so the box shows the last dialog,
		// drop or settings choice.
		if(result == System.Windows.Forms.DialogResult.OK) 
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

	private void destinationFolder_Drop(object sender, DragEventArgs e)
	{
		var file = e.Data.GetData(DataFormats.FileDrop) as string[];
		if (file != null)
		{
			// destinationFolderExist fills the box only for an existing folder and shows an error
			// otherwise, leaving destFolderName unchanged.
			if (destinationFolderExist(file[0])) {
				//set output folder path to destinationFolder
				destFolderName = file[0];
			}
		}
	}
	private bool destinationFolderExist(string destinationPath)
	{
		if (System.IO.Directory.Exists(destinationPath)){
			destinationFolder.Text = destinationPath; 
			return true;
		}
		else{

			messageBoxText = "Choose folder not exist or valid.\nPlease choose destination folder, again.";
			caption = "Error";
			button = MessageBoxButton.OK;
			icon = MessageBoxImage.Exclamation;
			MessageBox.Show(messageBoxText, caption, button, icon);
			return false;
		}
	}
	

	private void destinationFolder_TextChanged(object sender, TextChangedEventArgs e)
	{

	}

	private void exeButton_Click(object sender, RoutedEventArgs e)
	{
		string destPath = destinationFolder.Text;

		// Checks run in the order image, folder, icon set, and the first missing one stops the run
		// with its own message. A typed folder path is used as is.
		if (sourceImageFile == null)
		{
			messageBoxText = "Please choose the Input Image File.";
			caption = "Error";
			button = MessageBoxButton.OK;
			icon = MessageBoxImage.Exclamation;
			MessageBox.Show(messageBoxText, caption, button, icon);

			return;
		}else if (destPath == ""){
			messageBoxText = "Please choose the Output folder.";
			caption = "Error";
			button = MessageBoxButton.OK;
			icon = MessageBoxImage.Exclamation;
			MessageBox.Show(messageBoxText, caption, button, icon);

			return;
		}

		switch (selectIconsItem)
		{
			case 1:	imageResize(launchMenuSize, destPath); break;
			case 2:	imageResize(actionStatusSize, destPath); break;
			case 3:	imageResize(tabDiagListSize, destPath); break;
			default:
			messageBoxText = "Please choose the icon set.";
			caption = "Error";
			button = MessageBoxButton.OK;
			icon = MessageBoxImage.Exclamation;
			MessageBox.Show(messageBoxText, caption, button, icon);

			return;
		}

		// True when at least one density was written and none failed, for example when the user
		// declines overwriting at hdpi after xhdpi was saved. It is false when the first prompt is
		// declined or a density folder or file could not be written.
		if (saveFlag){
			SavedWindow savedWindow = new SavedWindow(destPath);

			savedWindow.Owner = Application.Current.MainWindow;
			savedWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			savedWindow.ShowDialog();

			saveFlag = false;
		}else{

			messageBoxText = "File was not saved!";
			caption = "Error";
			button = MessageBoxButton.OK;
			icon = MessageBoxImage.Exclamation;
			MessageBox.Show(messageBoxText, caption, button, icon);
		}
	}

	/// <summary>
	/// Decodes the source with System.Drawing from sourceFile.Text, then for each density creates
	/// the folder and writes a square copy. A 200 x 100 px source is stretched to 96 x 96 px for
	/// launcher xhdpi.
	/// </summary>
	private void imageResize(int[] targetSize, string destPath){
		// read source file
		using Bitmap source = new System.Drawing.Bitmap(sourceFile.Text); // System.Drawing.Image

		string newFileFullPath;

		for(int i=0; i<targetSize.Length; i++){
			try{
				System.IO.Directory.CreateDirectory(destPath + "\\" + targetDensity[i]);
			}catch(Exception){
				saveFlag = false;
				break;
			}


			newFileFullPath = destPath + "\\" + targetDensity[i] + "\\" + sourceFileNameWithoutExt + ".png";

			if(!isOverwrite)
			{
				if (File.Exists(newFileFullPath))
				{

					messageBoxText = "A file of the same name already exists, Overwrite?";
					caption = "Warning";
					button = MessageBoxButton.YesNo;
					icon = MessageBoxImage.Exclamation;
					MessageBoxResult result = MessageBox.Show(messageBoxText, caption, button, icon);

					// No ends the whole run at once and leaves densities already written in place.
					// isOverwrite is still false here, so skipping the reset below changes
					// nothing.
					if (result == MessageBoxResult.Yes){
						// Do copy
						isOverwrite = true; 
					}else{
						// Stop 
						return;
					}
				}
			}

			using Bitmap dest = new System.Drawing.Bitmap(targetSize[i], targetSize[i]); // System.Drawing.Image


			// create dest graphic compatible
			using Graphics g = Graphics.FromImage(dest);//destCompatible
			// config high quality bicubic downsampling
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; 
			// draw source image
			g.DrawImage(source, 0, 0, targetSize[i], targetSize[i]);//destCompatible

			// save new png file
			try {
				// A failed save clears saveFlag and ends the run, so it is reported as not saved.
				dest.Save(newFileFullPath, ImageFormat.Png);
				saveFlag = true;//Able to save a file..This flag was turned ON although it was unrelated to whether to overwrite.
			}
			catch (System.Runtime.InteropServices.ExternalException eex)
			{
				saveFlag = false;
				break;
			}
		}
			// Cleared so the next run asks again before overwriting.
			isOverwrite = false;
	}//end imageResize

	private void launchMenuSelect_Checked(object sender, RoutedEventArgs e)
	{
		// The labels mirror launchMenuSize so the user sees the sizes before running.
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
		InitMainWindow();
	}

	private void menuExit_Click(object sender, RoutedEventArgs e)
	{
		this.Close();
	}

	private void menuSetting_Click(object sender, RoutedEventArgs e)
	{
		SettingsWindow settingsWindow = new SettingsWindow();

		settingsWindow.Owner = Application.Current.MainWindow;
		settingsWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
		settingsWindow.ShowDialog();

		// ShowDialog blocks until SettingsWindow closes. The saved default then replaces the box
		// text and destFolderName, even when the window was cancelled.
		destFolderName = ResizePNGForAndroid.Properties.Settings.Default.outputFolder;
		destinationFolder.Text = destFolderName;

	}

	private void menuAbout_Click(object sender, RoutedEventArgs e)
	{
		aboutWindow aboutWindow = new aboutWindow();
		aboutWindow.Owner = Application.Current.MainWindow;
		aboutWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

		aboutWindow.ShowDialog();
	}

	public string getDestinationFolder()
	{
		return destinationFolder.Text;
	}
}
