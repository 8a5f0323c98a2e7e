/*
 * Shows a modal About box whose version line is filled in when the window loads and which closes
 * when OK is clicked.
 */
namespace ResizePNGForAndroid;

using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;



/// <summary>
/// aboutWindow
/// </summary>
public partial class aboutWindow : Window
{
	public aboutWindow()
	{
		this.InitializeComponent();
	}

	private void Window_Loaded(object sender, RoutedEventArgs e)
	{
		versionText.Text = "version : 1.0.0";
	}
	private void okButton_Click(object sender, RoutedEventArgs e)
	{
		this.Close();
	}
}
