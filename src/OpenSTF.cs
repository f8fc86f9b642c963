/*
 * Holds two plain data records and an options dialog. Unit_t describes one solid shape: its kind,
 * shape code, coordinates, name and drawing centre. Line_t describes one segment: its 3-D ends,
 * on-screen pixel ends, colour and width. frmOption builds its controls, then relabels them for
 * the chosen language. Its internal and public controls carry the chosen limits, unit and close
 * flag out to whoever shows the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OpenSTF
{
    #region Unit
    public class Unit_t
    {
        public int utype = 1; //electrode(1)/dielectric(2)
        public int pid = 1;
        public int shape = 1; //rectangle(1)/ellipsoid(2)/cylinder(11-13)/pillar(31-33)/pyramid(41-43)/cone(51-53)
        public double[] g = new double[8]; //coordinates [m] in the order StoreUnit gives each shape
        public string name = string.Empty;
        public int[] pcenter = new int[2]; //[px,py] of the centre on the drawing
    }

    public class Line_t
    {
        public int gtype; //mesh or observation(0)/electrode(1)/dielectric(2)
        public int gid;
        /// <summary>
        /// Row 0 holds the start point and row 1 the stop point, each as three coordinates.
        /// </summary>
        public double[,] pos = new double[2, 3]; //[start, stop]
        public int[] xp = new int[2]; //[start, stop]
        public int[] yp = new int[2]; //[start, stop]
        public int[] rgb = new int[3];
        public int width = 1;
    }
    #endregion Unit

    public class frmOption : Form
    {
        /// <summary>
        /// Set once in the constructor; SetLanguage reads it to pick every caption.
        /// </summary>
        readonly bool bJapanese;

        private System.ComponentModel.IContainer components = null;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox grpUnit;
        private GroupBox grpMax;
        private Label lblMaxMesh;
        internal RadioButton rbnUnit3;
        internal RadioButton rbnUnit2;
        internal RadioButton rbnUnit1;
        internal RadioButton rbnUnit0;
        internal NumericUpDown nudMaxMesh;
        internal NumericUpDown nudMaxP2d;
        public CheckBox chkClose;
        private Button btnInitialize;
        internal NumericUpDown nudMaxL1d;
        internal NumericUpDown nudMaxEpsr;
        internal NumericUpDown nudMaxGeometry;
        internal NumericUpDown nudMaxVolt;
        private Label lblMaxP2d;
        private Label lblMaxL1d;
        private Label lblMaxEpsr;
        private Label lblMaxGeometry;
        private Label lblMaxVolt;
        private Button btnHelp;
        internal NumericUpDown nudMaxNode;
        private Label lblMaxNode;

        /// <summary>
        /// InitializeComponent must run first, because SetLanguage writes to controls that are null
        /// until it creates them.
        /// </summary>
        public frmOption(bool bJapanese)
        {
            InitializeComponent();
            this.bJapanese = bJapanese;
            SetLanguage();
        }

        /// <summary>
        /// The designer captions are already Japanese, so a Japanese run rewrites the same text and
        /// an English run replaces it. The help button is hidden in English because its message
        /// exists only in Japanese.
        /// </summary>
        void SetLanguage()
        {
            bool b = bJapanese;

            this.Text = b ? "オプション" : "Option";
            grpMax.Text = b ? "最大数 (要再起動)" : "Max (restart)";

            lblMaxMesh.Text = b ? "メッシュ区間最大数:" : "max mesh sections:";
            lblMaxVolt.Text = b ? "電圧最大数:" : "max volts:";
            lblMaxEpsr.Text = b ? "比誘電率最大数:" : "max epsrs:";
            lblMaxGeometry.Text = b ? "物体形状最大数:" : "max geometries:";
            lblMaxL1d.Text = b ? "線上分布図最大数:" : "max lines:";
            lblMaxP2d.Text = b ? "面上分布図最大数:" : "max planes:";
            lblMaxNode.Text = b ? "計算ノード最大数:" : "max nodes:";

            grpUnit.Text = b ? "座標単位" : "Unit";

            chkClose.Text = b ? "計算終了時にウィンドウを閉じる" : "close window when terminated.";
            btnCancel.Text = b ? "キャンセル" : "Cancel";
            btnInitialize.Text=b ? "初期化" : "Initialize";
            btnHelp.Visible = b;
        }
        /// <summary>
        /// Resets the controls only after the user confirms in the message box. Each value lies
        /// inside that control's Minimum and Maximum, so no setter throws.
        /// </summary>
        private void btnInitialize_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(bJapanese ? "すべての設定を初期化します。" : "Initialize all settings.", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                nudMaxMesh.Value = 20;
                nudMaxVolt.Value = 10;
                nudMaxEpsr.Value = 10;
                nudMaxGeometry.Value = 10000;
                nudMaxL1d.Value = 10;
                nudMaxP2d.Value = 10;
                nudMaxNode.Value = 10;
                rbnUnit1.Checked = true; //mm
                chkClose.Checked = false;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("[最大数]\n" +
                            "それぞれの最大数を指定してください。変更したときはOpenSTFを再起動してください。\n\n[" + grpUnit.Text + "]\n" +
                            "入力に便利な座標単位を選択してください。\n\n" +
                            "(注意)\n" +
                            "ここの設定はアプリケーション単位で管理され、個々のデータには保存されません。", this.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons' DialogResult values close a modally shown form with OK or Cancel.
        /// nudMaxNode sets no Maximum, so the NumericUpDown default of 100 caps it (range 10 to
        /// 100).
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.grpUnit = new GroupBox();
            this.rbnUnit3 = new RadioButton();
            this.rbnUnit2 = new RadioButton();
            this.rbnUnit1 = new RadioButton();
            this.rbnUnit0 = new RadioButton();
            this.grpMax = new GroupBox();
            this.nudMaxNode = new NumericUpDown();
            this.lblMaxNode = new Label();
            this.nudMaxL1d = new NumericUpDown();
            this.nudMaxEpsr = new NumericUpDown();
            this.nudMaxGeometry = new NumericUpDown();
            this.nudMaxVolt = new NumericUpDown();
            this.lblMaxP2d = new Label();
            this.lblMaxL1d = new Label();
            this.lblMaxEpsr = new Label();
            this.lblMaxGeometry = new Label();
            this.lblMaxVolt = new Label();
            this.nudMaxP2d = new NumericUpDown();
            this.nudMaxMesh = new NumericUpDown();
            this.lblMaxMesh = new Label();
            this.chkClose = new CheckBox();
            this.btnInitialize = new Button();
            this.btnHelp = new Button();
            this.grpUnit.SuspendLayout();
            this.grpMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxL1d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxEpsr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxGeometry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxP2d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMesh)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(120, 339);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(20, 339);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(95, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // grpUnit
            // 
            this.grpUnit.Controls.Add(this.rbnUnit3);
            this.grpUnit.Controls.Add(this.rbnUnit2);
            this.grpUnit.Controls.Add(this.rbnUnit1);
            this.grpUnit.Controls.Add(this.rbnUnit0);
            this.grpUnit.Location = new Point(306, 10);
            this.grpUnit.Name = "grpUnit";
            this.grpUnit.Size = new Size(99, 156);
            this.grpUnit.TabIndex = 5;
            this.grpUnit.TabStop = false;
            this.grpUnit.Text = "座標単位";
            // 
            // rbnUnit3
            // 
            this.rbnUnit3.AutoSize = true;
            this.rbnUnit3.Location = new Point(14, 114);
            this.rbnUnit3.Name = "rbnUnit3";
            this.rbnUnit3.Size = new Size(54, 27);
            this.rbnUnit3.TabIndex = 3;
            this.rbnUnit3.Text = "nm";
            this.rbnUnit3.UseVisualStyleBackColor = true;
            // 
            // rbnUnit2
            // 
            this.rbnUnit2.AutoSize = true;
            this.rbnUnit2.Location = new Point(14, 84);
            this.rbnUnit2.Name = "rbnUnit2";
            this.rbnUnit2.Size = new Size(54, 27);
            this.rbnUnit2.TabIndex = 2;
            this.rbnUnit2.Text = "um";
            this.rbnUnit2.UseVisualStyleBackColor = true;
            // 
            // rbnUnit1
            // 
            this.rbnUnit1.AutoSize = true;
            this.rbnUnit1.Checked = true;
            this.rbnUnit1.Location = new Point(14, 54);
            this.rbnUnit1.Name = "rbnUnit1";
            this.rbnUnit1.Size = new Size(59, 27);
            this.rbnUnit1.TabIndex = 1;
            this.rbnUnit1.TabStop = true;
            this.rbnUnit1.Text = "mm";
            this.rbnUnit1.UseVisualStyleBackColor = true;
            // 
            // rbnUnit0
            // 
            this.rbnUnit0.AutoSize = true;
            this.rbnUnit0.Location = new Point(14, 24);
            this.rbnUnit0.Name = "rbnUnit0";
            this.rbnUnit0.Size = new Size(45, 27);
            this.rbnUnit0.TabIndex = 0;
            this.rbnUnit0.Text = "m";
            this.rbnUnit0.UseVisualStyleBackColor = true;
            // 
            // grpMax
            // 
            this.grpMax.Controls.Add(this.nudMaxNode);
            this.grpMax.Controls.Add(this.lblMaxNode);
            this.grpMax.Controls.Add(this.nudMaxL1d);
            this.grpMax.Controls.Add(this.nudMaxEpsr);
            this.grpMax.Controls.Add(this.nudMaxGeometry);
            this.grpMax.Controls.Add(this.nudMaxVolt);
            this.grpMax.Controls.Add(this.lblMaxP2d);
            this.grpMax.Controls.Add(this.lblMaxL1d);
            this.grpMax.Controls.Add(this.lblMaxEpsr);
            this.grpMax.Controls.Add(this.lblMaxGeometry);
            this.grpMax.Controls.Add(this.lblMaxVolt);
            this.grpMax.Controls.Add(this.nudMaxP2d);
            this.grpMax.Controls.Add(this.nudMaxMesh);
            this.grpMax.Controls.Add(this.lblMaxMesh);
            this.grpMax.Location = new Point(14, 10);
            this.grpMax.Name = "grpMax";
            this.grpMax.Size = new Size(270, 265);
            this.grpMax.TabIndex = 4;
            this.grpMax.TabStop = false;
            this.grpMax.Text = "最大数 (要再起動)";
            // 
            // nudMaxNode
            // 
            this.nudMaxNode.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxNode.Location = new Point(165, 220);
            this.nudMaxNode.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxNode.Name = "nudMaxNode";
            this.nudMaxNode.Size = new Size(90, 30);
            this.nudMaxNode.TabIndex = 13;
            this.nudMaxNode.TextAlign = HorizontalAlignment.Right;
            this.nudMaxNode.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblMaxNode
            // 
            this.lblMaxNode.AutoSize = true;
            this.lblMaxNode.Location = new Point(12, 224);
            this.lblMaxNode.Name = "lblMaxNode";
            this.lblMaxNode.Size = new Size(136, 23);
            this.lblMaxNode.TabIndex = 12;
            this.lblMaxNode.Text = "計算ノード最大数:";
            // 
            // nudMaxL1d
            // 
            this.nudMaxL1d.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxL1d.Location = new Point(165, 156);
            this.nudMaxL1d.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxL1d.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxL1d.Name = "nudMaxL1d";
            this.nudMaxL1d.Size = new Size(90, 30);
            this.nudMaxL1d.TabIndex = 9;
            this.nudMaxL1d.TextAlign = HorizontalAlignment.Right;
            this.nudMaxL1d.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // nudMaxEpsr
            // 
            this.nudMaxEpsr.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxEpsr.Location = new Point(165, 92);
            this.nudMaxEpsr.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxEpsr.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxEpsr.Name = "nudMaxEpsr";
            this.nudMaxEpsr.Size = new Size(90, 30);
            this.nudMaxEpsr.TabIndex = 5;
            this.nudMaxEpsr.TextAlign = HorizontalAlignment.Right;
            this.nudMaxEpsr.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // nudMaxGeometry
            // 
            this.nudMaxGeometry.Increment = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxGeometry.Location = new Point(165, 124);
            this.nudMaxGeometry.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudMaxGeometry.Minimum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudMaxGeometry.Name = "nudMaxGeometry";
            this.nudMaxGeometry.Size = new Size(90, 30);
            this.nudMaxGeometry.TabIndex = 7;
            this.nudMaxGeometry.TextAlign = HorizontalAlignment.Right;
            this.nudMaxGeometry.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // nudMaxVolt
            // 
            this.nudMaxVolt.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxVolt.Location = new Point(165, 60);
            this.nudMaxVolt.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxVolt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxVolt.Name = "nudMaxVolt";
            this.nudMaxVolt.Size = new Size(90, 30);
            this.nudMaxVolt.TabIndex = 3;
            this.nudMaxVolt.TextAlign = HorizontalAlignment.Right;
            this.nudMaxVolt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // lblMaxP2d
            // 
            this.lblMaxP2d.AutoSize = true;
            this.lblMaxP2d.Location = new Point(12, 192);
            this.lblMaxP2d.Name = "lblMaxP2d";
            this.lblMaxP2d.Size = new Size(136, 23);
            this.lblMaxP2d.TabIndex = 10;
            this.lblMaxP2d.Text = "面上分布図最大数:";
            // 
            // lblMaxL1d
            // 
            this.lblMaxL1d.AutoSize = true;
            this.lblMaxL1d.Location = new Point(12, 160);
            this.lblMaxL1d.Name = "lblMaxL1d";
            this.lblMaxL1d.Size = new Size(136, 23);
            this.lblMaxL1d.TabIndex = 8;
            this.lblMaxL1d.Text = "線上分布図最大数:";
            // 
            // lblMaxEpsr
            // 
            this.lblMaxEpsr.AutoSize = true;
            this.lblMaxEpsr.Location = new Point(12, 96);
            this.lblMaxEpsr.Name = "lblMaxEpsr";
            this.lblMaxEpsr.Size = new Size(121, 23);
            this.lblMaxEpsr.TabIndex = 4;
            this.lblMaxEpsr.Text = "比誘電率最大数:";
            // 
            // lblMaxGeometry
            // 
            this.lblMaxGeometry.AutoSize = true;
            this.lblMaxGeometry.Location = new Point(12, 128);
            this.lblMaxGeometry.Name = "lblMaxGeometry";
            this.lblMaxGeometry.Size = new Size(121, 23);
            this.lblMaxGeometry.TabIndex = 6;
            this.lblMaxGeometry.Text = "物体形状最大数:";
            // 
            // lblMaxVolt
            // 
            this.lblMaxVolt.AutoSize = true;
            this.lblMaxVolt.Location = new Point(12, 64);
            this.lblMaxVolt.Name = "lblMaxVolt";
            this.lblMaxVolt.Size = new Size(91, 23);
            this.lblMaxVolt.TabIndex = 2;
            this.lblMaxVolt.Text = "電圧最大数:";
            // 
            // nudMaxP2d
            // 
            this.nudMaxP2d.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxP2d.Location = new Point(165, 188);
            this.nudMaxP2d.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxP2d.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxP2d.Name = "nudMaxP2d";
            this.nudMaxP2d.Size = new Size(90, 30);
            this.nudMaxP2d.TabIndex = 11;
            this.nudMaxP2d.TextAlign = HorizontalAlignment.Right;
            this.nudMaxP2d.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // nudMaxMesh
            // 
            this.nudMaxMesh.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxMesh.Location = new Point(165, 28);
            this.nudMaxMesh.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMaxMesh.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudMaxMesh.Name = "nudMaxMesh";
            this.nudMaxMesh.Size = new Size(90, 30);
            this.nudMaxMesh.TabIndex = 1;
            this.nudMaxMesh.TextAlign = HorizontalAlignment.Right;
            this.nudMaxMesh.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // lblMaxMesh
            // 
            this.lblMaxMesh.AutoSize = true;
            this.lblMaxMesh.Location = new Point(12, 32);
            this.lblMaxMesh.Name = "lblMaxMesh";
            this.lblMaxMesh.Size = new Size(151, 23);
            this.lblMaxMesh.TabIndex = 0;
            this.lblMaxMesh.Text = "メッシュ区間最大数:";
            // 
            // chkClose
            // 
            this.chkClose.AutoSize = true;
            this.chkClose.Location = new Point(19, 289);
            this.chkClose.Name = "chkClose";
            this.chkClose.Size = new Size(257, 27);
            this.chkClose.TabIndex = 9;
            this.chkClose.Text = "計算終了時にウィンドウを閉じる";
            this.chkClose.UseVisualStyleBackColor = true;
            // 
            // btnInitialize
            // 
            this.btnInitialize.Location = new Point(220, 339);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new Size(95, 30);
            this.btnInitialize.TabIndex = 2;
            this.btnInitialize.Text = "初期化";
            this.btnInitialize.UseVisualStyleBackColor = true;
            this.btnInitialize.Click += new EventHandler(this.btnInitialize_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(320, 339);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(95, 30);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "ヘルプ";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // frmOption
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(434, 396);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.chkClose);
            this.Controls.Add(this.grpMax);
            this.Controls.Add(this.grpUnit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.grpUnit.ResumeLayout(false);
            this.grpUnit.PerformLayout();
            this.grpMax.ResumeLayout(false);
            this.grpMax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxL1d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxEpsr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxP2d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMesh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
