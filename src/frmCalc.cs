/*
 * Builds a modal settings dialog for choosing CPU or GPU computation, the options for each, and an
 * MPI node list with X/Y/Z domain division counts. The constructor runs the designer layout, then
 * generates one row per node (check box, host name box, process count) inside the scrolling MPI
 * panel. Change handlers keep enabled states consistent: the radio pair switches between the CPU
 * and GPU options, the MPI check box enables the whole MPI group, and each node check box enables
 * its own row. The internal fields expose the chosen values to other code in the assembly.
 */
using System;
using System.Windows.Forms;

namespace OpenSTF
{
    public class frmCalc : Form
    {
        public frmCalc(int maxnode)
        {
            // This must come before makeNodeControl, which reads this.Font and adds rows to
            // pnlMPI, and both are only set up here.
            this.InitializeComponent();

            makeNodeControl(maxnode);
        }

        //MPI node control

        internal CheckBox[] chkMPINode;
        /// <summary>
        /// Parallel to chkMPINode: index i holds the host name for node i+1.
        /// </summary>
        internal TextBox[] txtMPIHost;
        /// <summary>
        /// Process count per node, with the same indexing as chkMPINode and txtMPIHost.
        /// </summary>
        internal NumericUpDown[] nudMPIProcess;

        //Node
        private void makeNodeControl(int maxnode)
        {
            // Row pitch follows the form font: with a font height of 18, rows sit 26 pixels apart,
            // starting at y=30 below the header labels at y=4.
            int rowHeight = this.Font.Height + 8;

            this.chkMPINode = new CheckBox[maxnode];
            this.txtMPIHost = new TextBox[maxnode];
            this.nudMPIProcess = new NumericUpDown[maxnode];

            for (int i = 0; i < maxnode; i++)
            {
                this.chkMPINode[i] = new CheckBox();
                this.txtMPIHost[i] = new TextBox();
                this.nudMPIProcess[i] = new NumericUpDown();

                this.chkMPINode[i].Text = (i + 1).ToString();
                this.nudMPIProcess[i].TextAlign = HorizontalAlignment.Right;
                this.nudMPIProcess[i].Maximum = 10000;
                this.nudMPIProcess[i].Minimum = 1;
                // The first node defaults to 2 processes and the others to 1. The allowed range is
                // 1 to 10000.
                this.nudMPIProcess[i].Value = i == 0 ? 2 : 1;

                int top = 30 + i * rowHeight;

                this.chkMPINode[i].AutoSize = true;
                
                // The check box is shifted 2 pixels down so its text lines up with the taller text
                // box on the same row.
                this.chkMPINode[i].Top = top + 2;
                this.nudMPIProcess[i].Top = this.txtMPIHost[i].Top = top;

                this.chkMPINode[i].Left = 10;
                this.txtMPIHost[i].Left = 60;
                this.txtMPIHost[i].Width = 150;
                // Places the process box just right of the host box: 60 + 150 + 5 = 215.
                this.nudMPIProcess[i].Left = this.txtMPIHost[i].Left + this.txtMPIHost[i].Width + 5;
                this.nudMPIProcess[i].Width = 70;

                // Node 0 starts checked with its row enabled. The other rows start unchecked with
                // host and count disabled.
                this.txtMPIHost[i].Enabled = this.nudMPIProcess[i].Enabled = this.chkMPINode[i].Checked = i == 0;
                // Node 0's check box is disabled, so the localhost row cannot be switched off.
                this.chkMPINode[i].Enabled = i > 0;
                this.txtMPIHost[i].Text = i == 0 ? "localhost" : string.Empty;

                // The handler is attached after Checked is set, so building the rows raises no
                // CheckedChanged events.
                this.chkMPINode[i].CheckedChanged += chkMPINode_CheckedChanged;

                this.pnlMPI.Controls.Add(this.chkMPINode[i]);
                this.pnlMPI.Controls.Add(this.txtMPIHost[i]);
                this.pnlMPI.Controls.Add(this.nudMPIProcess[i]);
            }
        }
        /// <summary>
        /// Finds the row whose check box raised the event by comparing references. It then enables
        /// or disables that row's host and count to match, stopping at the first match.
        /// </summary>
        private void chkMPINode_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chkMPINode.Length; i++)
            {
                if (sender == chkMPINode[i])
                {
                    this.txtMPIHost[i].Enabled = this.nudMPIProcess[i].Enabled = this.chkMPINode[i].Checked;
                    return;
                }
            }
        }

        //Initialize
        private void btnInitialize_Click(object sender, EventArgs e)
        {
            string msg = "すべての設定を初期化します。";
            string cap = "初期化";

            // Nothing is reset unless the user confirms with OK. Setting rbnCPU.Checked raises
            // rbnCPUGPU_CheckedChanged, which re-enables the CPU options and disables the GPU
            // ones.
            if (MessageBox.Show(msg, cap, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                //CPU/GPU
                rbnCPU.Checked = true;
                nudCPUThread.Value = 8;       //CPUスレッド数
                chkCPUnovector.Checked = true;//CPU省メモリー
                chkGPUUM.Checked = false;     //unified memory
                nudGPUDevice.Value = 0;       //GPUデバイス番号
                chkGPUnovector.Checked = true;//GPU省メモリー

                //MPI
                chkMPI.Checked = false;       //MPI使用

                // Unchecking chkMPI above disables grpMPI through its handler. Node 0 keeps its
                // check and host text, and only its count goes back to 2. The loop starts at 1,
                // and unchecking each row fires chkMPINode_CheckedChanged, which disables that
                // row.
                nudMPIProcess[0].Value = 2;
                for (int i = 1; i < this.chkMPINode.Length; i++)
                {
                    chkMPINode[i].Checked = false;
                    txtMPIHost[i].Text = string.Empty;
                    nudMPIProcess[i].Value = 1;
                }

                //Div
                this.nudMPIDivX.Value = this.nudMPIDivY.Value = this.nudMPIDivZ.Value = 1;
            }
        }

        //Help
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Section headings are taken from the controls' current captions, so the help text
            // matches the labels on screen.
            MessageBox.Show(
                "[" + this.grpCPUGPU.Text + "]\n" +
                "CPUで計算するときは[CPU]を、GPUで計算するときは[GPU]をONにしてください。\n\n" +
                "[" + this.rbnCPU.Text + "]\n" +
                "[スレッド数]\nCPUで計算するときのスレッド数を入力してください。物理コア数と論理コア数の間の数値を推奨します。\n" +
                "[" + this.chkCPUnovector.Text + "]\n" +
                "ONにすると使用メモリーが小さくなります。\n" +
                "\n" +
                "[" + this.rbnGPU.Text + "]\n" +
                "[unified memory]\n" +
                "ONにするとunified memory方式で計算します。計算時間はON/OFFでほぼ同じです。\n" +
                "[デバイス番号]\n" +
                "通常0を入力してください。(最も速いGPU)\n" +
                "[" + this.chkGPUnovector.Text + "]\n" +
                "ONにすると使用メモリーが小さくなります。\n" +
                "\n" +
                "[" + this.chkMPI.Text + "]\n" +
                "1台のコンピュータに複数のグラフィックスボードを持っているとき(マルチGPU)は[MPI]をONにしてlocalhostの[プロセス数]にグラフィックスボードの数を入力してください。\n" +
                "1台のコンピュータが複数のCPUまたはCPUコアを持っているときは[スレッド数]と[プロセス数]のどちらを指定しても計算時間と使用メモリーはほぼ同じです。\n" +
                "複数台のコンピュータを用いて計算するときは[MPIの使用方法]を参考にしてください。\n" +
                "[" + this.lblMPIDiv.Text + "]\n" +
                "各プロセスが各領域の計算を担当します。\n" +
                "プロセス数の和と領域分割数の積が一致するように入力してください。一致しないときはX方向のみが総プロセス数で分割されます。\n" +
                "\n" +
                "(注意)\nここの設定はアプリケーション単位で管理され、個々のデータには保存されません。", this.Text);
        }
        /// <summary>
        /// Shows setup steps for running across several computers, titled with the button's own
        /// caption.
        /// </summary>
        private void btnMPIHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "複数のコンピュータで使用する方法\n" +
                "\n" +
                "準備作業\n" +
                "1. 計算に使用するすべてのコンピュータをネットワークで接続します。(高速なネットワーク推奨)\n" +
                "2. すべてのコンピュータに同じアカウントとパスワードを設定します。\n" +
                "3. すべてのコンピュータの同じ絶対パスに4つのファイル ost_mpi.exe, ost_cuda_mpi.exe, msmpi.dll, smpd.exe をコピーします。\n" +
                "\n" +
                "計算\n" +
                "1. ホスト名とプロセス数を適当に設定します。CPUではスレッド数を1とし、プロセス数に物理コア数と論理コア数の間の数値を入力してください。GPUではプロセス数にグラフィックスボードの数を入力してください。\n" +
                "2. すべてのコンピュータでコマンドプロンプトで smpd -p 8677 を実行します。\n" +
                "3. [計算]をクリックします。" , this.btnMPIHelp.Text);
        }

        //CheckedChanged
        private void rbnCPUGPU_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler. Each control group is enabled only while its
            // radio is checked.
            this.nudCPUThread.Enabled = this.chkCPUnovector.Enabled = this.lblCPUThread.Enabled = this.rbnCPU.Checked;
            this.lblGPUDevice.Enabled = this.nudGPUDevice.Enabled = this.chkGPUnovector.Enabled = this.chkGPUUM.Enabled = this.rbnGPU.Checked;
        }

        //MPI使用する
        private void chkMPI_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group disables every child, including the node rows and division
            // boxes. Each row's own Enabled value is left as it was.
            this.grpMPI.Enabled = this.chkMPI.Checked;
        }

        #region デザイナによって生成されたコード

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container if one exists. The base call then disposes the form's
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The initial states here match btnInitialize's defaults: CPU selected, GPU options
        /// disabled, 8 threads, MPI group disabled, and each division count set to 1 (range 1 to
        /// 1024).
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpCPUGPU = new System.Windows.Forms.GroupBox();
            this.chkGPUnovector = new System.Windows.Forms.CheckBox();
            this.chkCPUnovector = new System.Windows.Forms.CheckBox();
            this.nudGPUDevice = new System.Windows.Forms.NumericUpDown();
            this.lblGPUDevice = new System.Windows.Forms.Label();
            this.chkGPUUM = new System.Windows.Forms.CheckBox();
            this.nudCPUThread = new System.Windows.Forms.NumericUpDown();
            this.rbnCPU = new System.Windows.Forms.RadioButton();
            this.rbnGPU = new System.Windows.Forms.RadioButton();
            this.lblCPUThread = new System.Windows.Forms.Label();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnMPIHelp = new System.Windows.Forms.Button();
            this.chkMPI = new System.Windows.Forms.CheckBox();
            this.pnlMPI = new System.Windows.Forms.Panel();
            this.lblNode = new System.Windows.Forms.Label();
            this.lblMPIHost = new System.Windows.Forms.Label();
            this.lblMPIProcess = new System.Windows.Forms.Label();
            this.grpMPI = new System.Windows.Forms.GroupBox();
            this.nudMPIDivZ = new System.Windows.Forms.NumericUpDown();
            this.nudMPIDivY = new System.Windows.Forms.NumericUpDown();
            this.nudMPIDivX = new System.Windows.Forms.NumericUpDown();
            this.lblMPIDivZ = new System.Windows.Forms.Label();
            this.lblMPIDivY = new System.Windows.Forms.Label();
            this.lblMPIDivX = new System.Windows.Forms.Label();
            this.lblMPIDiv = new System.Windows.Forms.Label();
            this.grpCPUGPU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGPUDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCPUThread)).BeginInit();
            this.pnlMPI.SuspendLayout();
            this.grpMPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMPIDivZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMPIDivY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMPIDivX)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(170, 274);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(62, 274);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // grpCPUGPU
            // 
            this.grpCPUGPU.Controls.Add(this.chkGPUnovector);
            this.grpCPUGPU.Controls.Add(this.chkCPUnovector);
            this.grpCPUGPU.Controls.Add(this.nudGPUDevice);
            this.grpCPUGPU.Controls.Add(this.lblGPUDevice);
            this.grpCPUGPU.Controls.Add(this.chkGPUUM);
            this.grpCPUGPU.Controls.Add(this.nudCPUThread);
            this.grpCPUGPU.Controls.Add(this.rbnCPU);
            this.grpCPUGPU.Controls.Add(this.rbnGPU);
            this.grpCPUGPU.Controls.Add(this.lblCPUThread);
            this.grpCPUGPU.Location = new System.Drawing.Point(18, 12);
            this.grpCPUGPU.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grpCPUGPU.Name = "grpCPUGPU";
            this.grpCPUGPU.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grpCPUGPU.Size = new System.Drawing.Size(295, 215);
            this.grpCPUGPU.TabIndex = 4;
            this.grpCPUGPU.TabStop = false;
            this.grpCPUGPU.Text = "CPU/GPU";
            // 
            // chkGPUnovector
            // 
            this.chkGPUnovector.AutoSize = true;
            this.chkGPUnovector.Checked = true;
            this.chkGPUnovector.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGPUnovector.Enabled = false;
            this.chkGPUnovector.Location = new System.Drawing.Point(90, 175);
            this.chkGPUnovector.Name = "chkGPUnovector";
            this.chkGPUnovector.Size = new System.Drawing.Size(185, 27);
            this.chkGPUnovector.TabIndex = 8;
            this.chkGPUnovector.Text = "省メモリー(novector)";
            this.chkGPUnovector.UseVisualStyleBackColor = true;
            // 
            // chkCPUnovector
            // 
            this.chkCPUnovector.AutoSize = true;
            this.chkCPUnovector.Checked = true;
            this.chkCPUnovector.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCPUnovector.Location = new System.Drawing.Point(90, 59);
            this.chkCPUnovector.Name = "chkCPUnovector";
            this.chkCPUnovector.Size = new System.Drawing.Size(185, 27);
            this.chkCPUnovector.TabIndex = 3;
            this.chkCPUnovector.Text = "省メモリー(novector)";
            this.chkCPUnovector.UseVisualStyleBackColor = true;
            // 
            // nudGPUDevice
            // 
            this.nudGPUDevice.Enabled = false;
            this.nudGPUDevice.Location = new System.Drawing.Point(195, 137);
            this.nudGPUDevice.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nudGPUDevice.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudGPUDevice.Name = "nudGPUDevice";
            this.nudGPUDevice.Size = new System.Drawing.Size(70, 30);
            this.nudGPUDevice.TabIndex = 7;
            this.nudGPUDevice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPUDevice
            // 
            this.lblGPUDevice.AutoSize = true;
            this.lblGPUDevice.Enabled = false;
            this.lblGPUDevice.Location = new System.Drawing.Point(87, 141);
            this.lblGPUDevice.Name = "lblGPUDevice";
            this.lblGPUDevice.Size = new System.Drawing.Size(106, 23);
            this.lblGPUDevice.TabIndex = 6;
            this.lblGPUDevice.Text = "デバイス番号:";
            // 
            // chkGPUUM
            // 
            this.chkGPUUM.AutoSize = true;
            this.chkGPUUM.Enabled = false;
            this.chkGPUUM.Location = new System.Drawing.Point(93, 106);
            this.chkGPUUM.Name = "chkGPUUM";
            this.chkGPUUM.Size = new System.Drawing.Size(146, 27);
            this.chkGPUUM.TabIndex = 5;
            this.chkGPUUM.Text = "unified memory";
            this.chkGPUUM.UseVisualStyleBackColor = true;
            // 
            // nudCPUThread
            // 
            this.nudCPUThread.Location = new System.Drawing.Point(195, 25);
            this.nudCPUThread.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nudCPUThread.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.nudCPUThread.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCPUThread.Name = "nudCPUThread";
            this.nudCPUThread.Size = new System.Drawing.Size(70, 30);
            this.nudCPUThread.TabIndex = 2;
            this.nudCPUThread.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCPUThread.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // rbnCPU
            // 
            this.rbnCPU.AutoSize = true;
            this.rbnCPU.Checked = true;
            this.rbnCPU.Location = new System.Drawing.Point(20, 25);
            this.rbnCPU.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.rbnCPU.Name = "rbnCPU";
            this.rbnCPU.Size = new System.Drawing.Size(61, 27);
            this.rbnCPU.TabIndex = 0;
            this.rbnCPU.TabStop = true;
            this.rbnCPU.Text = "CPU";
            this.rbnCPU.UseVisualStyleBackColor = true;
            this.rbnCPU.CheckedChanged += new System.EventHandler(this.rbnCPUGPU_CheckedChanged);
            // 
            // rbnGPU
            // 
            this.rbnGPU.AutoSize = true;
            this.rbnGPU.Location = new System.Drawing.Point(20, 106);
            this.rbnGPU.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.rbnGPU.Name = "rbnGPU";
            this.rbnGPU.Size = new System.Drawing.Size(62, 27);
            this.rbnGPU.TabIndex = 4;
            this.rbnGPU.Text = "GPU";
            this.rbnGPU.UseVisualStyleBackColor = true;
            this.rbnGPU.CheckedChanged += new System.EventHandler(this.rbnCPUGPU_CheckedChanged);
            // 
            // lblCPUThread
            // 
            this.lblCPUThread.AutoSize = true;
            this.lblCPUThread.Location = new System.Drawing.Point(98, 29);
            this.lblCPUThread.Name = "lblCPUThread";
            this.lblCPUThread.Size = new System.Drawing.Size(91, 23);
            this.lblCPUThread.TabIndex = 1;
            this.lblCPUThread.Text = "スレッド数:";
            // 
            // btnInitialize
            // 
            this.btnInitialize.Location = new System.Drawing.Point(62, 324);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(95, 30);
            this.btnInitialize.TabIndex = 2;
            this.btnInitialize.Text = "初期化";
            this.btnInitialize.UseVisualStyleBackColor = true;
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(170, 324);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(95, 30);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "ヘルプ";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnMPIHelp
            // 
            this.btnMPIHelp.Location = new System.Drawing.Point(203, 323);
            this.btnMPIHelp.Name = "btnMPIHelp";
            this.btnMPIHelp.Size = new System.Drawing.Size(132, 30);
            this.btnMPIHelp.TabIndex = 8;
            this.btnMPIHelp.Text = "MPIの使用方法";
            this.btnMPIHelp.UseVisualStyleBackColor = true;
            this.btnMPIHelp.Click += new System.EventHandler(this.btnMPIHelp_Click);
            // 
            // chkMPI
            // 
            this.chkMPI.AutoSize = true;
            this.chkMPI.Location = new System.Drawing.Point(356, 9);
            this.chkMPI.Name = "chkMPI";
            this.chkMPI.Size = new System.Drawing.Size(59, 27);
            this.chkMPI.TabIndex = 5;
            this.chkMPI.Text = "MPI";
            this.chkMPI.UseVisualStyleBackColor = true;
            this.chkMPI.CheckedChanged += new System.EventHandler(this.chkMPI_CheckedChanged);
            // 
            // pnlMPI
            // 
            this.pnlMPI.AutoScroll = true;
            this.pnlMPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMPI.Controls.Add(this.lblNode);
            this.pnlMPI.Controls.Add(this.lblMPIHost);
            this.pnlMPI.Controls.Add(this.lblMPIProcess);
            this.pnlMPI.Location = new System.Drawing.Point(16, 31);
            this.pnlMPI.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlMPI.Name = "pnlMPI";
            this.pnlMPI.Size = new System.Drawing.Size(319, 186);
            this.pnlMPI.TabIndex = 0;
            // 
            // lblNode
            // 
            this.lblNode.AutoSize = true;
            this.lblNode.Location = new System.Drawing.Point(3, 4);
            this.lblNode.Name = "lblNode";
            this.lblNode.Size = new System.Drawing.Size(55, 23);
            this.lblNode.TabIndex = 0;
            this.lblNode.Text = "ノード";
            // 
            // lblMPIHost
            // 
            this.lblMPIHost.AutoSize = true;
            this.lblMPIHost.Location = new System.Drawing.Point(85, 4);
            this.lblMPIHost.Name = "lblMPIHost";
            this.lblMPIHost.Size = new System.Drawing.Size(70, 23);
            this.lblMPIHost.TabIndex = 1;
            this.lblMPIHost.Text = "ホスト名";
            // 
            // lblMPIProcess
            // 
            this.lblMPIProcess.AutoSize = true;
            this.lblMPIProcess.Location = new System.Drawing.Point(207, 4);
            this.lblMPIProcess.Name = "lblMPIProcess";
            this.lblMPIProcess.Size = new System.Drawing.Size(85, 23);
            this.lblMPIProcess.TabIndex = 2;
            this.lblMPIProcess.Text = "プロセス数";
            // 
            // grpMPI
            // 
            this.grpMPI.Controls.Add(this.nudMPIDivZ);
            this.grpMPI.Controls.Add(this.nudMPIDivY);
            this.grpMPI.Controls.Add(this.nudMPIDivX);
            this.grpMPI.Controls.Add(this.lblMPIDivZ);
            this.grpMPI.Controls.Add(this.lblMPIDivY);
            this.grpMPI.Controls.Add(this.lblMPIDivX);
            this.grpMPI.Controls.Add(this.lblMPIDiv);
            this.grpMPI.Controls.Add(this.pnlMPI);
            this.grpMPI.Controls.Add(this.btnMPIHelp);
            this.grpMPI.Enabled = false;
            this.grpMPI.Location = new System.Drawing.Point(336, 12);
            this.grpMPI.Name = "grpMPI";
            this.grpMPI.Size = new System.Drawing.Size(352, 373);
            this.grpMPI.TabIndex = 6;
            this.grpMPI.TabStop = false;
            // 
            // nudMPIDivZ
            // 
            this.nudMPIDivZ.Location = new System.Drawing.Point(90, 326);
            this.nudMPIDivZ.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.nudMPIDivZ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMPIDivZ.Name = "nudMPIDivZ";
            this.nudMPIDivZ.Size = new System.Drawing.Size(70, 30);
            this.nudMPIDivZ.TabIndex = 7;
            this.nudMPIDivZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMPIDivZ.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudMPIDivY
            // 
            this.nudMPIDivY.Location = new System.Drawing.Point(90, 292);
            this.nudMPIDivY.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.nudMPIDivY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMPIDivY.Name = "nudMPIDivY";
            this.nudMPIDivY.Size = new System.Drawing.Size(70, 30);
            this.nudMPIDivY.TabIndex = 5;
            this.nudMPIDivY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMPIDivY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudMPIDivX
            // 
            this.nudMPIDivX.Location = new System.Drawing.Point(90, 258);
            this.nudMPIDivX.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.nudMPIDivX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMPIDivX.Name = "nudMPIDivX";
            this.nudMPIDivX.Size = new System.Drawing.Size(70, 30);
            this.nudMPIDivX.TabIndex = 3;
            this.nudMPIDivX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMPIDivX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMPIDivZ
            // 
            this.lblMPIDivZ.AutoSize = true;
            this.lblMPIDivZ.Location = new System.Drawing.Point(25, 330);
            this.lblMPIDivZ.Name = "lblMPIDivZ";
            this.lblMPIDivZ.Size = new System.Drawing.Size(65, 23);
            this.lblMPIDivZ.TabIndex = 6;
            this.lblMPIDivZ.Text = "Z方向：";
            // 
            // lblMPIDivY
            // 
            this.lblMPIDivY.AutoSize = true;
            this.lblMPIDivY.Location = new System.Drawing.Point(25, 296);
            this.lblMPIDivY.Name = "lblMPIDivY";
            this.lblMPIDivY.Size = new System.Drawing.Size(64, 23);
            this.lblMPIDivY.TabIndex = 4;
            this.lblMPIDivY.Text = "Y方向：";
            // 
            // lblMPIDivX
            // 
            this.lblMPIDivX.AutoSize = true;
            this.lblMPIDivX.Location = new System.Drawing.Point(25, 262);
            this.lblMPIDivX.Name = "lblMPIDivX";
            this.lblMPIDivX.Size = new System.Drawing.Size(65, 23);
            this.lblMPIDivX.TabIndex = 2;
            this.lblMPIDivX.Text = "X方向：";
            // 
            // lblMPIDiv
            // 
            this.lblMPIDiv.AutoSize = true;
            this.lblMPIDiv.Location = new System.Drawing.Point(16, 232);
            this.lblMPIDiv.Name = "lblMPIDiv";
            this.lblMPIDiv.Size = new System.Drawing.Size(85, 23);
            this.lblMPIDiv.TabIndex = 1;
            this.lblMPIDiv.Text = "領域分割数";
            // 
            // frmCalc
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(705, 402);
            this.Controls.Add(this.chkMPI);
            this.Controls.Add(this.grpMPI);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.grpCPUGPU);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "計算設定";
            this.grpCPUGPU.ResumeLayout(false);
            this.grpCPUGPU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGPUDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCPUThread)).EndInit();
            this.pnlMPI.ResumeLayout(false);
            this.pnlMPI.PerformLayout();
            this.grpMPI.ResumeLayout(false);
            this.grpMPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMPIDivZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMPIDivY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMPIDivX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpCPUGPU;
        private System.Windows.Forms.Label lblGPUDevice;
        private System.Windows.Forms.Label lblCPUThread;
        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// The internal controls below hold the chosen settings for other code to read. The private
        /// ones are layout only.
        /// </summary>
        internal NumericUpDown nudGPUDevice;
        internal CheckBox chkGPUUM;
        internal NumericUpDown nudCPUThread;
        internal RadioButton rbnCPU;
        internal RadioButton rbnGPU;
        private Button btnMPIHelp;
        internal CheckBox chkMPI;
        private Panel pnlMPI;
        private Label lblMPIHost;
        private Label lblMPIProcess;
        private Label lblNode;
        internal CheckBox chkCPUnovector;
        internal CheckBox chkGPUnovector;
        private GroupBox grpMPI;
        private Label lblMPIDivZ;
        private Label lblMPIDivY;
        private Label lblMPIDivX;
        private Label lblMPIDiv;
        internal NumericUpDown nudMPIDivZ;
        internal NumericUpDown nudMPIDivY;
        internal NumericUpDown nudMPIDivX;
    }
}
