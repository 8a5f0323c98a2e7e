namespace ResizePNGForAndroid;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;


/// <summary>
/// SettingsWindow
/// </summary>
[GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
public partial class SettingsWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
    
    
    #line 14 "..\..\..\SettingsWindow.xaml"
    internal System.Windows.Controls.Label defaultOutputFolde;
    
    #line default
    
    
    #line 16 "..\..\..\SettingsWindow.xaml"
    internal System.Windows.Controls.TextBox outputFolder;
    
    #line default
    
    
    #line 20 "..\..\..\SettingsWindow.xaml"
    internal System.Windows.Controls.Button saveButton;
    
    #line default
    
    
    #line 21 "..\..\..\SettingsWindow.xaml"
    internal System.Windows.Controls.Button cancelButton;
    
    #line default
    
    
    #line 22 "..\..\..\SettingsWindow.xaml"
    internal System.Windows.Controls.Button chooseFolderButton;
    
    #line default
    
    
    #line 24 "..\..\..\SettingsWindow.xaml"
    internal System.Windows.Controls.Border border1;
    
    #line default
    
    
    #line 26 "..\..\..\SettingsWindow.xaml"
    internal System.Windows.Controls.TextBlock currentSettingFolder;
    
    #line default
    
    
    #line 28 "..\..\..\SettingsWindow.xaml"
    internal System.Windows.Controls.Label label1;
    
    #line default
    
    private bool _contentLoaded;

    /// <summary>
    /// InitializeComponent
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    public void InitializeComponent() {
        if (_contentLoaded) {
            return;
        }
        _contentLoaded = true;
        System.Uri resourceLocater = new System.Uri("/ResizePNGForAndroid;component/settingswindow.xaml", System.UriKind.Relative);
        
        #line 1 "..\..\..\SettingsWindow.xaml"
        System.Windows.Application.LoadComponent(this, resourceLocater);
        
        #line default
    }
    
    [DebuggerNonUserCodeAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
        switch (connectionId)
        {
        case 1:
        this.defaultOutputFolde = ((System.Windows.Controls.Label)(target));
        return;
        case 2:
        this.outputFolder = ((System.Windows.Controls.TextBox)(target));
        
        #line 16 "..\..\..\SettingsWindow.xaml"
        this.outputFolder.PreviewDragOver += new System.Windows.DragEventHandler(this.outputFolder_PreviewDragOver);
        
        #line default
        
        #line 16 "..\..\..\SettingsWindow.xaml"
        this.outputFolder.Drop += new System.Windows.DragEventHandler(this.outputFolder_Drop);
        
        #line default
        return;
        case 3:
        this.saveButton = ((System.Windows.Controls.Button)(target));
        
        #line 20 "..\..\..\SettingsWindow.xaml"
        this.saveButton.Click += new System.Windows.RoutedEventHandler(this.saveButton_Click);
        
        #line default
        return;
        case 4:
        this.cancelButton = ((System.Windows.Controls.Button)(target));
        
        #line 21 "..\..\..\SettingsWindow.xaml"
        this.cancelButton.Click += new System.Windows.RoutedEventHandler(this.cancelButton_Click);
        
        #line default
        return;
        case 5:
        this.chooseFolderButton = ((System.Windows.Controls.Button)(target));
        
        #line 22 "..\..\..\SettingsWindow.xaml"
        this.chooseFolderButton.Click += new System.Windows.RoutedEventHandler(this.chooseFolderButton_Click);
        
        #line default
        return;
        case 6:
        this.border1 = ((System.Windows.Controls.Border)(target));
        return;
        case 7:
        this.currentSettingFolder = ((System.Windows.Controls.TextBlock)(target));
        return;
        case 8:
        this.label1 = ((System.Windows.Controls.Label)(target));
        return;
        }
        this._contentLoaded = true;
    }
}
