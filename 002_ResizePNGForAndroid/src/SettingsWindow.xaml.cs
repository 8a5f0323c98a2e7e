/*
 * Lets the user pick a default output folder, through a folder dialog or by dropping a folder onto
 * the text box, and persist it. Both routes put the path into outputFolder. saveButton_Click
 * copies that text into Settings.Default.outputFolder after a Yes/No prompt. MainWindow rereads
 * the setting once this modal window closes.
 */
namespace ResizePNGForAndroid;

using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.IO;
using System.ComponentModel;
using System.Windows.Interop;
using System.Windows.Ink;
using System.Windows.Media.Animation;


/// <summary>
/// SettingsWindow
/// </summary>
public partial class SettingsWindow : Window
{
	string messageBoxText;
	MessageBoxButton button;
	MessageBoxImage icon ;
	string caption;

	/// <summary>
	/// Holds the last folder picked in the dialog or dropped. It is returned again when the dialog
	/// is cancelled, so cancelling before any pick yields an empty string.
	/// </summary>
	string destFolderName = "";

	public SettingsWindow()
	{
		this.InitializeComponent();

		// Insert code required on object creation below this point.
		currentSettingFolder.Text = ResizePNGForAndroid.Properties.Settings.Default.outputFolder;
	}



	private void saveButton_Click(object sender, RoutedEventArgs e)
	{
		messageBoxText = "Would you change the default output folder?";
		caption = "";
		button = MessageBoxButton.YesNo;
		icon = MessageBoxImage.Question;
		MessageBoxResult result = MessageBox.Show(messageBoxText, caption, button, icon);

		// Save persists the user-scoped value so it survives restarts; either answer closes the
		// window afterwards.
		if (result==MessageBoxResult.Yes){
			ResizePNGForAndroid.Properties.Settings.Default.outputFolder = outputFolder.Text;
			ResizePNGForAndroid.Properties.Settings.Default.Save();
			currentSettingFolder.Text = outputFolder.Text;
		}
		this.Close();
	}

	private void cancelButton_Click(object sender, RoutedEventArgs e)
	{
		this.Close();
	}

	private void chooseFolderButton_Click(object sender, RoutedEventArgs e)
	{
		outputFolder.Text = OpenDestFolder();
	}

	private string OpenDestFolder()
	{
		// フォルダ選択ダイアログのインスタンスを作成
		System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();

		// ダイアログのタイトルを指定する
		dialog.Description = "Choose destination folder";

		//ダイアログを表示する
		System.Windows.Forms.DialogResult result = dialog.ShowDialog();

		if (result == System.Windows.Forms.DialogResult.OK) 
		{
			destFolderName = dialog.SelectedPath;
		}
		return destFolderName;
	}

	/// <summary>
	/// A TextBox turns away file drags by default; claiming the event with a Copy effect is what
	/// lets Drop fire for dropped files.
	/// </summary>
	private void outputFolder_PreviewDragOver(object sender, DragEventArgs e)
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

	private void outputFolder_Drop(object sender, DragEventArgs e)
	{
		var file = e.Data.GetData(DataFormats.FileDrop) as string[];
		if (file != null)
		{
			// Only the first dropped item is used. outputFolderExist writes it into the box when
			// it is an existing folder and shows an error otherwise, so a dropped file is refused.
			if (outputFolderExist(file[0])) {
				//set output folder path to destinationFolder
				destFolderName = file[0];
			}
		}
	}
	private bool outputFolderExist(string destinationPath)
	{
		if (System.IO.Directory.Exists(destinationPath)){
			outputFolder.Text = destinationPath; 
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
}
