using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace OpenSTF {
public partial class FormOpenSTF : Form {

    /// <summary>
    /// Designer-generated layout; all handlers wired here live in other partial files.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenSTF));

        this.menuStrip = new System.Windows.Forms.MenuStrip();
        this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuTool = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuCalc = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuOption = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuLog = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuLog0 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.mnuLog1 = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuLog2 = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuWeb = new System.Windows.Forms.ToolStripMenuItem();
        this.mnuVersion = new System.Windows.Forms.ToolStripMenuItem();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.btnSolver = new System.Windows.Forms.Button();
        this.lblTitle = new System.Windows.Forms.Label();
        this.txtTitle = new System.Windows.Forms.TextBox();
        this.pnlXmesh = new System.Windows.Forms.Panel();
        this.lblXmesh = new System.Windows.Forms.Label();
        this.tabControl = new System.Windows.Forms.TabControl();
        this.tabGeneral = new System.Windows.Forms.TabPage();
        this.pnlEpsr = new System.Windows.Forms.Panel();
        this.lblEpsr2 = new System.Windows.Forms.Label();
        this.lblEpsr0 = new System.Windows.Forms.Label();
        this.lblEpsr1 = new System.Windows.Forms.Label();
        this.pnlVolt = new System.Windows.Forms.Panel();
        this.lblVolt0 = new System.Windows.Forms.Label();
        this.lblVolt1 = new System.Windows.Forms.Label();
        this.lblVolt2 = new System.Windows.Forms.Label();
        this.grpSolver = new System.Windows.Forms.GroupBox();
        this.txtOmega = new System.Windows.Forms.TextBox();
        this.lblOmega = new System.Windows.Forms.Label();
        this.txtConverg = new System.Windows.Forms.TextBox();
        this.nudNout = new System.Windows.Forms.NumericUpDown();
        this.nudMaxIter = new System.Windows.Forms.NumericUpDown();
        this.lblConverg = new System.Windows.Forms.Label();
        this.lblNout = new System.Windows.Forms.Label();
        this.lblMaxIter = new System.Windows.Forms.Label();
        this.tabMesh = new System.Windows.Forms.TabPage();
        this.lblZmesh = new System.Windows.Forms.Label();
        this.lblYmesh = new System.Windows.Forms.Label();
        this.pnlZmesh = new System.Windows.Forms.Panel();
        this.pnlYmesh = new System.Windows.Forms.Panel();
        this.tabGeometry = new System.Windows.Forms.TabPage();
        this.lblUnits1 = new System.Windows.Forms.Label();
        this.picGeometry = new System.Windows.Forms.PictureBox();
        this.lblGeometryPosition = new System.Windows.Forms.Label();
        this.btnGeometryHelp = new System.Windows.Forms.Button();
        this.btnGeometryCopy = new System.Windows.Forms.Button();
        this.chkGeometryNumber = new System.Windows.Forms.CheckBox();
        this.chkGeometryCurrent = new System.Windows.Forms.CheckBox();
        this.chkGeometryMesh = new System.Windows.Forms.CheckBox();
        this.btnGeometryZoomOut = new System.Windows.Forms.Button();
        this.btnGeometryZoomIn = new System.Windows.Forms.Button();
        this.btnGeometryZ = new System.Windows.Forms.Button();
        this.btnGeometryY = new System.Windows.Forms.Button();
        this.btnGeometryX = new System.Windows.Forms.Button();
        this.btnGeometryPlot = new System.Windows.Forms.Button();
        this.lblUnits0 = new System.Windows.Forms.Label();
        this.txtGeometryNo = new System.Windows.Forms.TextBox();
        this.grpGeometry = new System.Windows.Forms.GroupBox();
        this.lblGeometryCoordinate = new System.Windows.Forms.Label();
        this.txtGeometry3b = new System.Windows.Forms.TextBox();
        this.txtGeometry3a = new System.Windows.Forms.TextBox();
        this.lblGeometry3 = new System.Windows.Forms.Label();
        this.txtGeometry2b = new System.Windows.Forms.TextBox();
        this.txtGeometry1b = new System.Windows.Forms.TextBox();
        this.txtGeometry0b = new System.Windows.Forms.TextBox();
        this.txtGeometry2a = new System.Windows.Forms.TextBox();
        this.txtGeometry1a = new System.Windows.Forms.TextBox();
        this.txtGeometry0a = new System.Windows.Forms.TextBox();
        this.lblGeometry2 = new System.Windows.Forms.Label();
        this.lblGeometry1 = new System.Windows.Forms.Label();
        this.lblGeometry0 = new System.Windows.Forms.Label();
        this.lblGeometryDirection = new System.Windows.Forms.Label();
        this.cboGeometryDirection = new System.Windows.Forms.ComboBox();
        this.rbnGeometryType1 = new System.Windows.Forms.RadioButton();
        this.lblGeometryShape = new System.Windows.Forms.Label();
        this.rbnGeometryType0 = new System.Windows.Forms.RadioButton();
        this.cboGeometryShape = new System.Windows.Forms.ComboBox();
        this.cboGeometryType1 = new System.Windows.Forms.ComboBox();
        this.txtGeometryName = new System.Windows.Forms.TextBox();
        this.cboGeometryType0 = new System.Windows.Forms.ComboBox();
        this.lblGeometryName = new System.Windows.Forms.Label();
        this.btnGeometryLast = new System.Windows.Forms.Button();
        this.btnGeometryNext = new System.Windows.Forms.Button();
        this.btnGeometryPrev = new System.Windows.Forms.Button();
        this.btnGeometryFirst = new System.Windows.Forms.Button();
        this.btnGeometryNo = new System.Windows.Forms.Button();
        this.lblGeometryTotal = new System.Windows.Forms.Label();
        this.btnGeometryAppend = new System.Windows.Forms.Button();
        this.btnGeometryDelete = new System.Windows.Forms.Button();
        this.btnGeometryInsert = new System.Windows.Forms.Button();
        this.lblGeometryNo = new System.Windows.Forms.Label();
        this.tabPost = new System.Windows.Forms.TabPage();
        this.chkPlotIter = new System.Windows.Forms.CheckBox();
        this.grpP2d = new System.Windows.Forms.GroupBox();
        this.lblP2dContour = new System.Windows.Forms.Label();
        this.cboP2dContour = new System.Windows.Forms.ComboBox();
        this.chkP2dLog = new System.Windows.Forms.CheckBox();
        this.chkP2dZoom = new System.Windows.Forms.CheckBox();
        this.grpP2dZoom = new System.Windows.Forms.GroupBox();
        this.txtP2dZoom1 = new System.Windows.Forms.TextBox();
        this.txtP2dZoom3 = new System.Windows.Forms.TextBox();
        this.txtP2dZoom0 = new System.Windows.Forms.TextBox();
        this.txtP2dZoom2 = new System.Windows.Forms.TextBox();
        this.lblP2dZoom2 = new System.Windows.Forms.Label();
        this.lblP2dZoom3 = new System.Windows.Forms.Label();
        this.lblP2dZoom1 = new System.Windows.Forms.Label();
        this.lblP2dZoom0 = new System.Windows.Forms.Label();
        this.chkP2dFigure1 = new System.Windows.Forms.CheckBox();
        this.chkP2dFigure0 = new System.Windows.Forms.CheckBox();
        this.chkP2dObject1 = new System.Windows.Forms.CheckBox();
        this.grpP2dScale = new System.Windows.Forms.GroupBox();
        this.chkP2dScaledB = new System.Windows.Forms.CheckBox();
        this.chkP2dScale = new System.Windows.Forms.CheckBox();
        this.lblP2dScaleMin = new System.Windows.Forms.Label();
        this.lblP2dScaleMax = new System.Windows.Forms.Label();
        this.txtP2dScaleMin = new System.Windows.Forms.TextBox();
        this.txtP2dScaleMax = new System.Windows.Forms.TextBox();
        this.lblP2d1 = new System.Windows.Forms.Label();
        this.lblP2d3 = new System.Windows.Forms.Label();
        this.lblP2d2 = new System.Windows.Forms.Label();
        this.pnlP2d = new System.Windows.Forms.Panel();
        this.chkP2dObject0 = new System.Windows.Forms.CheckBox();
        this.grpL1d = new System.Windows.Forms.GroupBox();
        this.chkL1dLog = new System.Windows.Forms.CheckBox();
        this.lblL1d3 = new System.Windows.Forms.Label();
        this.lblL1d2 = new System.Windows.Forms.Label();
        this.lblL1d1 = new System.Windows.Forms.Label();
        this.pnlL1d = new System.Windows.Forms.Panel();
        this.grpL1dScale = new System.Windows.Forms.GroupBox();
        this.chkL1dScaledB = new System.Windows.Forms.CheckBox();
        this.chkL1dScale = new System.Windows.Forms.CheckBox();
        this.nudL1dScaleDiv = new System.Windows.Forms.NumericUpDown();
        this.lblL1dScaleMin = new System.Windows.Forms.Label();
        this.lblL1dScaleMax = new System.Windows.Forms.Label();
        this.lblL1dScaleDiv = new System.Windows.Forms.Label();
        this.txtL1dScaleMin = new System.Windows.Forms.TextBox();
        this.txtL1dScaleMax = new System.Windows.Forms.TextBox();
        this.btnEv2d = new System.Windows.Forms.Button();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.btnPost = new System.Windows.Forms.Button();
        this.btnEv3d = new System.Windows.Forms.Button();
        this.menuStrip.SuspendLayout();
        this.tabControl.SuspendLayout();
        this.tabGeneral.SuspendLayout();
        this.pnlEpsr.SuspendLayout();
        this.pnlVolt.SuspendLayout();
        this.grpSolver.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudNout)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudMaxIter)).BeginInit();
        this.tabMesh.SuspendLayout();
        this.tabGeometry.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picGeometry)).BeginInit();
        this.grpGeometry.SuspendLayout();
        this.tabPost.SuspendLayout();
        this.grpP2d.SuspendLayout();
        this.grpP2dZoom.SuspendLayout();
        this.grpP2dScale.SuspendLayout();
        this.grpL1d.SuspendLayout();
        this.grpL1dScale.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudL1dScaleDiv)).BeginInit();
        this.SuspendLayout();
        // 
        // menuStrip
        // 
        this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuTool,
            this.mnuLog,
            this.mnuHelp
            });
        this.menuStrip.Location = new System.Drawing.Point(0, 0);
        this.menuStrip.Name = "menuStrip";
        this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
        this.menuStrip.Size = new System.Drawing.Size(916, 30);
        this.menuStrip.TabIndex = 0;
        this.menuStrip.Text = "menuStrip";
        // 
        // mnuFile
        // 
        this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.mnuSave,
            this.mnuSaveAs,
            this.toolStripSeparator1,
            this.mnuExit
            });
        this.mnuFile.Name = "mnuFile";
        this.mnuFile.Size = new System.Drawing.Size(82, 24);
        this.mnuFile.Text = "ファイル(&F)";
        // 
        // mnuNew
        // 
        this.mnuNew.Name = "mnuNew";
        this.mnuNew.Size = new System.Drawing.Size(231, 26);
        this.mnuNew.Text = "新規作成(&N)";
        this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
        // 
        // mnuOpen
        // 
        this.mnuOpen.Name = "mnuOpen";
        this.mnuOpen.Size = new System.Drawing.Size(231, 26);
        this.mnuOpen.Text = "開く(&O)...";
        this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
        // 
        // mnuSave
        // 
        this.mnuSave.Enabled = false;
        this.mnuSave.Name = "mnuSave";
        this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
        this.mnuSave.Size = new System.Drawing.Size(231, 26);
        this.mnuSave.Text = "上書き保存(&S)";
        this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
        // 
        // mnuSaveAs
        // 
        this.mnuSaveAs.Name = "mnuSaveAs";
        this.mnuSaveAs.Size = new System.Drawing.Size(231, 26);
        this.mnuSaveAs.Text = "名前を付けて保存(&A)...";
        this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(228, 6);
        // 
        // mnuExit
        // 
        this.mnuExit.Name = "mnuExit";
        this.mnuExit.Size = new System.Drawing.Size(231, 26);
        this.mnuExit.Text = "終了(&X)";
        this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
        // 
        // mnuTool
        // 
        this.mnuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalc,
            this.mnuOption
            });
        this.mnuTool.Name = "mnuTool";
        this.mnuTool.Size = new System.Drawing.Size(74, 24);
        this.mnuTool.Text = "ツール(&T)";
        // 
        // mnuCalc
        // 
        this.mnuCalc.Name = "mnuCalc";
        this.mnuCalc.Size = new System.Drawing.Size(180, 26);
        this.mnuCalc.Text = "計算設定(&C)...";
        this.mnuCalc.Click += new System.EventHandler(this.mnuCalc_Click);
        // 
        // mnuOption
        // 
        this.mnuOption.Name = "mnuOption";
        this.mnuOption.Size = new System.Drawing.Size(180, 26);
        this.mnuOption.Text = "オプション(&O)...";
        this.mnuOption.Click += new System.EventHandler(this.mnuOption_Click);
        // 
        // mnuLog
        // 
        this.mnuLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLog0,
            this.toolStripSeparator2,
            this.mnuLog1,
            this.mnuLog2
            });
        this.mnuLog.Name = "mnuLog";
        this.mnuLog.Size = new System.Drawing.Size(103, 24);
        this.mnuLog.Text = "数値出力(&G)";
        // 
        // mnuLog0
        // 
        this.mnuLog0.Name = "mnuLog0";
        this.mnuLog0.Size = new System.Drawing.Size(146, 26);
        this.mnuLog0.Text = "ost.log...";
        this.mnuLog0.Click += new System.EventHandler(this.mnuLog_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
        // 
        // mnuLog1
        // 
        this.mnuLog1.Name = "mnuLog1";
        this.mnuLog1.Size = new System.Drawing.Size(146, 26);
        this.mnuLog1.Text = "1d.log...";
        this.mnuLog1.Click += new System.EventHandler(this.mnuLog_Click);
        // 
        // mnuLog2
        // 
        this.mnuLog2.Name = "mnuLog2";
        this.mnuLog2.Size = new System.Drawing.Size(146, 26);
        this.mnuLog2.Text = "2d.log...";
        this.mnuLog2.Click += new System.EventHandler(this.mnuLog_Click);
        // 
        // mnuHelp
        // 
        this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWeb,
            this.mnuVersion
            });
        this.mnuHelp.Name = "mnuHelp";
        this.mnuHelp.Size = new System.Drawing.Size(79, 24);
        this.mnuHelp.Text = "ヘルプ(&H)";
        // 
        // mnuWeb
        // 
        this.mnuWeb.Name = "mnuWeb";
        this.mnuWeb.Size = new System.Drawing.Size(227, 26);
        this.mnuWeb.Text = "OpenSTFのページ(&O)...";
        this.mnuWeb.Click += new System.EventHandler(this.mnuWeb_Click);
        // 
        // mnuVersion
        // 
        this.mnuVersion.Name = "mnuVersion";
        this.mnuVersion.Size = new System.Drawing.Size(227, 26);
        this.mnuVersion.Text = "バージョン(&V)";
        this.mnuVersion.Click += new System.EventHandler(this.mnuVersion_Click);
        // 
        // btnSolver
        // 
        this.btnSolver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.btnSolver.Location = new System.Drawing.Point(20, 40);
        this.btnSolver.Name = "btnSolver";
        this.btnSolver.Size = new System.Drawing.Size(120, 30);
        this.btnSolver.TabIndex = 1;
        this.btnSolver.Text = "計算";
        this.btnSolver.UseVisualStyleBackColor = false;
        this.btnSolver.Click += new System.EventHandler(this.RunProcess);
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.Location = new System.Drawing.Point(19, 17);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new System.Drawing.Size(76, 23);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = "タイトル:";
        // 
        // txtTitle
        // 
        this.txtTitle.Location = new System.Drawing.Point(97, 14);
        this.txtTitle.Name = "txtTitle";
        this.txtTitle.Size = new System.Drawing.Size(500, 30);
        this.txtTitle.TabIndex = 1;
        // 
        // pnlXmesh
        // 
        this.pnlXmesh.AutoScroll = true;
        this.pnlXmesh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlXmesh.Location = new System.Drawing.Point(20, 40);
        this.pnlXmesh.Name = "pnlXmesh";
        this.pnlXmesh.Size = new System.Drawing.Size(185, 440);
        this.pnlXmesh.TabIndex = 1;
        // 
        // lblXmesh
        // 
        this.lblXmesh.AutoSize = true;
        this.lblXmesh.Location = new System.Drawing.Point(26, 15);
        this.lblXmesh.Name = "lblXmesh";
        this.lblXmesh.Size = new System.Drawing.Size(152, 23);
        this.lblXmesh.TabIndex = 0;
        this.lblXmesh.Text = "X方向メッシュ[mm]";
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add(this.tabGeneral);
        this.tabControl.Controls.Add(this.tabMesh);
        this.tabControl.Controls.Add(this.tabGeometry);
        this.tabControl.Controls.Add(this.tabPost);
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.tabControl.Location = new System.Drawing.Point(0, 81);
        this.tabControl.Name = "tabControl";
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(916, 552);
        this.tabControl.TabIndex = 5;
        this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
        // 
        // tabGeneral
        // 
        this.tabGeneral.BackColor = System.Drawing.SystemColors.Control;
        this.tabGeneral.Controls.Add(this.pnlEpsr);
        this.tabGeneral.Controls.Add(this.pnlVolt);
        this.tabGeneral.Controls.Add(this.grpSolver);
        this.tabGeneral.Controls.Add(this.lblTitle);
        this.tabGeneral.Controls.Add(this.txtTitle);
        this.tabGeneral.Location = new System.Drawing.Point(4, 32);
        this.tabGeneral.Name = "tabGeneral";
        this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
        this.tabGeneral.Size = new System.Drawing.Size(908, 516);
        this.tabGeneral.TabIndex = 0;
        this.tabGeneral.Text = "全般";
        // 
        // pnlEpsr
        // 
        this.pnlEpsr.AutoScroll = true;
        this.pnlEpsr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlEpsr.Controls.Add(this.lblEpsr2);
        this.pnlEpsr.Controls.Add(this.lblEpsr0);
        this.pnlEpsr.Controls.Add(this.lblEpsr1);
        this.pnlEpsr.Location = new System.Drawing.Point(370, 60);
        this.pnlEpsr.Name = "pnlEpsr";
        this.pnlEpsr.Size = new System.Drawing.Size(329, 240);
        this.pnlEpsr.TabIndex = 3;
        // 
        // lblEpsr2
        // 
        this.lblEpsr2.AutoSize = true;
        this.lblEpsr2.Location = new System.Drawing.Point(206, 2);
        this.lblEpsr2.Name = "lblEpsr2";
        this.lblEpsr2.Size = new System.Drawing.Size(40, 23);
        this.lblEpsr2.TabIndex = 2;
        this.lblEpsr2.Text = "名前";
        // 
        // lblEpsr0
        // 
        this.lblEpsr0.AutoSize = true;
        this.lblEpsr0.Location = new System.Drawing.Point(12, 2);
        this.lblEpsr0.Name = "lblEpsr0";
        this.lblEpsr0.Size = new System.Drawing.Size(35, 23);
        this.lblEpsr0.TabIndex = 0;
        this.lblEpsr0.Text = "No.";
        // 
        // lblEpsr1
        // 
        this.lblEpsr1.AutoSize = true;
        this.lblEpsr1.Location = new System.Drawing.Point(93, 2);
        this.lblEpsr1.Name = "lblEpsr1";
        this.lblEpsr1.Size = new System.Drawing.Size(70, 23);
        this.lblEpsr1.TabIndex = 1;
        this.lblEpsr1.Text = "比誘電率";
        // 
        // pnlVolt
        // 
        this.pnlVolt.AutoScroll = true;
        this.pnlVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlVolt.Controls.Add(this.lblVolt0);
        this.pnlVolt.Controls.Add(this.lblVolt1);
        this.pnlVolt.Controls.Add(this.lblVolt2);
        this.pnlVolt.Location = new System.Drawing.Point(20, 60);
        this.pnlVolt.Name = "pnlVolt";
        this.pnlVolt.Size = new System.Drawing.Size(329, 240);
        this.pnlVolt.TabIndex = 2;
        // 
        // lblVolt0
        // 
        this.lblVolt0.AutoSize = true;
        this.lblVolt0.Location = new System.Drawing.Point(12, 2);
        this.lblVolt0.Name = "lblVolt0";
        this.lblVolt0.Size = new System.Drawing.Size(35, 23);
        this.lblVolt0.TabIndex = 0;
        this.lblVolt0.Text = "No.";
        // 
        // lblVolt1
        // 
        this.lblVolt1.AutoSize = true;
        this.lblVolt1.Location = new System.Drawing.Point(93, 2);
        this.lblVolt1.Name = "lblVolt1";
        this.lblVolt1.Size = new System.Drawing.Size(70, 23);
        this.lblVolt1.TabIndex = 1;
        this.lblVolt1.Text = "電極電圧";
        // 
        // lblVolt2
        // 
        this.lblVolt2.AutoSize = true;
        this.lblVolt2.Location = new System.Drawing.Point(206, 2);
        this.lblVolt2.Name = "lblVolt2";
        this.lblVolt2.Size = new System.Drawing.Size(40, 23);
        this.lblVolt2.TabIndex = 2;
        this.lblVolt2.Text = "名前";
        // 
        // grpSolver
        // 
        this.grpSolver.Controls.Add(this.txtOmega);
        this.grpSolver.Controls.Add(this.lblOmega);
        this.grpSolver.Controls.Add(this.txtConverg);
        this.grpSolver.Controls.Add(this.nudNout);
        this.grpSolver.Controls.Add(this.nudMaxIter);
        this.grpSolver.Controls.Add(this.lblConverg);
        this.grpSolver.Controls.Add(this.lblNout);
        this.grpSolver.Controls.Add(this.lblMaxIter);
        this.grpSolver.Location = new System.Drawing.Point(20, 313);
        this.grpSolver.Name = "grpSolver";
        this.grpSolver.Size = new System.Drawing.Size(240, 162);
        this.grpSolver.TabIndex = 4;
        this.grpSolver.TabStop = false;
        this.grpSolver.Text = "反復計算条件";
        // 
        // txtOmega
        // 
        this.txtOmega.Location = new System.Drawing.Point(144, 23);
        this.txtOmega.Name = "txtOmega";
        this.txtOmega.Size = new System.Drawing.Size(80, 30);
        this.txtOmega.TabIndex = 1;
        this.txtOmega.Text = "1.97";
        this.txtOmega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblOmega
        // 
        this.lblOmega.AutoSize = true;
        this.lblOmega.Location = new System.Drawing.Point(15, 27);
        this.lblOmega.Name = "lblOmega";
        this.lblOmega.Size = new System.Drawing.Size(88, 23);
        this.lblOmega.TabIndex = 0;
        this.lblOmega.Text = "緩和係数ω:";
        // 
        // txtConverg
        // 
        this.txtConverg.Location = new System.Drawing.Point(144, 122);
        this.txtConverg.Name = "txtConverg";
        this.txtConverg.Size = new System.Drawing.Size(80, 30);
        this.txtConverg.TabIndex = 7;
        this.txtConverg.Text = "1e-5";
        this.txtConverg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // nudNout
        // 
        this.nudNout.Location = new System.Drawing.Point(144, 89);
        this.nudNout.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.nudNout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.nudNout.Name = "nudNout";
        this.nudNout.Size = new System.Drawing.Size(84, 30);
        this.nudNout.TabIndex = 5;
        this.nudNout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.nudNout.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
        // 
        // nudMaxIter
        // 
        this.nudMaxIter.Location = new System.Drawing.Point(144, 56);
        this.nudMaxIter.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
        this.nudMaxIter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.nudMaxIter.Name = "nudMaxIter";
        this.nudMaxIter.Size = new System.Drawing.Size(84, 30);
        this.nudMaxIter.TabIndex = 3;
        this.nudMaxIter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.nudMaxIter.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
        // 
        // lblConverg
        // 
        this.lblConverg.AutoSize = true;
        this.lblConverg.Location = new System.Drawing.Point(15, 126);
        this.lblConverg.Name = "lblConverg";
        this.lblConverg.Size = new System.Drawing.Size(106, 23);
        this.lblConverg.TabIndex = 6;
        this.lblConverg.Text = "収束判定条件:";
        // 
        // lblNout
        // 
        this.lblNout.AutoSize = true;
        this.lblNout.Location = new System.Drawing.Point(15, 93);
        this.lblNout.Name = "lblNout";
        this.lblNout.Size = new System.Drawing.Size(76, 23);
        this.lblNout.TabIndex = 4;
        this.lblNout.Text = "出力間隔:";
        // 
        // lblMaxIter
        // 
        this.lblMaxIter.AutoSize = true;
        this.lblMaxIter.Location = new System.Drawing.Point(15, 60);
        this.lblMaxIter.Name = "lblMaxIter";
        this.lblMaxIter.Size = new System.Drawing.Size(106, 23);
        this.lblMaxIter.TabIndex = 2;
        this.lblMaxIter.Text = "最大反復回数:";
        // 
        // tabMesh
        // 
        this.tabMesh.BackColor = System.Drawing.SystemColors.Control;
        this.tabMesh.Controls.Add(this.lblZmesh);
        this.tabMesh.Controls.Add(this.lblYmesh);
        this.tabMesh.Controls.Add(this.pnlZmesh);
        this.tabMesh.Controls.Add(this.pnlYmesh);
        this.tabMesh.Controls.Add(this.lblXmesh);
        this.tabMesh.Controls.Add(this.pnlXmesh);
        this.tabMesh.Location = new System.Drawing.Point(4, 32);
        this.tabMesh.Name = "tabMesh";
        this.tabMesh.Padding = new System.Windows.Forms.Padding(3);
        this.tabMesh.Size = new System.Drawing.Size(908, 516);
        this.tabMesh.TabIndex = 1;
        this.tabMesh.Text = "メッシュ";
        // 
        // lblZmesh
        // 
        this.lblZmesh.AutoSize = true;
        this.lblZmesh.Location = new System.Drawing.Point(426, 15);
        this.lblZmesh.Name = "lblZmesh";
        this.lblZmesh.Size = new System.Drawing.Size(152, 23);
        this.lblZmesh.TabIndex = 4;
        this.lblZmesh.Text = "Z方向メッシュ[mm]";
        // 
        // lblYmesh
        // 
        this.lblYmesh.AutoSize = true;
        this.lblYmesh.Location = new System.Drawing.Point(226, 15);
        this.lblYmesh.Name = "lblYmesh";
        this.lblYmesh.Size = new System.Drawing.Size(151, 23);
        this.lblYmesh.TabIndex = 2;
        this.lblYmesh.Text = "Y方向メッシュ[mm]";
        // 
        // pnlZmesh
        // 
        this.pnlZmesh.AutoScroll = true;
        this.pnlZmesh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlZmesh.Location = new System.Drawing.Point(420, 40);
        this.pnlZmesh.Name = "pnlZmesh";
        this.pnlZmesh.Size = new System.Drawing.Size(185, 440);
        this.pnlZmesh.TabIndex = 5;
        // 
        // pnlYmesh
        // 
        this.pnlYmesh.AutoScroll = true;
        this.pnlYmesh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlYmesh.Location = new System.Drawing.Point(220, 40);
        this.pnlYmesh.Name = "pnlYmesh";
        this.pnlYmesh.Size = new System.Drawing.Size(185, 440);
        this.pnlYmesh.TabIndex = 3;
        // 
        // tabGeometry
        // 
        this.tabGeometry.BackColor = System.Drawing.SystemColors.Control;
        this.tabGeometry.Controls.Add(this.lblUnits1);
        this.tabGeometry.Controls.Add(this.picGeometry);
        this.tabGeometry.Controls.Add(this.lblGeometryPosition);
        this.tabGeometry.Controls.Add(this.btnGeometryHelp);
        this.tabGeometry.Controls.Add(this.btnGeometryCopy);
        this.tabGeometry.Controls.Add(this.chkGeometryNumber);
        this.tabGeometry.Controls.Add(this.chkGeometryCurrent);
        this.tabGeometry.Controls.Add(this.chkGeometryMesh);
        this.tabGeometry.Controls.Add(this.btnGeometryZoomOut);
        this.tabGeometry.Controls.Add(this.btnGeometryZoomIn);
        this.tabGeometry.Controls.Add(this.btnGeometryZ);
        this.tabGeometry.Controls.Add(this.btnGeometryY);
        this.tabGeometry.Controls.Add(this.btnGeometryX);
        this.tabGeometry.Controls.Add(this.btnGeometryPlot);
        this.tabGeometry.Controls.Add(this.lblUnits0);
        this.tabGeometry.Controls.Add(this.txtGeometryNo);
        this.tabGeometry.Controls.Add(this.grpGeometry);
        this.tabGeometry.Controls.Add(this.btnGeometryLast);
        this.tabGeometry.Controls.Add(this.btnGeometryNext);
        this.tabGeometry.Controls.Add(this.btnGeometryPrev);
        this.tabGeometry.Controls.Add(this.btnGeometryFirst);
        this.tabGeometry.Controls.Add(this.btnGeometryNo);
        this.tabGeometry.Controls.Add(this.lblGeometryTotal);
        this.tabGeometry.Controls.Add(this.btnGeometryAppend);
        this.tabGeometry.Controls.Add(this.btnGeometryDelete);
        this.tabGeometry.Controls.Add(this.btnGeometryInsert);
        this.tabGeometry.Controls.Add(this.lblGeometryNo);
        this.tabGeometry.Location = new System.Drawing.Point(4, 32);
        this.tabGeometry.Name = "tabGeometry";
        this.tabGeometry.Size = new System.Drawing.Size(908, 516);
        this.tabGeometry.TabIndex = 3;
        this.tabGeometry.Text = "物体形状";
        this.tabGeometry.Enter += new System.EventHandler(this.Plot_Clicked);
        // 
        // lblUnits1
        // 
        this.lblUnits1.AutoSize = true;
        this.lblUnits1.Location = new System.Drawing.Point(186, 66);
        this.lblUnits1.Name = "lblUnits1";
        this.lblUnits1.Size = new System.Drawing.Size(136, 23);
        this.lblUnits1.TabIndex = 9;
        this.lblUnits1.Text = "誘電体ユニット=0";
        // 
        // picGeometry
        // 
        this.picGeometry.BackColor = System.Drawing.Color.White;
        this.picGeometry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.picGeometry.Location = new System.Drawing.Point(345, 79);
        this.picGeometry.Name = "picGeometry";
        this.picGeometry.Size = new System.Drawing.Size(565, 430);
        this.picGeometry.TabIndex = 25;
        this.picGeometry.TabStop = false;
        this.picGeometry.Paint += new System.Windows.Forms.PaintEventHandler(this.picGeometry_Paint);
        this.picGeometry.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picGeometry_MouseDown);
        this.picGeometry.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picGeometry_MouseMove);
        this.picGeometry.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picGeometry_MouseUp);
        // 
        // lblGeometryPosition
        // 
        this.lblGeometryPosition.AutoSize = true;
        this.lblGeometryPosition.Location = new System.Drawing.Point(661, 49);
        this.lblGeometryPosition.Name = "lblGeometryPosition";
        this.lblGeometryPosition.Size = new System.Drawing.Size(15, 23);
        this.lblGeometryPosition.TabIndex = 25;
        this.lblGeometryPosition.Text = " ";
        // 
        // btnGeometryHelp
        // 
        this.btnGeometryHelp.Location = new System.Drawing.Point(739, 10);
        this.btnGeometryHelp.Name = "btnGeometryHelp";
        this.btnGeometryHelp.Size = new System.Drawing.Size(80, 30);
        this.btnGeometryHelp.TabIndex = 24;
        this.btnGeometryHelp.Text = "ヘルプ";
        this.btnGeometryHelp.UseVisualStyleBackColor = true;
        this.btnGeometryHelp.Click += new System.EventHandler(this.BtnGeometryHelp_Click);
        // 
        // btnGeometryCopy
        // 
        this.btnGeometryCopy.Location = new System.Drawing.Point(653, 10);
        this.btnGeometryCopy.Name = "btnGeometryCopy";
        this.btnGeometryCopy.Size = new System.Drawing.Size(80, 30);
        this.btnGeometryCopy.TabIndex = 23;
        this.btnGeometryCopy.Text = "コピー";
        this.btnGeometryCopy.UseVisualStyleBackColor = true;
        this.btnGeometryCopy.Click += new System.EventHandler(this.BtnGeometryCopy_Click);
        // 
        // chkGeometryNumber
        // 
        this.chkGeometryNumber.AutoSize = true;
        this.chkGeometryNumber.Checked = true;
        this.chkGeometryNumber.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkGeometryNumber.ForeColor = System.Drawing.Color.Magenta;
        this.chkGeometryNumber.Location = new System.Drawing.Point(493, 50);
        this.chkGeometryNumber.Name = "chkGeometryNumber";
        this.chkGeometryNumber.Size = new System.Drawing.Size(122, 27);
        this.chkGeometryNumber.TabIndex = 22;
        this.chkGeometryNumber.Text = "ユニット番号";
        this.chkGeometryNumber.UseVisualStyleBackColor = true;
        this.chkGeometryNumber.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // chkGeometryCurrent
        // 
        this.chkGeometryCurrent.AutoSize = true;
        this.chkGeometryCurrent.Checked = true;
        this.chkGeometryCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkGeometryCurrent.ForeColor = System.Drawing.Color.Blue;
        this.chkGeometryCurrent.Location = new System.Drawing.Point(493, 28);
        this.chkGeometryCurrent.Name = "chkGeometryCurrent";
        this.chkGeometryCurrent.Size = new System.Drawing.Size(137, 27);
        this.chkGeometryCurrent.TabIndex = 21;
        this.chkGeometryCurrent.Text = "現在のユニット";
        this.chkGeometryCurrent.UseVisualStyleBackColor = true;
        this.chkGeometryCurrent.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // chkGeometryMesh
        // 
        this.chkGeometryMesh.AutoSize = true;
        this.chkGeometryMesh.Location = new System.Drawing.Point(493, 6);
        this.chkGeometryMesh.Name = "chkGeometryMesh";
        this.chkGeometryMesh.Size = new System.Drawing.Size(92, 27);
        this.chkGeometryMesh.TabIndex = 20;
        this.chkGeometryMesh.Text = "メッシュ";
        this.chkGeometryMesh.UseVisualStyleBackColor = true;
        this.chkGeometryMesh.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // btnGeometryZoomOut
        // 
        this.btnGeometryZoomOut.Location = new System.Drawing.Point(450, 43);
        this.btnGeometryZoomOut.Name = "btnGeometryZoomOut";
        this.btnGeometryZoomOut.Size = new System.Drawing.Size(30, 30);
        this.btnGeometryZoomOut.TabIndex = 19;
        this.btnGeometryZoomOut.Text = "-";
        this.btnGeometryZoomOut.UseVisualStyleBackColor = true;
        this.btnGeometryZoomOut.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // btnGeometryZoomIn
        // 
        this.btnGeometryZoomIn.Location = new System.Drawing.Point(450, 10);
        this.btnGeometryZoomIn.Name = "btnGeometryZoomIn";
        this.btnGeometryZoomIn.Size = new System.Drawing.Size(30, 30);
        this.btnGeometryZoomIn.TabIndex = 18;
        this.btnGeometryZoomIn.Text = "+";
        this.btnGeometryZoomIn.UseVisualStyleBackColor = true;
        this.btnGeometryZoomIn.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // btnGeometryZ
        // 
        this.btnGeometryZ.Location = new System.Drawing.Point(410, 43);
        this.btnGeometryZ.Name = "btnGeometryZ";
        this.btnGeometryZ.Size = new System.Drawing.Size(30, 30);
        this.btnGeometryZ.TabIndex = 17;
        this.btnGeometryZ.Text = "Z";
        this.btnGeometryZ.UseVisualStyleBackColor = true;
        this.btnGeometryZ.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // btnGeometryY
        // 
        this.btnGeometryY.Location = new System.Drawing.Point(380, 43);
        this.btnGeometryY.Name = "btnGeometryY";
        this.btnGeometryY.Size = new System.Drawing.Size(30, 30);
        this.btnGeometryY.TabIndex = 16;
        this.btnGeometryY.Text = "Y";
        this.btnGeometryY.UseVisualStyleBackColor = true;
        this.btnGeometryY.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // btnGeometryX
        // 
        this.btnGeometryX.Location = new System.Drawing.Point(350, 43);
        this.btnGeometryX.Name = "btnGeometryX";
        this.btnGeometryX.Size = new System.Drawing.Size(30, 30);
        this.btnGeometryX.TabIndex = 15;
        this.btnGeometryX.Text = "X";
        this.btnGeometryX.UseVisualStyleBackColor = true;
        this.btnGeometryX.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // btnGeometryPlot
        // 
        this.btnGeometryPlot.Location = new System.Drawing.Point(350, 10);
        this.btnGeometryPlot.Name = "btnGeometryPlot";
        this.btnGeometryPlot.Size = new System.Drawing.Size(90, 30);
        this.btnGeometryPlot.TabIndex = 14;
        this.btnGeometryPlot.Text = "プロット";
        this.btnGeometryPlot.UseVisualStyleBackColor = true;
        this.btnGeometryPlot.Click += new System.EventHandler(this.Plot_Clicked);
        // 
        // lblUnits0
        // 
        this.lblUnits0.AutoSize = true;
        this.lblUnits0.Location = new System.Drawing.Point(186, 42);
        this.lblUnits0.Name = "lblUnits0";
        this.lblUnits0.Size = new System.Drawing.Size(121, 23);
        this.lblUnits0.TabIndex = 8;
        this.lblUnits0.Text = "電極ユニット=0";
        // 
        // txtGeometryNo
        // 
        this.txtGeometryNo.Location = new System.Drawing.Point(124, 8);
        this.txtGeometryNo.Name = "txtGeometryNo";
        this.txtGeometryNo.Size = new System.Drawing.Size(64, 30);
        this.txtGeometryNo.TabIndex = 1;
        this.txtGeometryNo.Text = "1";
        this.txtGeometryNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // grpGeometry
        // 
        this.grpGeometry.Controls.Add(this.lblGeometryCoordinate);
        this.grpGeometry.Controls.Add(this.txtGeometry3b);
        this.grpGeometry.Controls.Add(this.txtGeometry3a);
        this.grpGeometry.Controls.Add(this.lblGeometry3);
        this.grpGeometry.Controls.Add(this.txtGeometry2b);
        this.grpGeometry.Controls.Add(this.txtGeometry1b);
        this.grpGeometry.Controls.Add(this.txtGeometry0b);
        this.grpGeometry.Controls.Add(this.txtGeometry2a);
        this.grpGeometry.Controls.Add(this.txtGeometry1a);
        this.grpGeometry.Controls.Add(this.txtGeometry0a);
        this.grpGeometry.Controls.Add(this.lblGeometry2);
        this.grpGeometry.Controls.Add(this.lblGeometry1);
        this.grpGeometry.Controls.Add(this.lblGeometry0);
        this.grpGeometry.Controls.Add(this.lblGeometryDirection);
        this.grpGeometry.Controls.Add(this.cboGeometryDirection);
        this.grpGeometry.Controls.Add(this.rbnGeometryType1);
        this.grpGeometry.Controls.Add(this.lblGeometryShape);
        this.grpGeometry.Controls.Add(this.rbnGeometryType0);
        this.grpGeometry.Controls.Add(this.cboGeometryShape);
        this.grpGeometry.Controls.Add(this.cboGeometryType1);
        this.grpGeometry.Controls.Add(this.txtGeometryName);
        this.grpGeometry.Controls.Add(this.cboGeometryType0);
        this.grpGeometry.Controls.Add(this.lblGeometryName);
        this.grpGeometry.Location = new System.Drawing.Point(13, 123);
        this.grpGeometry.Name = "grpGeometry";
        this.grpGeometry.Size = new System.Drawing.Size(316, 388);
        this.grpGeometry.TabIndex = 13;
        this.grpGeometry.TabStop = false;
        // 
        // lblGeometryCoordinate
        // 
        this.lblGeometryCoordinate.AutoSize = true;
        this.lblGeometryCoordinate.Location = new System.Drawing.Point(15, 178);
        this.lblGeometryCoordinate.Name = "lblGeometryCoordinate";
        this.lblGeometryCoordinate.Size = new System.Drawing.Size(88, 23);
        this.lblGeometryCoordinate.TabIndex = 8;
        this.lblGeometryCoordinate.Text = "座標[mm]:";
        // 
        // txtGeometry3b
        // 
        this.txtGeometry3b.Location = new System.Drawing.Point(194, 307);
        this.txtGeometry3b.Name = "txtGeometry3b";
        this.txtGeometry3b.Size = new System.Drawing.Size(100, 30);
        this.txtGeometry3b.TabIndex = 20;
        this.txtGeometry3b.Text = "0";
        this.txtGeometry3b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtGeometry3b.Visible = false;
        // 
        // txtGeometry3a
        // 
        this.txtGeometry3a.Location = new System.Drawing.Point(88, 307);
        this.txtGeometry3a.Name = "txtGeometry3a";
        this.txtGeometry3a.Size = new System.Drawing.Size(100, 30);
        this.txtGeometry3a.TabIndex = 19;
        this.txtGeometry3a.Text = "0";
        this.txtGeometry3a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtGeometry3a.Visible = false;
        // 
        // lblGeometry3
        // 
        this.lblGeometry3.AutoSize = true;
        this.lblGeometry3.Location = new System.Drawing.Point(15, 311);
        this.lblGeometry3.Name = "lblGeometry3";
        this.lblGeometry3.Size = new System.Drawing.Size(55, 23);
        this.lblGeometry3.TabIndex = 18;
        this.lblGeometry3.Text = "L1,L2:";
        this.lblGeometry3.Visible = false;
        // 
        // txtGeometry2b
        // 
        this.txtGeometry2b.Location = new System.Drawing.Point(194, 273);
        this.txtGeometry2b.Name = "txtGeometry2b";
        this.txtGeometry2b.Size = new System.Drawing.Size(100, 30);
        this.txtGeometry2b.TabIndex = 17;
        this.txtGeometry2b.Text = "0";
        this.txtGeometry2b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtGeometry1b
        // 
        this.txtGeometry1b.Location = new System.Drawing.Point(194, 239);
        this.txtGeometry1b.Name = "txtGeometry1b";
        this.txtGeometry1b.Size = new System.Drawing.Size(100, 30);
        this.txtGeometry1b.TabIndex = 14;
        this.txtGeometry1b.Text = "0";
        this.txtGeometry1b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtGeometry0b
        // 
        this.txtGeometry0b.Location = new System.Drawing.Point(194, 205);
        this.txtGeometry0b.Name = "txtGeometry0b";
        this.txtGeometry0b.Size = new System.Drawing.Size(100, 30);
        this.txtGeometry0b.TabIndex = 11;
        this.txtGeometry0b.Text = "0";
        this.txtGeometry0b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtGeometry2a
        // 
        this.txtGeometry2a.Location = new System.Drawing.Point(88, 273);
        this.txtGeometry2a.Name = "txtGeometry2a";
        this.txtGeometry2a.Size = new System.Drawing.Size(100, 30);
        this.txtGeometry2a.TabIndex = 16;
        this.txtGeometry2a.Text = "0";
        this.txtGeometry2a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtGeometry1a
        // 
        this.txtGeometry1a.Location = new System.Drawing.Point(88, 239);
        this.txtGeometry1a.Name = "txtGeometry1a";
        this.txtGeometry1a.Size = new System.Drawing.Size(100, 30);
        this.txtGeometry1a.TabIndex = 13;
        this.txtGeometry1a.Text = "0";
        this.txtGeometry1a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtGeometry0a
        // 
        this.txtGeometry0a.Location = new System.Drawing.Point(88, 205);
        this.txtGeometry0a.Name = "txtGeometry0a";
        this.txtGeometry0a.Size = new System.Drawing.Size(100, 30);
        this.txtGeometry0a.TabIndex = 10;
        this.txtGeometry0a.Text = "0";
        this.txtGeometry0a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblGeometry2
        // 
        this.lblGeometry2.AutoSize = true;
        this.lblGeometry2.Location = new System.Drawing.Point(15, 277);
        this.lblGeometry2.Name = "lblGeometry2";
        this.lblGeometry2.Size = new System.Drawing.Size(59, 23);
        this.lblGeometry2.TabIndex = 15;
        this.lblGeometry2.Text = "Z1,Z2:";
        // 
        // lblGeometry1
        // 
        this.lblGeometry1.AutoSize = true;
        this.lblGeometry1.Location = new System.Drawing.Point(15, 243);
        this.lblGeometry1.Name = "lblGeometry1";
        this.lblGeometry1.Size = new System.Drawing.Size(57, 23);
        this.lblGeometry1.TabIndex = 12;
        this.lblGeometry1.Text = "Y1,Y2:";
        // 
        // lblGeometry0
        // 
        this.lblGeometry0.AutoSize = true;
        this.lblGeometry0.Location = new System.Drawing.Point(15, 209);
        this.lblGeometry0.Name = "lblGeometry0";
        this.lblGeometry0.Size = new System.Drawing.Size(59, 23);
        this.lblGeometry0.TabIndex = 9;
        this.lblGeometry0.Text = "X1,X2:";
        // 
        // lblGeometryDirection
        // 
        this.lblGeometryDirection.AutoSize = true;
        this.lblGeometryDirection.Enabled = false;
        this.lblGeometryDirection.Location = new System.Drawing.Point(15, 139);
        this.lblGeometryDirection.Name = "lblGeometryDirection";
        this.lblGeometryDirection.Size = new System.Drawing.Size(46, 23);
        this.lblGeometryDirection.TabIndex = 6;
        this.lblGeometryDirection.Text = "向き:";
        // 
        // cboGeometryDirection
        // 
        this.cboGeometryDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboGeometryDirection.Enabled = false;
        this.cboGeometryDirection.FormattingEnabled = true;
        this.cboGeometryDirection.Items.AddRange(new object[] {
            "X",
            "Y",
            "Z"});
        this.cboGeometryDirection.Location = new System.Drawing.Point(128, 136);
        this.cboGeometryDirection.MaxDropDownItems = 20;
        this.cboGeometryDirection.Name = "cboGeometryDirection";
        this.cboGeometryDirection.Size = new System.Drawing.Size(100, 31);
        this.cboGeometryDirection.TabIndex = 7;
        this.cboGeometryDirection.SelectedIndexChanged += new System.EventHandler(this.CboGeometryDirection_SelectedIndexChanged);
        // 
        // rbnGeometryType1
        // 
        this.rbnGeometryType1.AutoSize = true;
        this.rbnGeometryType1.Location = new System.Drawing.Point(17, 63);
        this.rbnGeometryType1.Name = "rbnGeometryType1";
        this.rbnGeometryType1.Size = new System.Drawing.Size(76, 27);
        this.rbnGeometryType1.TabIndex = 2;
        this.rbnGeometryType1.Text = "誘電体";
        this.rbnGeometryType1.UseVisualStyleBackColor = true;
        this.rbnGeometryType1.CheckedChanged += new System.EventHandler(this.rbnGeometryType_CheckedChanged);
        // 
        // lblGeometryShape
        // 
        this.lblGeometryShape.AutoSize = true;
        this.lblGeometryShape.Location = new System.Drawing.Point(15, 101);
        this.lblGeometryShape.Name = "lblGeometryShape";
        this.lblGeometryShape.Size = new System.Drawing.Size(46, 23);
        this.lblGeometryShape.TabIndex = 4;
        this.lblGeometryShape.Text = "形状:";
        // 
        // rbnGeometryType0
        // 
        this.rbnGeometryType0.AutoSize = true;
        this.rbnGeometryType0.Checked = true;
        this.rbnGeometryType0.Location = new System.Drawing.Point(17, 24);
        this.rbnGeometryType0.Name = "rbnGeometryType0";
        this.rbnGeometryType0.Size = new System.Drawing.Size(61, 27);
        this.rbnGeometryType0.TabIndex = 0;
        this.rbnGeometryType0.TabStop = true;
        this.rbnGeometryType0.Text = "電極";
        this.rbnGeometryType0.UseVisualStyleBackColor = true;
        this.rbnGeometryType0.CheckedChanged += new System.EventHandler(this.rbnGeometryType_CheckedChanged);
        // 
        // cboGeometryShape
        // 
        this.cboGeometryShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboGeometryShape.FormattingEnabled = true;
        this.cboGeometryShape.Location = new System.Drawing.Point(128, 98);
        this.cboGeometryShape.MaxDropDownItems = 20;
        this.cboGeometryShape.Name = "cboGeometryShape";
        this.cboGeometryShape.Size = new System.Drawing.Size(130, 31);
        this.cboGeometryShape.TabIndex = 5;
        this.cboGeometryShape.SelectedIndexChanged += new System.EventHandler(this.CboGeometryShape_SelectedIndexChanged);
        // 
        // cboGeometryType1
        // 
        this.cboGeometryType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboGeometryType1.Enabled = false;
        this.cboGeometryType1.FormattingEnabled = true;
        this.cboGeometryType1.Location = new System.Drawing.Point(128, 60);
        this.cboGeometryType1.MaxDropDownItems = 10;
        this.cboGeometryType1.Name = "cboGeometryType1";
        this.cboGeometryType1.Size = new System.Drawing.Size(150, 31);
        this.cboGeometryType1.TabIndex = 3;
        // 
        // txtGeometryName
        // 
        this.txtGeometryName.Location = new System.Drawing.Point(88, 347);
        this.txtGeometryName.Name = "txtGeometryName";
        this.txtGeometryName.Size = new System.Drawing.Size(207, 30);
        this.txtGeometryName.TabIndex = 22;
        // 
        // cboGeometryType0
        // 
        this.cboGeometryType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboGeometryType0.FormattingEnabled = true;
        this.cboGeometryType0.Location = new System.Drawing.Point(128, 22);
        this.cboGeometryType0.MaxDropDownItems = 10;
        this.cboGeometryType0.Name = "cboGeometryType0";
        this.cboGeometryType0.Size = new System.Drawing.Size(150, 31);
        this.cboGeometryType0.TabIndex = 1;
        // 
        // lblGeometryName
        // 
        this.lblGeometryName.AutoSize = true;
        this.lblGeometryName.Location = new System.Drawing.Point(15, 351);
        this.lblGeometryName.Name = "lblGeometryName";
        this.lblGeometryName.Size = new System.Drawing.Size(46, 23);
        this.lblGeometryName.TabIndex = 21;
        this.lblGeometryName.Text = "名前:";
        // 
        // btnGeometryLast
        // 
        this.btnGeometryLast.Location = new System.Drawing.Point(132, 48);
        this.btnGeometryLast.Name = "btnGeometryLast";
        this.btnGeometryLast.Size = new System.Drawing.Size(40, 30);
        this.btnGeometryLast.TabIndex = 7;
        this.btnGeometryLast.Text = ">|";
        this.btnGeometryLast.UseVisualStyleBackColor = true;
        this.btnGeometryLast.Click += new System.EventHandler(this.Unit_Click);
        // 
        // btnGeometryNext
        // 
        this.btnGeometryNext.Location = new System.Drawing.Point(94, 48);
        this.btnGeometryNext.Name = "btnGeometryNext";
        this.btnGeometryNext.Size = new System.Drawing.Size(40, 30);
        this.btnGeometryNext.TabIndex = 6;
        this.btnGeometryNext.Text = ">";
        this.btnGeometryNext.UseVisualStyleBackColor = true;
        this.btnGeometryNext.Click += new System.EventHandler(this.Unit_Click);
        // 
        // btnGeometryPrev
        // 
        this.btnGeometryPrev.Location = new System.Drawing.Point(56, 48);
        this.btnGeometryPrev.Name = "btnGeometryPrev";
        this.btnGeometryPrev.Size = new System.Drawing.Size(40, 30);
        this.btnGeometryPrev.TabIndex = 5;
        this.btnGeometryPrev.Text = "<";
        this.btnGeometryPrev.UseVisualStyleBackColor = true;
        this.btnGeometryPrev.Click += new System.EventHandler(this.Unit_Click);
        // 
        // btnGeometryFirst
        // 
        this.btnGeometryFirst.Location = new System.Drawing.Point(18, 48);
        this.btnGeometryFirst.Name = "btnGeometryFirst";
        this.btnGeometryFirst.Size = new System.Drawing.Size(40, 30);
        this.btnGeometryFirst.TabIndex = 4;
        this.btnGeometryFirst.Text = "|<";
        this.btnGeometryFirst.UseVisualStyleBackColor = true;
        this.btnGeometryFirst.Click += new System.EventHandler(this.Unit_Click);
        // 
        // btnGeometryNo
        // 
        this.btnGeometryNo.Location = new System.Drawing.Point(278, 10);
        this.btnGeometryNo.Name = "btnGeometryNo";
        this.btnGeometryNo.Size = new System.Drawing.Size(40, 30);
        this.btnGeometryNo.TabIndex = 3;
        this.btnGeometryNo.Text = "#";
        this.btnGeometryNo.UseVisualStyleBackColor = true;
        this.btnGeometryNo.Click += new System.EventHandler(this.Unit_Click);
        // 
        // lblGeometryTotal
        // 
        this.lblGeometryTotal.AutoSize = true;
        this.lblGeometryTotal.Location = new System.Drawing.Point(190, 11);
        this.lblGeometryTotal.Name = "lblGeometryTotal";
        this.lblGeometryTotal.Size = new System.Drawing.Size(26, 23);
        this.lblGeometryTotal.TabIndex = 2;
        this.lblGeometryTotal.Text = "/1";
        // 
        // btnGeometryAppend
        // 
        this.btnGeometryAppend.Location = new System.Drawing.Point(21, 92);
        this.btnGeometryAppend.Name = "btnGeometryAppend";
        this.btnGeometryAppend.Size = new System.Drawing.Size(75, 30);
        this.btnGeometryAppend.TabIndex = 10;
        this.btnGeometryAppend.Text = "追加";
        this.btnGeometryAppend.UseVisualStyleBackColor = true;
        this.btnGeometryAppend.Click += new System.EventHandler(this.btnGeometryAppend_Click);
        // 
        // btnGeometryDelete
        // 
        this.btnGeometryDelete.Location = new System.Drawing.Point(179, 92);
        this.btnGeometryDelete.Name = "btnGeometryDelete";
        this.btnGeometryDelete.Size = new System.Drawing.Size(75, 30);
        this.btnGeometryDelete.TabIndex = 12;
        this.btnGeometryDelete.Text = "削除";
        this.btnGeometryDelete.UseVisualStyleBackColor = true;
        this.btnGeometryDelete.Click += new System.EventHandler(this.btnGeometryDelete_Click);
        // 
        // btnGeometryInsert
        // 
        this.btnGeometryInsert.Location = new System.Drawing.Point(100, 92);
        this.btnGeometryInsert.Name = "btnGeometryInsert";
        this.btnGeometryInsert.Size = new System.Drawing.Size(75, 30);
        this.btnGeometryInsert.TabIndex = 11;
        this.btnGeometryInsert.Text = "挿入";
        this.btnGeometryInsert.UseVisualStyleBackColor = true;
        this.btnGeometryInsert.Click += new System.EventHandler(this.btnGeometryInsert_Click);
        // 
        // lblGeometryNo
        // 
        this.lblGeometryNo.AutoSize = true;
        this.lblGeometryNo.Location = new System.Drawing.Point(15, 12);
        this.lblGeometryNo.Name = "lblGeometryNo";
        this.lblGeometryNo.Size = new System.Drawing.Size(106, 23);
        this.lblGeometryNo.TabIndex = 0;
        this.lblGeometryNo.Text = "ユニット番号:";
        // 
        // tabPost
        // 
        this.tabPost.BackColor = System.Drawing.SystemColors.Control;
        this.tabPost.Controls.Add(this.chkPlotIter);
        this.tabPost.Controls.Add(this.grpP2d);
        this.tabPost.Controls.Add(this.grpL1d);
        this.tabPost.Location = new System.Drawing.Point(4, 32);
        this.tabPost.Name = "tabPost";
        this.tabPost.Size = new System.Drawing.Size(908, 516);
        this.tabPost.TabIndex = 6;
        this.tabPost.Text = "ポスト処理制御";
        // 
        // chkPlotIter
        // 
        this.chkPlotIter.AutoSize = true;
        this.chkPlotIter.Location = new System.Drawing.Point(28, 7);
        this.chkPlotIter.Name = "chkPlotIter";
        this.chkPlotIter.Size = new System.Drawing.Size(126, 27);
        this.chkPlotIter.TabIndex = 0;
        this.chkPlotIter.Text = "収束状況(2D)";
        this.chkPlotIter.UseVisualStyleBackColor = true;
        // 
        // grpP2d
        // 
        this.grpP2d.Controls.Add(this.lblP2dContour);
        this.grpP2d.Controls.Add(this.cboP2dContour);
        this.grpP2d.Controls.Add(this.chkP2dLog);
        this.grpP2d.Controls.Add(this.chkP2dZoom);
        this.grpP2d.Controls.Add(this.grpP2dZoom);
        this.grpP2d.Controls.Add(this.chkP2dFigure1);
        this.grpP2d.Controls.Add(this.chkP2dFigure0);
        this.grpP2d.Controls.Add(this.chkP2dObject1);
        this.grpP2d.Controls.Add(this.grpP2dScale);
        this.grpP2d.Controls.Add(this.lblP2d1);
        this.grpP2d.Controls.Add(this.lblP2d3);
        this.grpP2d.Controls.Add(this.lblP2d2);
        this.grpP2d.Controls.Add(this.pnlP2d);
        this.grpP2d.Controls.Add(this.chkP2dObject0);
        this.grpP2d.Location = new System.Drawing.Point(16, 270);
        this.grpP2d.Name = "grpP2d";
        this.grpP2d.Size = new System.Drawing.Size(877, 230);
        this.grpP2d.TabIndex = 2;
        this.grpP2d.TabStop = false;
        this.grpP2d.Text = "面上分布図(2D+3D)";
        // 
        // lblP2dContour
        // 
        this.lblP2dContour.AutoSize = true;
        this.lblP2dContour.Location = new System.Drawing.Point(418, 163);
        this.lblP2dContour.Name = "lblP2dContour";
        this.lblP2dContour.Size = new System.Drawing.Size(85, 23);
        this.lblP2dContour.TabIndex = 10;
        this.lblP2dContour.Text = "描画方法：";
        // 
        // cboP2dContour
        // 
        this.cboP2dContour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboP2dContour.FormattingEnabled = true;
        this.cboP2dContour.Location = new System.Drawing.Point(418, 188);
        this.cboP2dContour.Name = "cboP2dContour";
        this.cboP2dContour.Size = new System.Drawing.Size(140, 31);
        this.cboP2dContour.TabIndex = 11;
        // 
        // chkP2dLog
        // 
        this.chkP2dLog.AutoSize = true;
        this.chkP2dLog.Checked = true;
        this.chkP2dLog.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkP2dLog.Location = new System.Drawing.Point(582, 76);
        this.chkP2dLog.Name = "chkP2dLog";
        this.chkP2dLog.Size = new System.Drawing.Size(182, 27);
        this.chkP2dLog.TabIndex = 7;
        this.chkP2dLog.Text = "2d.logに数値出力する";
        this.chkP2dLog.UseVisualStyleBackColor = true;
        // 
        // chkP2dZoom
        // 
        this.chkP2dZoom.AutoSize = true;
        this.chkP2dZoom.Location = new System.Drawing.Point(588, 112);
        this.chkP2dZoom.Name = "chkP2dZoom";
        this.chkP2dZoom.Size = new System.Drawing.Size(92, 27);
        this.chkP2dZoom.TabIndex = 12;
        this.chkP2dZoom.Text = "一部拡大";
        this.chkP2dZoom.UseVisualStyleBackColor = true;
        this.chkP2dZoom.CheckedChanged += new System.EventHandler(this.chkP2dZoom_CheckedChanged);
        // 
        // grpP2dZoom
        // 
        this.grpP2dZoom.Controls.Add(this.txtP2dZoom1);
        this.grpP2dZoom.Controls.Add(this.txtP2dZoom3);
        this.grpP2dZoom.Controls.Add(this.txtP2dZoom0);
        this.grpP2dZoom.Controls.Add(this.txtP2dZoom2);
        this.grpP2dZoom.Controls.Add(this.lblP2dZoom2);
        this.grpP2dZoom.Controls.Add(this.lblP2dZoom3);
        this.grpP2dZoom.Controls.Add(this.lblP2dZoom1);
        this.grpP2dZoom.Controls.Add(this.lblP2dZoom0);
        this.grpP2dZoom.Enabled = false;
        this.grpP2dZoom.Location = new System.Drawing.Point(582, 114);
        this.grpP2dZoom.Name = "grpP2dZoom";
        this.grpP2dZoom.Size = new System.Drawing.Size(280, 100);
        this.grpP2dZoom.TabIndex = 13;
        this.grpP2dZoom.TabStop = false;
        // 
        // txtP2dZoom1
        // 
        this.txtP2dZoom1.Location = new System.Drawing.Point(198, 26);
        this.txtP2dZoom1.Name = "txtP2dZoom1";
        this.txtP2dZoom1.Size = new System.Drawing.Size(70, 30);
        this.txtP2dZoom1.TabIndex = 3;
        this.txtP2dZoom1.Text = "0";
        this.txtP2dZoom1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtP2dZoom3
        // 
        this.txtP2dZoom3.Location = new System.Drawing.Point(198, 59);
        this.txtP2dZoom3.Name = "txtP2dZoom3";
        this.txtP2dZoom3.Size = new System.Drawing.Size(70, 30);
        this.txtP2dZoom3.TabIndex = 7;
        this.txtP2dZoom3.Text = "0";
        this.txtP2dZoom3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtP2dZoom0
        // 
        this.txtP2dZoom0.Location = new System.Drawing.Point(108, 26);
        this.txtP2dZoom0.Name = "txtP2dZoom0";
        this.txtP2dZoom0.Size = new System.Drawing.Size(70, 30);
        this.txtP2dZoom0.TabIndex = 1;
        this.txtP2dZoom0.Text = "0";
        this.txtP2dZoom0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtP2dZoom2
        // 
        this.txtP2dZoom2.Location = new System.Drawing.Point(108, 59);
        this.txtP2dZoom2.Name = "txtP2dZoom2";
        this.txtP2dZoom2.Size = new System.Drawing.Size(70, 30);
        this.txtP2dZoom2.TabIndex = 5;
        this.txtP2dZoom2.Text = "0";
        this.txtP2dZoom2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblP2dZoom2
        // 
        this.lblP2dZoom2.AutoSize = true;
        this.lblP2dZoom2.Location = new System.Drawing.Point(179, 29);
        this.lblP2dZoom2.Name = "lblP2dZoom2";
        this.lblP2dZoom2.Size = new System.Drawing.Size(17, 23);
        this.lblP2dZoom2.TabIndex = 2;
        this.lblP2dZoom2.Text = "-";
        // 
        // lblP2dZoom3
        // 
        this.lblP2dZoom3.AutoSize = true;
        this.lblP2dZoom3.Location = new System.Drawing.Point(180, 62);
        this.lblP2dZoom3.Name = "lblP2dZoom3";
        this.lblP2dZoom3.Size = new System.Drawing.Size(17, 23);
        this.lblP2dZoom3.TabIndex = 6;
        this.lblP2dZoom3.Text = "-";
        // 
        // lblP2dZoom1
        // 
        this.lblP2dZoom1.AutoSize = true;
        this.lblP2dZoom1.Location = new System.Drawing.Point(8, 62);
        this.lblP2dZoom1.Name = "lblP2dZoom1";
        this.lblP2dZoom1.Size = new System.Drawing.Size(89, 23);
        this.lblP2dZoom1.TabIndex = 4;
        this.lblP2dZoom1.Text = "縦方向[m]:";
        // 
        // lblP2dZoom0
        // 
        this.lblP2dZoom0.AutoSize = true;
        this.lblP2dZoom0.Location = new System.Drawing.Point(8, 29);
        this.lblP2dZoom0.Name = "lblP2dZoom0";
        this.lblP2dZoom0.Size = new System.Drawing.Size(89, 23);
        this.lblP2dZoom0.TabIndex = 0;
        this.lblP2dZoom0.Text = "横方向[m]:";
        // 
        // chkP2dFigure1
        // 
        this.chkP2dFigure1.AutoSize = true;
        this.chkP2dFigure1.Checked = true;
        this.chkP2dFigure1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkP2dFigure1.Location = new System.Drawing.Point(582, 50);
        this.chkP2dFigure1.Name = "chkP2dFigure1";
        this.chkP2dFigure1.Size = new System.Drawing.Size(112, 27);
        this.chkP2dFigure1.TabIndex = 6;
        this.chkP2dFigure1.Text = "3Dプロット";
        this.chkP2dFigure1.UseVisualStyleBackColor = true;
        // 
        // chkP2dFigure0
        // 
        this.chkP2dFigure0.AutoSize = true;
        this.chkP2dFigure0.Checked = true;
        this.chkP2dFigure0.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkP2dFigure0.Location = new System.Drawing.Point(582, 24);
        this.chkP2dFigure0.Name = "chkP2dFigure0";
        this.chkP2dFigure0.Size = new System.Drawing.Size(112, 27);
        this.chkP2dFigure0.TabIndex = 5;
        this.chkP2dFigure0.Text = "2Dプロット";
        this.chkP2dFigure0.UseVisualStyleBackColor = true;
        // 
        // chkP2dObject1
        // 
        this.chkP2dObject1.AutoSize = true;
        this.chkP2dObject1.Checked = true;
        this.chkP2dObject1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkP2dObject1.Location = new System.Drawing.Point(715, 50);
        this.chkP2dObject1.Name = "chkP2dObject1";
        this.chkP2dObject1.Size = new System.Drawing.Size(122, 27);
        this.chkP2dObject1.TabIndex = 9;
        this.chkP2dObject1.Text = "誘電体を描く";
        this.chkP2dObject1.UseVisualStyleBackColor = true;
        // 
        // grpP2dScale
        // 
        this.grpP2dScale.Controls.Add(this.chkP2dScaledB);
        this.grpP2dScale.Controls.Add(this.chkP2dScale);
        this.grpP2dScale.Controls.Add(this.lblP2dScaleMin);
        this.grpP2dScale.Controls.Add(this.lblP2dScaleMax);
        this.grpP2dScale.Controls.Add(this.txtP2dScaleMin);
        this.grpP2dScale.Controls.Add(this.txtP2dScaleMax);
        this.grpP2dScale.Location = new System.Drawing.Point(409, 17);
        this.grpP2dScale.Name = "grpP2dScale";
        this.grpP2dScale.Size = new System.Drawing.Size(153, 140);
        this.grpP2dScale.TabIndex = 4;
        this.grpP2dScale.TabStop = false;
        this.grpP2dScale.Text = "スケール";
        // 
        // chkP2dScaledB
        // 
        this.chkP2dScaledB.AutoSize = true;
        this.chkP2dScaledB.Location = new System.Drawing.Point(20, 22);
        this.chkP2dScaledB.Name = "chkP2dScaledB";
        this.chkP2dScaledB.Size = new System.Drawing.Size(51, 27);
        this.chkP2dScaledB.TabIndex = 0;
        this.chkP2dScaledB.Text = "dB";
        this.chkP2dScaledB.UseVisualStyleBackColor = true;
        // 
        // chkP2dScale
        // 
        this.chkP2dScale.AutoSize = true;
        this.chkP2dScale.Checked = true;
        this.chkP2dScale.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkP2dScale.Location = new System.Drawing.Point(20, 47);
        this.chkP2dScale.Name = "chkP2dScale";
        this.chkP2dScale.Size = new System.Drawing.Size(122, 27);
        this.chkP2dScale.TabIndex = 1;
        this.chkP2dScale.Text = "自動スケール";
        this.chkP2dScale.UseVisualStyleBackColor = true;
        this.chkP2dScale.CheckedChanged += new System.EventHandler(this.chkP2dScale_CheckedChanged);
        // 
        // lblP2dScaleMin
        // 
        this.lblP2dScaleMin.AutoSize = true;
        this.lblP2dScaleMin.Enabled = false;
        this.lblP2dScaleMin.Location = new System.Drawing.Point(30, 76);
        this.lblP2dScaleMin.Name = "lblP2dScaleMin";
        this.lblP2dScaleMin.Size = new System.Drawing.Size(40, 23);
        this.lblP2dScaleMin.TabIndex = 2;
        this.lblP2dScaleMin.Text = "最小";
        // 
        // lblP2dScaleMax
        // 
        this.lblP2dScaleMax.AutoSize = true;
        this.lblP2dScaleMax.Enabled = false;
        this.lblP2dScaleMax.Location = new System.Drawing.Point(88, 76);
        this.lblP2dScaleMax.Name = "lblP2dScaleMax";
        this.lblP2dScaleMax.Size = new System.Drawing.Size(40, 23);
        this.lblP2dScaleMax.TabIndex = 3;
        this.lblP2dScaleMax.Text = "最大";
        // 
        // txtP2dScaleMin
        // 
        this.txtP2dScaleMin.Enabled = false;
        this.txtP2dScaleMin.Location = new System.Drawing.Point(23, 101);
        this.txtP2dScaleMin.Name = "txtP2dScaleMin";
        this.txtP2dScaleMin.Size = new System.Drawing.Size(54, 30);
        this.txtP2dScaleMin.TabIndex = 5;
        this.txtP2dScaleMin.Text = "0";
        this.txtP2dScaleMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtP2dScaleMax
        // 
        this.txtP2dScaleMax.Enabled = false;
        this.txtP2dScaleMax.Location = new System.Drawing.Point(82, 101);
        this.txtP2dScaleMax.Name = "txtP2dScaleMax";
        this.txtP2dScaleMax.Size = new System.Drawing.Size(54, 30);
        this.txtP2dScaleMax.TabIndex = 6;
        this.txtP2dScaleMax.Text = "0";
        this.txtP2dScaleMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblP2d1
        // 
        this.lblP2d1.AutoSize = true;
        this.lblP2d1.Location = new System.Drawing.Point(103, 19);
        this.lblP2d1.Name = "lblP2d1";
        this.lblP2d1.Size = new System.Drawing.Size(40, 23);
        this.lblP2d1.TabIndex = 0;
        this.lblP2d1.Text = "成分";
        // 
        // lblP2d3
        // 
        this.lblP2d3.AutoSize = true;
        this.lblP2d3.Location = new System.Drawing.Point(253, 20);
        this.lblP2d3.Name = "lblP2d3";
        this.lblP2d3.Size = new System.Drawing.Size(112, 23);
        this.lblP2d3.TabIndex = 2;
        this.lblP2d3.Text = "面の位置[mm]";
        // 
        // lblP2d2
        // 
        this.lblP2d2.AutoSize = true;
        this.lblP2d2.Location = new System.Drawing.Point(164, 19);
        this.lblP2d2.Name = "lblP2d2";
        this.lblP2d2.Size = new System.Drawing.Size(70, 23);
        this.lblP2d2.TabIndex = 1;
        this.lblP2d2.Text = "面の向き";
        // 
        // pnlP2d
        // 
        this.pnlP2d.AutoScroll = true;
        this.pnlP2d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlP2d.Location = new System.Drawing.Point(7, 43);
        this.pnlP2d.Name = "pnlP2d";
        this.pnlP2d.Size = new System.Drawing.Size(385, 174);
        this.pnlP2d.TabIndex = 3;
        // 
        // chkP2dObject0
        // 
        this.chkP2dObject0.AutoSize = true;
        this.chkP2dObject0.Checked = true;
        this.chkP2dObject0.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkP2dObject0.Location = new System.Drawing.Point(715, 24);
        this.chkP2dObject0.Name = "chkP2dObject0";
        this.chkP2dObject0.Size = new System.Drawing.Size(107, 27);
        this.chkP2dObject0.TabIndex = 8;
        this.chkP2dObject0.Text = "電極を描く";
        this.chkP2dObject0.UseVisualStyleBackColor = true;
        // 
        // grpL1d
        // 
        this.grpL1d.Controls.Add(this.chkL1dLog);
        this.grpL1d.Controls.Add(this.lblL1d3);
        this.grpL1d.Controls.Add(this.lblL1d2);
        this.grpL1d.Controls.Add(this.lblL1d1);
        this.grpL1d.Controls.Add(this.pnlL1d);
        this.grpL1d.Controls.Add(this.grpL1dScale);
        this.grpL1d.Location = new System.Drawing.Point(16, 40);
        this.grpL1d.Name = "grpL1d";
        this.grpL1d.Size = new System.Drawing.Size(765, 220);
        this.grpL1d.TabIndex = 1;
        this.grpL1d.TabStop = false;
        this.grpL1d.Text = "線上分布図(2D)";
        // 
        // chkL1dLog
        // 
        this.chkL1dLog.AutoSize = true;
        this.chkL1dLog.Checked = true;
        this.chkL1dLog.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkL1dLog.Location = new System.Drawing.Point(551, 168);
        this.chkL1dLog.Name = "chkL1dLog";
        this.chkL1dLog.Size = new System.Drawing.Size(182, 27);
        this.chkL1dLog.TabIndex = 5;
        this.chkL1dLog.Text = "1d.logに数値出力する";
        this.chkL1dLog.UseVisualStyleBackColor = true;
        // 
        // lblL1d3
        // 
        this.lblL1d3.AutoSize = true;
        this.lblL1d3.Location = new System.Drawing.Point(315, 19);
        this.lblL1d3.Name = "lblL1d3";
        this.lblL1d3.Size = new System.Drawing.Size(112, 23);
        this.lblL1d3.TabIndex = 2;
        this.lblL1d3.Text = "線の位置[mm]";
        // 
        // lblL1d2
        // 
        this.lblL1d2.AutoSize = true;
        this.lblL1d2.Location = new System.Drawing.Point(164, 19);
        this.lblL1d2.Name = "lblL1d2";
        this.lblL1d2.Size = new System.Drawing.Size(70, 23);
        this.lblL1d2.TabIndex = 1;
        this.lblL1d2.Text = "線の向き";
        // 
        // lblL1d1
        // 
        this.lblL1d1.AutoSize = true;
        this.lblL1d1.Location = new System.Drawing.Point(103, 19);
        this.lblL1d1.Name = "lblL1d1";
        this.lblL1d1.Size = new System.Drawing.Size(40, 23);
        this.lblL1d1.TabIndex = 0;
        this.lblL1d1.Text = "成分";
        // 
        // pnlL1d
        // 
        this.pnlL1d.AutoScroll = true;
        this.pnlL1d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlL1d.Location = new System.Drawing.Point(7, 43);
        this.pnlL1d.Name = "pnlL1d";
        this.pnlL1d.Size = new System.Drawing.Size(515, 165);
        this.pnlL1d.TabIndex = 3;
        // 
        // grpL1dScale
        // 
        this.grpL1dScale.Controls.Add(this.chkL1dScaledB);
        this.grpL1dScale.Controls.Add(this.chkL1dScale);
        this.grpL1dScale.Controls.Add(this.nudL1dScaleDiv);
        this.grpL1dScale.Controls.Add(this.lblL1dScaleMin);
        this.grpL1dScale.Controls.Add(this.lblL1dScaleMax);
        this.grpL1dScale.Controls.Add(this.lblL1dScaleDiv);
        this.grpL1dScale.Controls.Add(this.txtL1dScaleMin);
        this.grpL1dScale.Controls.Add(this.txtL1dScaleMax);
        this.grpL1dScale.Location = new System.Drawing.Point(540, 20);
        this.grpL1dScale.Name = "grpL1dScale";
        this.grpL1dScale.Size = new System.Drawing.Size(195, 140);
        this.grpL1dScale.TabIndex = 4;
        this.grpL1dScale.TabStop = false;
        this.grpL1dScale.Text = "スケール";
        // 
        // chkL1dScaledB
        // 
        this.chkL1dScaledB.AutoSize = true;
        this.chkL1dScaledB.Location = new System.Drawing.Point(20, 22);
        this.chkL1dScaledB.Name = "chkL1dScaledB";
        this.chkL1dScaledB.Size = new System.Drawing.Size(51, 27);
        this.chkL1dScaledB.TabIndex = 0;
        this.chkL1dScaledB.Text = "dB";
        this.chkL1dScaledB.UseVisualStyleBackColor = true;
        // 
        // chkL1dScale
        // 
        this.chkL1dScale.AutoSize = true;
        this.chkL1dScale.Checked = true;
        this.chkL1dScale.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkL1dScale.Location = new System.Drawing.Point(20, 47);
        this.chkL1dScale.Name = "chkL1dScale";
        this.chkL1dScale.Size = new System.Drawing.Size(122, 27);
        this.chkL1dScale.TabIndex = 1;
        this.chkL1dScale.Text = "自動スケール";
        this.chkL1dScale.UseVisualStyleBackColor = true;
        this.chkL1dScale.CheckedChanged += new System.EventHandler(this.chkL1dScale_CheckedChanged);
        // 
        // nudL1dScaleDiv
        // 
        this.nudL1dScaleDiv.Enabled = false;
        this.nudL1dScaleDiv.Location = new System.Drawing.Point(127, 101);
        this.nudL1dScaleDiv.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.nudL1dScaleDiv.Name = "nudL1dScaleDiv";
        this.nudL1dScaleDiv.Size = new System.Drawing.Size(54, 30);
        this.nudL1dScaleDiv.TabIndex = 7;
        this.nudL1dScaleDiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.nudL1dScaleDiv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // lblL1dScaleMin
        // 
        this.lblL1dScaleMin.AutoSize = true;
        this.lblL1dScaleMin.Enabled = false;
        this.lblL1dScaleMin.Location = new System.Drawing.Point(18, 76);
        this.lblL1dScaleMin.Name = "lblL1dScaleMin";
        this.lblL1dScaleMin.Size = new System.Drawing.Size(40, 23);
        this.lblL1dScaleMin.TabIndex = 2;
        this.lblL1dScaleMin.Text = "最小";
        // 
        // lblL1dScaleMax
        // 
        this.lblL1dScaleMax.AutoSize = true;
        this.lblL1dScaleMax.Enabled = false;
        this.lblL1dScaleMax.Location = new System.Drawing.Point(75, 76);
        this.lblL1dScaleMax.Name = "lblL1dScaleMax";
        this.lblL1dScaleMax.Size = new System.Drawing.Size(40, 23);
        this.lblL1dScaleMax.TabIndex = 3;
        this.lblL1dScaleMax.Text = "最大";
        // 
        // lblL1dScaleDiv
        // 
        this.lblL1dScaleDiv.AutoSize = true;
        this.lblL1dScaleDiv.Enabled = false;
        this.lblL1dScaleDiv.Location = new System.Drawing.Point(126, 76);
        this.lblL1dScaleDiv.Name = "lblL1dScaleDiv";
        this.lblL1dScaleDiv.Size = new System.Drawing.Size(55, 23);
        this.lblL1dScaleDiv.TabIndex = 4;
        this.lblL1dScaleDiv.Text = "分割数";
        // 
        // txtL1dScaleMin
        // 
        this.txtL1dScaleMin.Enabled = false;
        this.txtL1dScaleMin.Location = new System.Drawing.Point(9, 101);
        this.txtL1dScaleMin.Name = "txtL1dScaleMin";
        this.txtL1dScaleMin.Size = new System.Drawing.Size(54, 30);
        this.txtL1dScaleMin.TabIndex = 5;
        this.txtL1dScaleMin.Text = "0";
        this.txtL1dScaleMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtL1dScaleMax
        // 
        this.txtL1dScaleMax.Enabled = false;
        this.txtL1dScaleMax.Location = new System.Drawing.Point(68, 101);
        this.txtL1dScaleMax.Name = "txtL1dScaleMax";
        this.txtL1dScaleMax.Size = new System.Drawing.Size(54, 30);
        this.txtL1dScaleMax.TabIndex = 6;
        this.txtL1dScaleMax.Text = "0";
        this.txtL1dScaleMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // btnEv2d
        // 
        this.btnEv2d.Location = new System.Drawing.Point(290, 40);
        this.btnEv2d.Name = "btnEv2d";
        this.btnEv2d.Size = new System.Drawing.Size(120, 30);
        this.btnEv2d.TabIndex = 3;
        this.btnEv2d.Text = "図形表示2D";
        this.btnEv2d.UseVisualStyleBackColor = true;
        this.btnEv2d.Click += new System.EventHandler(this.btnEv2d_Click);
        // 
        // btnPost
        // 
        this.btnPost.Location = new System.Drawing.Point(160, 40);
        this.btnPost.Name = "btnPost";
        this.btnPost.Size = new System.Drawing.Size(120, 30);
        this.btnPost.TabIndex = 2;
        this.btnPost.Text = "ポスト処理";
        this.btnPost.UseVisualStyleBackColor = true;
        this.btnPost.Click += new System.EventHandler(this.RunProcess);
        // 
        // btnEv3d
        // 
        this.btnEv3d.Location = new System.Drawing.Point(420, 40);
        this.btnEv3d.Name = "btnEv3d";
        this.btnEv3d.Size = new System.Drawing.Size(120, 30);
        this.btnEv3d.TabIndex = 4;
        this.btnEv3d.Text = "図形表示3D";
        this.btnEv3d.UseVisualStyleBackColor = true;
        this.btnEv3d.Click += new System.EventHandler(this.btnEv3d_Click);
        // 
        // FormOpenSTF
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(916, 633);
        this.Controls.Add(this.btnEv3d);
        this.Controls.Add(this.btnPost);
        this.Controls.Add(this.btnEv2d);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.btnSolver);
        this.Controls.Add(this.menuStrip);
        this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.menuStrip;
        this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        this.Name = "FormOpenSTF";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "OpenSTF";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOpenSTF_FormClosing);
        this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.mouseWheel);
        this.Resize += new System.EventHandler(this.FormOpenSTF_Resize);
        this.menuStrip.ResumeLayout(false);
        this.menuStrip.PerformLayout();
        this.tabControl.ResumeLayout(false);
        this.tabGeneral.ResumeLayout(false);
        this.tabGeneral.PerformLayout();
        this.pnlEpsr.ResumeLayout(false);
        this.pnlEpsr.PerformLayout();
        this.pnlVolt.ResumeLayout(false);
        this.pnlVolt.PerformLayout();
        this.grpSolver.ResumeLayout(false);
        this.grpSolver.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudNout)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudMaxIter)).EndInit();
        this.tabMesh.ResumeLayout(false);
        this.tabMesh.PerformLayout();
        this.tabGeometry.ResumeLayout(false);
        this.tabGeometry.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picGeometry)).EndInit();
        this.grpGeometry.ResumeLayout(false);
        this.grpGeometry.PerformLayout();
        this.tabPost.ResumeLayout(false);
        this.tabPost.PerformLayout();
        this.grpP2d.ResumeLayout(false);
        this.grpP2d.PerformLayout();
        this.grpP2dZoom.ResumeLayout(false);
        this.grpP2dZoom.PerformLayout();
        this.grpP2dScale.ResumeLayout(false);
        this.grpP2dScale.PerformLayout();
        this.grpL1d.ResumeLayout(false);
        this.grpL1d.PerformLayout();
        this.grpL1dScale.ResumeLayout(false);
        this.grpL1dScale.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudL1dScaleDiv)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem mnuFile;
    private System.Windows.Forms.ToolStripMenuItem mnuNew;
    private System.Windows.Forms.ToolStripMenuItem mnuOpen;
    private System.Windows.Forms.ToolStripMenuItem mnuSave;
    private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem mnuExit;
    private System.Windows.Forms.ToolStripMenuItem mnuTool;
    private System.Windows.Forms.ToolStripMenuItem mnuCalc;
    private System.Windows.Forms.ToolStripMenuItem mnuOption;
    private System.Windows.Forms.ToolStripMenuItem mnuLog;
    private System.Windows.Forms.ToolStripMenuItem mnuLog0;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem mnuLog1;
    private System.Windows.Forms.ToolStripMenuItem mnuLog2;
    private System.Windows.Forms.ToolStripMenuItem mnuHelp;
    private System.Windows.Forms.ToolStripMenuItem mnuWeb;
    private System.Windows.Forms.ToolStripMenuItem mnuVersion;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.Button btnSolver;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.TextBox txtTitle;
    private System.Windows.Forms.Panel pnlXmesh;
    private System.Windows.Forms.Label lblXmesh;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabGeneral;
    private System.Windows.Forms.Panel pnlEpsr;
    private System.Windows.Forms.Label lblEpsr2;
    private System.Windows.Forms.Label lblEpsr0;
    private System.Windows.Forms.Label lblEpsr1;
    private System.Windows.Forms.Panel pnlVolt;
    private System.Windows.Forms.Label lblVolt0;
    private System.Windows.Forms.Label lblVolt1;
    private System.Windows.Forms.Label lblVolt2;
    private System.Windows.Forms.GroupBox grpSolver;
    private System.Windows.Forms.TextBox txtOmega;
    private System.Windows.Forms.Label lblOmega;
    private System.Windows.Forms.TextBox txtConverg;
    private System.Windows.Forms.NumericUpDown nudNout;
    private System.Windows.Forms.NumericUpDown nudMaxIter;
    private System.Windows.Forms.Label lblConverg;
    private System.Windows.Forms.Label lblNout;
    private System.Windows.Forms.Label lblMaxIter;
    private System.Windows.Forms.TabPage tabMesh;
    private System.Windows.Forms.Label lblZmesh;
    private System.Windows.Forms.Label lblYmesh;
    private System.Windows.Forms.Panel pnlZmesh;
    private System.Windows.Forms.Panel pnlYmesh;
    private System.Windows.Forms.TabPage tabGeometry;
    private System.Windows.Forms.Label lblUnits1;
    private System.Windows.Forms.PictureBox picGeometry;
    private System.Windows.Forms.Label lblGeometryPosition;
    private System.Windows.Forms.Button btnGeometryHelp;
    private System.Windows.Forms.Button btnGeometryCopy;
    private System.Windows.Forms.CheckBox chkGeometryNumber;
    private System.Windows.Forms.CheckBox chkGeometryCurrent;
    private System.Windows.Forms.CheckBox chkGeometryMesh;
    private System.Windows.Forms.Button btnGeometryZoomOut;
    private System.Windows.Forms.Button btnGeometryZoomIn;
    private System.Windows.Forms.Button btnGeometryZ;
    private System.Windows.Forms.Button btnGeometryY;
    private System.Windows.Forms.Button btnGeometryX;
    private System.Windows.Forms.Button btnGeometryPlot;
    private System.Windows.Forms.Label lblUnits0;
    private System.Windows.Forms.TextBox txtGeometryNo;
    private System.Windows.Forms.GroupBox grpGeometry;
    private System.Windows.Forms.Label lblGeometryCoordinate;
    private System.Windows.Forms.TextBox txtGeometry3b;
    private System.Windows.Forms.TextBox txtGeometry3a;
    private System.Windows.Forms.Label lblGeometry3;
    private System.Windows.Forms.TextBox txtGeometry2b;
    private System.Windows.Forms.TextBox txtGeometry1b;
    private System.Windows.Forms.TextBox txtGeometry0b;
    private System.Windows.Forms.TextBox txtGeometry2a;
    private System.Windows.Forms.TextBox txtGeometry1a;
    private System.Windows.Forms.TextBox txtGeometry0a;
    private System.Windows.Forms.Label lblGeometry2;
    private System.Windows.Forms.Label lblGeometry1;
    private System.Windows.Forms.Label lblGeometry0;
    private System.Windows.Forms.Label lblGeometryDirection;
    private System.Windows.Forms.ComboBox cboGeometryDirection;
    private System.Windows.Forms.RadioButton rbnGeometryType1;
    private System.Windows.Forms.Label lblGeometryShape;
    private System.Windows.Forms.RadioButton rbnGeometryType0;
    private System.Windows.Forms.ComboBox cboGeometryShape;
    private System.Windows.Forms.ComboBox cboGeometryType1;
    private System.Windows.Forms.TextBox txtGeometryName;
    private System.Windows.Forms.ComboBox cboGeometryType0;
    private System.Windows.Forms.Label lblGeometryName;
    private System.Windows.Forms.Button btnGeometryLast;
    private System.Windows.Forms.Button btnGeometryNext;
    private System.Windows.Forms.Button btnGeometryPrev;
    private System.Windows.Forms.Button btnGeometryFirst;
    private System.Windows.Forms.Button btnGeometryNo;
    private System.Windows.Forms.Label lblGeometryTotal;
    private System.Windows.Forms.Button btnGeometryAppend;
    private System.Windows.Forms.Button btnGeometryDelete;
    private System.Windows.Forms.Button btnGeometryInsert;
    private System.Windows.Forms.Label lblGeometryNo;
    private System.Windows.Forms.TabPage tabPost;
    private System.Windows.Forms.CheckBox chkPlotIter;
    private System.Windows.Forms.GroupBox grpP2d;
    private System.Windows.Forms.Label lblP2dContour;
    private System.Windows.Forms.ComboBox cboP2dContour;
    private System.Windows.Forms.CheckBox chkP2dLog;
    private System.Windows.Forms.CheckBox chkP2dZoom;
    private System.Windows.Forms.GroupBox grpP2dZoom;
    private System.Windows.Forms.TextBox txtP2dZoom1;
    private System.Windows.Forms.TextBox txtP2dZoom3;
    private System.Windows.Forms.TextBox txtP2dZoom0;
    private System.Windows.Forms.TextBox txtP2dZoom2;
    private System.Windows.Forms.Label lblP2dZoom2;
    private System.Windows.Forms.Label lblP2dZoom3;
    private System.Windows.Forms.Label lblP2dZoom1;
    private System.Windows.Forms.Label lblP2dZoom0;
    private System.Windows.Forms.CheckBox chkP2dFigure1;
    private System.Windows.Forms.CheckBox chkP2dFigure0;
    private System.Windows.Forms.CheckBox chkP2dObject1;
    private System.Windows.Forms.GroupBox grpP2dScale;
    private System.Windows.Forms.CheckBox chkP2dScaledB;
    private System.Windows.Forms.CheckBox chkP2dScale;
    private System.Windows.Forms.Label lblP2dScaleMin;
    private System.Windows.Forms.Label lblP2dScaleMax;
    private System.Windows.Forms.TextBox txtP2dScaleMin;
    private System.Windows.Forms.TextBox txtP2dScaleMax;
    private System.Windows.Forms.Label lblP2d1;
    private System.Windows.Forms.Label lblP2d3;
    private System.Windows.Forms.Label lblP2d2;
    private System.Windows.Forms.Panel pnlP2d;
    private System.Windows.Forms.CheckBox chkP2dObject0;
    private System.Windows.Forms.GroupBox grpL1d;
    private System.Windows.Forms.CheckBox chkL1dLog;
    private System.Windows.Forms.Label lblL1d3;
    private System.Windows.Forms.Label lblL1d2;
    private System.Windows.Forms.Label lblL1d1;
    private System.Windows.Forms.Panel pnlL1d;
    private System.Windows.Forms.GroupBox grpL1dScale;
    private System.Windows.Forms.CheckBox chkL1dScaledB;
    private System.Windows.Forms.CheckBox chkL1dScale;
    private System.Windows.Forms.NumericUpDown nudL1dScaleDiv;
    private System.Windows.Forms.Label lblL1dScaleMin;
    private System.Windows.Forms.Label lblL1dScaleMax;
    private System.Windows.Forms.Label lblL1dScaleDiv;
    private System.Windows.Forms.TextBox txtL1dScaleMin;
    private System.Windows.Forms.TextBox txtL1dScaleMax;
    private System.Windows.Forms.Button btnEv2d;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Button btnPost;
    private System.Windows.Forms.Button btnEv3d;
}

}
