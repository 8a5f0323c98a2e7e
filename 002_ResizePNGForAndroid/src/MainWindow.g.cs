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
/// MainWindow
/// </summary>
[GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
    
    
    #line 42 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Border border2;
    
    #line default
    
    
    #line 44 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Image chooseImage;
    
    #line default
    
    
    #line 48 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.TextBox sourceFile;
    
    #line default
    
    
    #line 50 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Button fileChoose;
    
    #line default
    
    
    #line 55 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Label inputLabel;
    
    #line default
    
    
    #line 57 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.TextBox destinationFolder;
    
    #line default
    
    
    #line 59 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Button destChoose;
    
    #line default
    
    
    #line 64 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Label outputLabel;
    
    #line default
    
    
    #line 71 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Button exeButton;
    
    #line default
    
    
    #line 76 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Border border1;
    
    #line default
    
    
    #line 78 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.TextBlock imageFileNameDisplay;
    
    #line default
    
    
    #line 80 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Label label1;
    
    #line default
    
    
    #line 82 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Label label2;
    
    #line default
    
    
    #line 84 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.RadioButton launchMenuSelect;
    
    #line default
    
    
    #line 85 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.RadioButton actionStatusSelect;
    
    #line default
    
    
    #line 86 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.RadioButton tabDiagListSelect;
    
    #line default
    
    
    #line 88 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Label label3;
    
    #line default
    
    
    #line 90 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Label label4;
    
    #line default
    
    
    #line 92 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Label label5;
    
    #line default
    
    
    #line 94 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Label label6;
    
    #line default
    
    
    #line 99 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Border border3;
    
    #line default
    
    
    #line 101 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.TextBlock xhdpiText;
    
    #line default
    
    
    #line 103 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.TextBlock hdpiText;
    
    #line default
    
    
    #line 105 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.TextBlock mdpiText;
    
    #line default
    
    
    #line 107 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.TextBlock ldpiText;
    
    #line default
    
    
    #line 113 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.Menu menu1;
    
    #line default
    
    
    #line 115 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.MenuItem menuFile;
    
    #line default
    
    
    #line 117 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.MenuItem menuNew;
    
    #line default
    
    
    #line 118 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.MenuItem menuExit;
    
    #line default
    
    
    #line 121 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.MenuItem menuSettings;
    
    #line default
    
    
    #line 123 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.MenuItem menuSetting;
    
    #line default
    
    
    #line 126 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.MenuItem menuHelp;
    
    #line default
    
    
    #line 128 "..\..\..\MainWindow.xaml"
    internal System.Windows.Controls.MenuItem menuAbout;
    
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
        System.Uri resourceLocater = new System.Uri("/ResizePNGForAndroid;component/mainwindow.xaml", System.UriKind.Relative);
        
        #line 1 "..\..\..\MainWindow.xaml"
        System.Windows.Application.LoadComponent(this, resourceLocater);
        
        #line default
    }
    
    [DebuggerNonUserCodeAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
        switch (connectionId)
        {
        case 1:
        this.border2 = ((System.Windows.Controls.Border)(target));
        return;
        case 2:
        this.chooseImage = ((System.Windows.Controls.Image)(target));
        
        #line 44 "..\..\..\MainWindow.xaml"
        this.chooseImage.ImageFailed += new System.EventHandler<System.Windows.ExceptionRoutedEventArgs>(this.chooseImage_ImageFailed);
        
        #line default
        return;
        case 3:
        this.sourceFile = ((System.Windows.Controls.TextBox)(target));
        
        #line 48 "..\..\..\MainWindow.xaml"
        this.sourceFile.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.sourceFile_TextChanged);
        
        #line default
        
        #line 48 "..\..\..\MainWindow.xaml"
        this.sourceFile.PreviewDragOver += new System.Windows.DragEventHandler(this.sourceFile_PreviewDragOver);
        
        #line default
        
        #line 48 "..\..\..\MainWindow.xaml"
        this.sourceFile.Drop += new System.Windows.DragEventHandler(this.sourceFile_Drop);
        
        #line default
        return;
        case 4:
        this.fileChoose = ((System.Windows.Controls.Button)(target));
        
        #line 50 "..\..\..\MainWindow.xaml"
        this.fileChoose.Click += new System.Windows.RoutedEventHandler(this.fileChoose_Click);
        
        #line default
        return;
        case 5:
        this.inputLabel = ((System.Windows.Controls.Label)(target));
        return;
        case 6:
        this.destinationFolder = ((System.Windows.Controls.TextBox)(target));
        
        #line 57 "..\..\..\MainWindow.xaml"
        this.destinationFolder.PreviewDragOver += new System.Windows.DragEventHandler(this.destinationFolder_PreviewDragOver);
        
        #line default
        
        #line 57 "..\..\..\MainWindow.xaml"
        this.destinationFolder.Drop += new System.Windows.DragEventHandler(this.destinationFolder_Drop);
        
        #line default
        
        #line 57 "..\..\..\MainWindow.xaml"
        this.destinationFolder.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.destinationFolder_TextChanged);
        
        #line default
        return;
        case 7:
        this.destChoose = ((System.Windows.Controls.Button)(target));
        
        #line 59 "..\..\..\MainWindow.xaml"
        this.destChoose.Click += new System.Windows.RoutedEventHandler(this.destChoose_Click);
        
        #line default
        return;
        case 8:
        this.outputLabel = ((System.Windows.Controls.Label)(target));
        return;
        case 9:
        this.exeButton = ((System.Windows.Controls.Button)(target));
        
        #line 71 "..\..\..\MainWindow.xaml"
        this.exeButton.Click += new System.Windows.RoutedEventHandler(this.exeButton_Click);
        
        #line default
        return;
        case 10:
        this.border1 = ((System.Windows.Controls.Border)(target));
        return;
        case 11:
        this.imageFileNameDisplay = ((System.Windows.Controls.TextBlock)(target));
        return;
        case 12:
        this.label1 = ((System.Windows.Controls.Label)(target));
        return;
        case 13:
        this.label2 = ((System.Windows.Controls.Label)(target));
        return;
        case 14:
        this.launchMenuSelect = ((System.Windows.Controls.RadioButton)(target));
        
        #line 84 "..\..\..\MainWindow.xaml"
        this.launchMenuSelect.Checked += new System.Windows.RoutedEventHandler(this.launchMenuSelect_Checked);
        
        #line default
        return;
        case 15:
        this.actionStatusSelect = ((System.Windows.Controls.RadioButton)(target));
        
        #line 85 "..\..\..\MainWindow.xaml"
        this.actionStatusSelect.Checked += new System.Windows.RoutedEventHandler(this.actionStatusSelect_Checked);
        
        #line default
        return;
        case 16:
        this.tabDiagListSelect = ((System.Windows.Controls.RadioButton)(target));
        
        #line 86 "..\..\..\MainWindow.xaml"
        this.tabDiagListSelect.Checked += new System.Windows.RoutedEventHandler(this.tabDiagListSelect_Checked);
        
        #line default
        return;
        case 17:
        this.label3 = ((System.Windows.Controls.Label)(target));
        return;
        case 18:
        this.label4 = ((System.Windows.Controls.Label)(target));
        return;
        case 19:
        this.label5 = ((System.Windows.Controls.Label)(target));
        return;
        case 20:
        this.label6 = ((System.Windows.Controls.Label)(target));
        return;
        case 21:
        this.border3 = ((System.Windows.Controls.Border)(target));
        return;
        case 22:
        this.xhdpiText = ((System.Windows.Controls.TextBlock)(target));
        return;
        case 23:
        this.hdpiText = ((System.Windows.Controls.TextBlock)(target));
        return;
        case 24:
        this.mdpiText = ((System.Windows.Controls.TextBlock)(target));
        return;
        case 25:
        this.ldpiText = ((System.Windows.Controls.TextBlock)(target));
        return;
        case 26:
        this.menu1 = ((System.Windows.Controls.Menu)(target));
        return;
        case 27:
        this.menuFile = ((System.Windows.Controls.MenuItem)(target));
        return;
        case 28:
        this.menuNew = ((System.Windows.Controls.MenuItem)(target));
        
        #line 117 "..\..\..\MainWindow.xaml"
        this.menuNew.Click += new System.Windows.RoutedEventHandler(this.menuNew_Click);
        
        #line default
        return;
        case 29:
        this.menuExit = ((System.Windows.Controls.MenuItem)(target));
        
        #line 118 "..\..\..\MainWindow.xaml"
        this.menuExit.Click += new System.Windows.RoutedEventHandler(this.menuExit_Click);
        
        #line default
        return;
        case 30:
        this.menuSettings = ((System.Windows.Controls.MenuItem)(target));
        return;
        case 31:
        this.menuSetting = ((System.Windows.Controls.MenuItem)(target));
        
        #line 123 "..\..\..\MainWindow.xaml"
        this.menuSetting.Click += new System.Windows.RoutedEventHandler(this.menuSetting_Click);
        
        #line default
        return;
        case 32:
        this.menuHelp = ((System.Windows.Controls.MenuItem)(target));
        return;
        case 33:
        this.menuAbout = ((System.Windows.Controls.MenuItem)(target));
        
        #line 128 "..\..\..\MainWindow.xaml"
        this.menuAbout.Click += new System.Windows.RoutedEventHandler(this.menuAbout_Click);
        
        #line default
        return;
        }
        this._contentLoaded = true;
    }
}
