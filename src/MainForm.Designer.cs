using System.Drawing;
using System.Windows.Forms;

namespace BrimageViewer
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        MenuStrip MainMenu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem addFolderToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem saveImageAsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem removeAllToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;

        private ToolStripMenuItem copyAllToolStripMenuItem;
        private ToolStripMenuItem moveToolStripMenuItem;
        private ToolStripMenuItem moveAllToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;

        private ToolStripMenuItem toolBarToolStripMenuItem;
        private ToolStripMenuItem statusToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem previousToolStripMenuItem;
        private ToolStripMenuItem nextToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem fullScreenToolStripMenuItem;
        private ToolStripMenuItem reloadToolStripMenuItem;
        private ToolStripMenuItem zoomInToolStripMenuItem;
        private ToolStripMenuItem zoomOutToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem zoomInToWindowToolStripMenuItem;
        private ToolStripMenuItem zoomOutToWindowToolStripMenuItem;
        private ToolStripMenuItem originalSizeToolStripMenuItem;

        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private Button btnPrev;
        private Label lblElementCount;
        private Panel pnlFormContainer;
        private Button btnNext;
        private Button btnAddFolder;
        private Button btnUp;
        private Button btnGifNext;
        private Button btnGifPrev;
        private Button btnGifPlayPause;
        private Button button9;
        private Button button10;
        private Button button11;
        private Button btnZoomAuto;
        private Button btnZoomOut;
        private Button btnZoomIn;
        private Button button18;
        private Button button19;
        private Button button20;
        private Label lblFileName;
        private Label lblSizeInfo;
        private Label lblZoom;
        private Label lblLoadTime;
        private PictureBox picMain;
        private TreeView treeView1;
        private Panel pnlMain;
        private GroupBox grpNodeInfo;
        private Label lblNodeInfo;
        private FolderBrowserDialog folderBrowserDialog;
        private ToolStripMenuItem addFolderAndChildrenToolStripMenuItem;
        private ToolStripMenuItem removeSelectedElementToolStripMenuItem;
        private TrackBar trackGifSpeed;
        private Label lblAnimationTime;
        private SaveFileDialog saveFileDialog;
        private PageSetupDialog pageSetupDialog;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripMenuItem printSetupToolStripMenuItem;
        private ToolStripMenuItem autoScalePrintingToolStripMenuItem;
        private ToolStripMenuItem backToStartToolStripMenuItem;
        private ToolStripMenuItem jumpToStartToolStripMenuItem;
        private ToolStripMenuItem upOneLevelToolStripMenuItem;
        private Label label1;
        private ToolStripMenuItem fileListToolStripMenuItem;
        private ToolStripMenuItem autoZoomToolStripMenuItem;
        private Button button5;
        private ToolStripMenuItem jPEGRotateCCWToolStripMenuItem;
        private ToolStripMenuItem jPEGRotateCWToolStripMenuItem;
        private ToolStripMenuItem jPEGRotate180ToolStripMenuItem;
        private ToolStripMenuItem flipVerticallyToolStripMenuItem;
        private ToolStripMenuItem flipHorizontallyToolStripMenuItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderAndChildrenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveImageAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.autoScalePrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.removeSelectedElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.backToStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jumpToStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upOneLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomInToWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.originalSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoZoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPEGRotateCCWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPEGRotateCWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPEGRotate180ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.flipVerticallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipHorizontallyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblElementCount = new System.Windows.Forms.Label();
            this.pnlFormContainer = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpNodeInfo = new System.Windows.Forms.GroupBox();
            this.lblNodeInfo = new System.Windows.Forms.Label();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblSizeInfo = new System.Windows.Forms.Label();
            this.lblZoom = new System.Windows.Forms.Label();
            this.lblLoadTime = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.trackGifSpeed = new System.Windows.Forms.TrackBar();
            this.lblAnimationTime = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.btnZoomAuto = new System.Windows.Forms.Button();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.btnGifNext = new System.Windows.Forms.Button();
            this.btnGifPrev = new System.Windows.Forms.Button();
            this.btnGifPlayPause = new System.Windows.Forms.Button();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.MainMenu.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.grpNodeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackGifSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.zoomToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(867, 24);
            this.MainMenu.TabIndex = 24;
            this.MainMenu.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFolderToolStripMenuItem,
            this.addFolderAndChildrenToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveImageAsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.autoScalePrintingToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.printToolStripMenuItem,
            this.printSetupToolStripMenuItem,
            this.toolStripMenuItem2,
            this.removeSelectedElementToolStripMenuItem,
            this.removeAllToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.addFolderToolStripMenuItem.Text = "&Open Folder";
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
            // 
            // addFolderAndChildrenToolStripMenuItem
            // 
            this.addFolderAndChildrenToolStripMenuItem.Name = "addFolderAndChildrenToolStripMenuItem";
            this.addFolderAndChildrenToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.addFolderAndChildrenToolStripMenuItem.Text = "Open F&older and Subfolders";
            this.addFolderAndChildrenToolStripMenuItem.Click += new System.EventHandler(this.addFolderAndChildrenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(218, 6);
            // 
            // saveImageAsToolStripMenuItem
            // 
            this.saveImageAsToolStripMenuItem.Name = "saveImageAsToolStripMenuItem";
            this.saveImageAsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.saveImageAsToolStripMenuItem.Text = "Sa&ve Image As...";
            this.saveImageAsToolStripMenuItem.Click += new System.EventHandler(this.saveImageAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(218, 6);
            // 
            // autoScalePrintingToolStripMenuItem
            // 
            this.autoScalePrintingToolStripMenuItem.Checked = true;
            this.autoScalePrintingToolStripMenuItem.CheckOnClick = true;
            this.autoScalePrintingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoScalePrintingToolStripMenuItem.Name = "autoScalePrintingToolStripMenuItem";
            this.autoScalePrintingToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.autoScalePrintingToolStripMenuItem.Text = "Auto-Scale Printing";
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Preview...";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.printToolStripMenuItem.Text = "&Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printSetupToolStripMenuItem
            // 
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            this.printSetupToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.printSetupToolStripMenuItem.Text = "Print Set&up...";
            this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.printSetupToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(218, 6);
            // 
            // removeSelectedElementToolStripMenuItem
            // 
            this.removeSelectedElementToolStripMenuItem.Name = "removeSelectedElementToolStripMenuItem";
            this.removeSelectedElementToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.removeSelectedElementToolStripMenuItem.Text = "Remove Selected Element";
            this.removeSelectedElementToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedElementToolStripMenuItem_Click);
            // 
            // removeAllToolStripMenuItem
            // 
            this.removeAllToolStripMenuItem.Name = "removeAllToolStripMenuItem";
            this.removeAllToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.removeAllToolStripMenuItem.Text = "Re&move All";
            this.removeAllToolStripMenuItem.Click += new System.EventHandler(this.removeAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(218, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.copyAllToolStripMenuItem,
            this.moveToolStripMenuItem,
            this.moveAllToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.toolStripMenuItem5,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem6});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            this.editToolStripMenuItem.Visible = false;
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyToolStripMenuItem.Text = "&Copy...";
            // 
            // copyAllToolStripMenuItem
            // 
            this.copyAllToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.copyAllToolStripMenuItem.Name = "copyAllToolStripMenuItem";
            this.copyAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyAllToolStripMenuItem.Text = "Copy &All...";
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.moveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.moveToolStripMenuItem.Text = "&Move";
            // 
            // moveAllToolStripMenuItem
            // 
            this.moveAllToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.moveAllToolStripMenuItem.Name = "moveAllToolStripMenuItem";
            this.moveAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.moveAllToolStripMenuItem.Text = "Move A&ll...";
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.renameToolStripMenuItem.Text = "&Rename";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(149, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(149, 6);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarToolStripMenuItem,
            this.statusToolStripMenuItem,
            this.fileListToolStripMenuItem,
            this.toolStripMenuItem7,
            this.backToStartToolStripMenuItem,
            this.jumpToStartToolStripMenuItem,
            this.upOneLevelToolStripMenuItem,
            this.previousToolStripMenuItem,
            this.nextToolStripMenuItem,
            this.toolStripMenuItem8,
            this.reloadToolStripMenuItem,
            this.fullScreenToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.toolBarToolStripMenuItem.Text = "&Tool bar";
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.toolBarToolStripMenuItem_Click);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.Checked = true;
            this.statusToolStripMenuItem.CheckOnClick = true;
            this.statusToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.statusToolStripMenuItem.Text = "&Status bar";
            this.statusToolStripMenuItem.Click += new System.EventHandler(this.statusToolStripMenuItem_Click);
            // 
            // fileListToolStripMenuItem
            // 
            this.fileListToolStripMenuItem.Checked = true;
            this.fileListToolStripMenuItem.CheckOnClick = true;
            this.fileListToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fileListToolStripMenuItem.Name = "fileListToolStripMenuItem";
            this.fileListToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fileListToolStripMenuItem.Text = "File List";
            this.fileListToolStripMenuItem.Click += new System.EventHandler(this.fileListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(149, 6);
            // 
            // backToStartToolStripMenuItem
            // 
            this.backToStartToolStripMenuItem.Name = "backToStartToolStripMenuItem";
            this.backToStartToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.backToStartToolStripMenuItem.Text = "Back to Start";
            this.backToStartToolStripMenuItem.Click += new System.EventHandler(this.backToStartToolStripMenuItem_Click);
            // 
            // jumpToStartToolStripMenuItem
            // 
            this.jumpToStartToolStripMenuItem.Name = "jumpToStartToolStripMenuItem";
            this.jumpToStartToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.jumpToStartToolStripMenuItem.Text = "Jump to Start";
            this.jumpToStartToolStripMenuItem.Click += new System.EventHandler(this.jumpToStartToolStripMenuItem_Click);
            // 
            // upOneLevelToolStripMenuItem
            // 
            this.upOneLevelToolStripMenuItem.Name = "upOneLevelToolStripMenuItem";
            this.upOneLevelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.upOneLevelToolStripMenuItem.Text = "Up One Level";
            this.upOneLevelToolStripMenuItem.Click += new System.EventHandler(this.upOneLevelToolStripMenuItem_Click);
            // 
            // previousToolStripMenuItem
            // 
            this.previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            this.previousToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.previousToolStripMenuItem.Text = "&Previous";
            this.previousToolStripMenuItem.Click += new System.EventHandler(this.previousToolStripMenuItem_Click);
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.nextToolStripMenuItem.Text = "&Next";
            this.nextToolStripMenuItem.Click += new System.EventHandler(this.nextToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(149, 6);
            // 
            // reloadToolStripMenuItem
            // 
            this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
            this.reloadToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.reloadToolStripMenuItem.Text = "&Reload";
            this.reloadToolStripMenuItem.Click += new System.EventHandler(this.reloadToolStripMenuItem_Click);
            // 
            // fullScreenToolStripMenuItem
            // 
            this.fullScreenToolStripMenuItem.CheckOnClick = true;
            this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
            this.fullScreenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fullScreenToolStripMenuItem.Text = "&Full Screen";
            this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.fullScreenToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.toolStripMenuItem9,
            this.zoomInToWindowToolStripMenuItem,
            this.zoomOutToWindowToolStripMenuItem,
            this.originalSizeToolStripMenuItem,
            this.autoZoomToolStripMenuItem});
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.zoomToolStripMenuItem.Text = "&Zoom";
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.zoomInToolStripMenuItem.Text = "Zoom &In";
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.zoomOutToolStripMenuItem.Text = "Zoom &Out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(187, 6);
            // 
            // zoomInToWindowToolStripMenuItem
            // 
            this.zoomInToWindowToolStripMenuItem.Name = "zoomInToWindowToolStripMenuItem";
            this.zoomInToWindowToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.zoomInToWindowToolStripMenuItem.Text = "&Zoom In to Window";
            this.zoomInToWindowToolStripMenuItem.Click += new System.EventHandler(this.zoomInToWindowToolStripMenuItem_Click);
            // 
            // zoomOutToWindowToolStripMenuItem
            // 
            this.zoomOutToWindowToolStripMenuItem.Name = "zoomOutToWindowToolStripMenuItem";
            this.zoomOutToWindowToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.zoomOutToWindowToolStripMenuItem.Text = "Zoom Out to &Window";
            this.zoomOutToWindowToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToWindowToolStripMenuItem_Click);
            // 
            // originalSizeToolStripMenuItem
            // 
            this.originalSizeToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.originalSizeToolStripMenuItem.Name = "originalSizeToolStripMenuItem";
            this.originalSizeToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.originalSizeToolStripMenuItem.Text = "&Original size";
            this.originalSizeToolStripMenuItem.Click += new System.EventHandler(this.originalSizeToolStripMenuItem_Click);
            // 
            // autoZoomToolStripMenuItem
            // 
            this.autoZoomToolStripMenuItem.CheckOnClick = true;
            this.autoZoomToolStripMenuItem.Name = "autoZoomToolStripMenuItem";
            this.autoZoomToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.autoZoomToolStripMenuItem.Text = "Auto Zoom";
            this.autoZoomToolStripMenuItem.Click += new System.EventHandler(this.autoZoomToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jPEGRotateCCWToolStripMenuItem,
            this.jPEGRotateCWToolStripMenuItem,
            this.jPEGRotate180ToolStripMenuItem,
            this.toolStripMenuItem11,
            this.flipVerticallyToolStripMenuItem,
            this.flipHorizontallyToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // jPEGRotateCCWToolStripMenuItem
            // 
            this.jPEGRotateCCWToolStripMenuItem.Name = "jPEGRotateCCWToolStripMenuItem";
            this.jPEGRotateCCWToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.jPEGRotateCCWToolStripMenuItem.Text = "JPEG Rotate CCW";
            this.jPEGRotateCCWToolStripMenuItem.Click += new System.EventHandler(this.jPEGRotateCCWToolStripMenuItem_Click);
            // 
            // jPEGRotateCWToolStripMenuItem
            // 
            this.jPEGRotateCWToolStripMenuItem.Name = "jPEGRotateCWToolStripMenuItem";
            this.jPEGRotateCWToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.jPEGRotateCWToolStripMenuItem.Text = "JPEG Rotate CW";
            this.jPEGRotateCWToolStripMenuItem.Click += new System.EventHandler(this.jPEGRotateCWToolStripMenuItem_Click);
            // 
            // jPEGRotate180ToolStripMenuItem
            // 
            this.jPEGRotate180ToolStripMenuItem.Name = "jPEGRotate180ToolStripMenuItem";
            this.jPEGRotate180ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.jPEGRotate180ToolStripMenuItem.Text = "JPEG Rotate 180";
            this.jPEGRotate180ToolStripMenuItem.Click += new System.EventHandler(this.jPEGRotate180ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(163, 6);
            // 
            // flipVerticallyToolStripMenuItem
            // 
            this.flipVerticallyToolStripMenuItem.Name = "flipVerticallyToolStripMenuItem";
            this.flipVerticallyToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.flipVerticallyToolStripMenuItem.Text = "Flip Vertically";
            this.flipVerticallyToolStripMenuItem.Click += new System.EventHandler(this.flipVerticallyToolStripMenuItem_Click);
            // 
            // flipHorizontallyToolStripMenuItem
            // 
            this.flipHorizontallyToolStripMenuItem.Name = "flipHorizontallyToolStripMenuItem";
            this.flipHorizontallyToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.flipHorizontallyToolStripMenuItem.Text = "Flip Horizontally";
            this.flipHorizontallyToolStripMenuItem.Click += new System.EventHandler(this.flipHorizontallyToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // lblElementCount
            // 
            this.lblElementCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblElementCount.AutoSize = true;
            this.lblElementCount.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElementCount.Location = new System.Drawing.Point(12, 524);
            this.lblElementCount.Name = "lblElementCount";
            this.lblElementCount.Size = new System.Drawing.Size(67, 13);
            this.lblElementCount.TabIndex = 27;
            this.lblElementCount.Text = "0 Elements";
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormContainer.Controls.Add(this.pnlMain);
            this.pnlFormContainer.Controls.Add(this.treeView1);
            this.pnlFormContainer.Location = new System.Drawing.Point(0, 69);
            this.pnlFormContainer.Name = "pnlFormContainer";
            this.pnlFormContainer.Size = new System.Drawing.Size(867, 452);
            this.pnlFormContainer.TabIndex = 28;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.pnlMain.Controls.Add(this.grpNodeInfo);
            this.pnlMain.Controls.Add(this.picMain);
            this.pnlMain.Location = new System.Drawing.Point(200, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(667, 452);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.MouseEnter += new System.EventHandler(this.pnlMain_MouseEnter);
            // 
            // grpNodeInfo
            // 
            this.grpNodeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNodeInfo.Controls.Add(this.lblNodeInfo);
            this.grpNodeInfo.ForeColor = System.Drawing.Color.White;
            this.grpNodeInfo.Location = new System.Drawing.Point(223, 134);
            this.grpNodeInfo.Name = "grpNodeInfo";
            this.grpNodeInfo.Size = new System.Drawing.Size(220, 178);
            this.grpNodeInfo.TabIndex = 1;
            this.grpNodeInfo.TabStop = false;
            this.grpNodeInfo.Text = "Information";
            // 
            // lblNodeInfo
            // 
            this.lblNodeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNodeInfo.Location = new System.Drawing.Point(6, 16);
            this.lblNodeInfo.Name = "lblNodeInfo";
            this.lblNodeInfo.Size = new System.Drawing.Size(208, 159);
            this.lblNodeInfo.TabIndex = 0;
            this.lblNodeInfo.Text = "No Slideshow";
            // 
            // picMain
            // 
            this.picMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picMain.BackColor = System.Drawing.Color.Black;
            this.picMain.Location = new System.Drawing.Point(223, 134);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(220, 178);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMain.TabIndex = 0;
            this.picMain.TabStop = false;
            this.picMain.Paint += new System.Windows.Forms.PaintEventHandler(this.picMain_Paint);
            this.picMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseDown);
            this.picMain.MouseEnter += new System.EventHandler(this.picMain_MouseEnter);
            this.picMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseMove);
            this.picMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseUp);
            this.picMain.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseWheel);
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(194, 452);
            this.treeView1.TabIndex = 1;
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // lblFileName
            // 
            this.lblFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.Location = new System.Drawing.Point(118, 524);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(85, 13);
            this.lblFileName.TabIndex = 48;
            this.lblFileName.Text = "None Selected";
            // 
            // lblSizeInfo
            // 
            this.lblSizeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSizeInfo.AutoSize = true;
            this.lblSizeInfo.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeInfo.Location = new System.Drawing.Point(343, 524);
            this.lblSizeInfo.Name = "lblSizeInfo";
            this.lblSizeInfo.Size = new System.Drawing.Size(79, 13);
            this.lblSizeInfo.TabIndex = 49;
            this.lblSizeInfo.Text = "Not an Image";
            // 
            // lblZoom
            // 
            this.lblZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblZoom.AutoSize = true;
            this.lblZoom.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoom.Location = new System.Drawing.Point(575, 524);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(61, 13);
            this.lblZoom.TabIndex = 50;
            this.lblZoom.Text = "100% Zoom";
            // 
            // lblLoadTime
            // 
            this.lblLoadTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLoadTime.AutoSize = true;
            this.lblLoadTime.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoadTime.Location = new System.Drawing.Point(668, 524);
            this.lblLoadTime.Name = "lblLoadTime";
            this.lblLoadTime.Size = new System.Drawing.Size(85, 13);
            this.lblLoadTime.TabIndex = 51;
            this.lblLoadTime.Text = "Loaded in 0ms";
            // 
            // trackGifSpeed
            // 
            this.trackGifSpeed.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.trackGifSpeed.LargeChange = 2;
            this.trackGifSpeed.Location = new System.Drawing.Point(338, 25);
            this.trackGifSpeed.Name = "trackGifSpeed";
            this.trackGifSpeed.Size = new System.Drawing.Size(74, 45);
            this.trackGifSpeed.TabIndex = 2;
            this.trackGifSpeed.Value = 8;
            this.trackGifSpeed.Scroll += new System.EventHandler(this.trackGifSpeed_Scroll);
            // 
            // lblAnimationTime
            // 
            this.lblAnimationTime.Location = new System.Drawing.Point(338, 53);
            this.lblAnimationTime.Name = "lblAnimationTime";
            this.lblAnimationTime.Size = new System.Drawing.Size(74, 13);
            this.lblAnimationTime.TabIndex = 52;
            this.lblAnimationTime.Text = "1x";
            this.lblAnimationTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "*.*";
            this.saveFileDialog.Filter = "JPEG (*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif|Bitmap (*.bmp;*.dib)|*" +
    ".bmp;*.dib|GIF (*.gif)|*.gif|TIFF (*.tif;*.tiff)|*.tif;*.tiff|PNG (*.png)|*.png";
            this.saveFileDialog.Title = "Save Image";
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.PageSettings = new System.Drawing.Printing.PageSettings();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(728, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "Add zoom selection box";
            this.label1.Visible = false;
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button18.Image = ((System.Drawing.Image)(resources.GetObject("button18.Image")));
            this.button18.Location = new System.Drawing.Point(786, 27);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(36, 36);
            this.button18.TabIndex = 46;
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Visible = false;
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button19.Image = ((System.Drawing.Image)(resources.GetObject("button19.Image")));
            this.button19.Location = new System.Drawing.Point(744, 27);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(36, 36);
            this.button19.TabIndex = 45;
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Visible = false;
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button20.Image = ((System.Drawing.Image)(resources.GetObject("button20.Image")));
            this.button20.Location = new System.Drawing.Point(702, 27);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(36, 36);
            this.button20.TabIndex = 44;
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Visible = false;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button9.Image = ((System.Drawing.Image)(resources.GetObject("button9.Image")));
            this.button9.Location = new System.Drawing.Point(660, 27);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(36, 36);
            this.button9.TabIndex = 43;
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Visible = false;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button10.Image = ((System.Drawing.Image)(resources.GetObject("button10.Image")));
            this.button10.Location = new System.Drawing.Point(618, 27);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(36, 36);
            this.button10.TabIndex = 42;
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Visible = false;
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button11.Image = ((System.Drawing.Image)(resources.GetObject("button11.Image")));
            this.button11.Location = new System.Drawing.Point(576, 27);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(36, 36);
            this.button11.TabIndex = 41;
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Visible = false;
            // 
            // btnZoomAuto
            // 
            this.btnZoomAuto.Image = global::BrimageViewer.Properties.Resources.ZoomAuto;
            this.btnZoomAuto.Location = new System.Drawing.Point(518, 27);
            this.btnZoomAuto.Name = "btnZoomAuto";
            this.btnZoomAuto.Size = new System.Drawing.Size(36, 36);
            this.btnZoomAuto.TabIndex = 38;
            this.btnZoomAuto.UseVisualStyleBackColor = false;
            this.btnZoomAuto.Click += new System.EventHandler(this.btnZoomAuto_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Image = global::BrimageViewer.Properties.Resources.ZoomOut;
            this.btnZoomOut.Location = new System.Drawing.Point(476, 27);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(36, 36);
            this.btnZoomOut.TabIndex = 37;
            this.btnZoomOut.UseVisualStyleBackColor = false;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Image = global::BrimageViewer.Properties.Resources.ZoomIn;
            this.btnZoomIn.Location = new System.Drawing.Point(434, 27);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(36, 36);
            this.btnZoomIn.TabIndex = 36;
            this.btnZoomIn.UseVisualStyleBackColor = false;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnGifNext
            // 
            this.btnGifNext.Image = global::BrimageViewer.Properties.Resources.NextFrame;
            this.btnGifNext.Location = new System.Drawing.Point(296, 27);
            this.btnGifNext.Name = "btnGifNext";
            this.btnGifNext.Size = new System.Drawing.Size(36, 36);
            this.btnGifNext.TabIndex = 34;
            this.btnGifNext.UseVisualStyleBackColor = false;
            this.btnGifNext.Click += new System.EventHandler(this.btnGifNext_Click);
            // 
            // btnGifPrev
            // 
            this.btnGifPrev.Image = global::BrimageViewer.Properties.Resources.PrevFrame;
            this.btnGifPrev.Location = new System.Drawing.Point(254, 27);
            this.btnGifPrev.Name = "btnGifPrev";
            this.btnGifPrev.Size = new System.Drawing.Size(36, 36);
            this.btnGifPrev.TabIndex = 33;
            this.btnGifPrev.UseVisualStyleBackColor = false;
            this.btnGifPrev.Click += new System.EventHandler(this.btnGifPrev_Click);
            // 
            // btnGifPlayPause
            // 
            this.btnGifPlayPause.Image = global::BrimageViewer.Properties.Resources.PlayPause;
            this.btnGifPlayPause.Location = new System.Drawing.Point(212, 27);
            this.btnGifPlayPause.Name = "btnGifPlayPause";
            this.btnGifPlayPause.Size = new System.Drawing.Size(36, 36);
            this.btnGifPlayPause.TabIndex = 32;
            this.btnGifPlayPause.UseVisualStyleBackColor = false;
            this.btnGifPlayPause.Click += new System.EventHandler(this.btnGifPlayPause_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Image = global::BrimageViewer.Properties.Resources.AddFolder;
            this.btnAddFolder.Location = new System.Drawing.Point(154, 27);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(36, 36);
            this.btnAddFolder.TabIndex = 31;
            this.btnAddFolder.UseVisualStyleBackColor = false;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnUp
            // 
            this.btnUp.Image = global::BrimageViewer.Properties.Resources.Up;
            this.btnUp.Location = new System.Drawing.Point(96, 27);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(36, 36);
            this.btnUp.TabIndex = 30;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = global::BrimageViewer.Properties.Resources.Next;
            this.btnNext.Location = new System.Drawing.Point(54, 27);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(36, 36);
            this.btnNext.TabIndex = 29;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Image = global::BrimageViewer.Properties.Resources.Prev;
            this.btnPrev.Location = new System.Drawing.Point(12, 27);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(36, 36);
            this.btnPrev.TabIndex = 26;
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // button5
            // 
            this.button5.Image = global::BrimageViewer.Properties.Resources.AddFolder;
            this.button5.Location = new System.Drawing.Point(828, 27);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(10, 36);
            this.button5.TabIndex = 54;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 546);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlFormContainer);
            this.Controls.Add(this.lblAnimationTime);
            this.Controls.Add(this.lblLoadTime);
            this.Controls.Add(this.lblZoom);
            this.Controls.Add(this.lblSizeInfo);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button20);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.btnZoomAuto);
            this.Controls.Add(this.btnZoomOut);
            this.Controls.Add(this.btnZoomIn);
            this.Controls.Add(this.btnGifNext);
            this.Controls.Add(this.btnGifPrev);
            this.Controls.Add(this.btnGifPlayPause);
            this.Controls.Add(this.btnAddFolder);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblElementCount);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.trackGifSpeed);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenu;
            this.Name = "MainForm";
            this.Text = "Brimage Viewer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.grpNodeInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackGifSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
