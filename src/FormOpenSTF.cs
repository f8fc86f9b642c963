/*
 * Runs the main window that edits a simulation setup, saves and loads it as keyword lines, and
 * starts external solver, post-processing and viewer programs on it. Reading goes from a file
 * through ReadFile, or ReadFile_EEM_STF for the older comma-separated layout, into the form's
 * control arrays and the Unit array; WriteFile turns the same controls and units back into lines.
 * The geometry tab shows one unit at a time: LoadUnit copies Unit[iUnit] into its boxes and
 * StoreUnit copies them back, so StoreUnit must run before any write. Lengths are kept in metres
 * in Unit and shown in the unit that iScale selects.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace OpenSTF
{
    /// <summary>
    /// formOpenSTFGUI の概要の説明です
    /// </summary>
    public partial class FormOpenSTF : System.Windows.Forms.Form
    {
        //最大数 (起動時にOpenSTF.iniから読む)
        int MaxMesh = 20, MaxVolt = 10, MaxEpsr = 10, MaxGeometry = 10000, MaxL1d = 10, MaxP2d = 10, MaxNode = 10;
        // The maximum counts chosen in Tool > Option: OpenSTF.ini keeps them for the next start.
        int NextMaxMesh, NextMaxVolt, NextMaxEpsr, NextMaxGeometry, NextMaxL1d, NextMaxP2d, NextMaxNode;

        //物体形状
        Unit_t[] Unit;
        /// <summary>
        /// numUnit counts the units in Unit that the readers filled and that WriteFile walks; iUnit
        /// picks the single unit that the geometry tab shows and that LoadUnit and StoreUnit move
        /// in and out of the boxes.
        /// </summary>
        int numUnit, iUnit;

        //プロット
        Line_t[] Line;
        int NLine, Nx, Ny, Nz;
        double Theta = 60.0, Phi = 30.0, Gfctr = 1.0, Xoffset, Yoffset;
        int Xold, Yold, iXYZ;
        bool MouseDrag;
        double Xcenter, Ycenter, Zcenter, Dspan = 1.0;

        //座標単位 m/mm/um/nm
        readonly double[] dScale = { 1.0, 1e-3, 1e-6, 1e-9 };
        /// <summary>
        /// sScale runs parallel to dScale, which turns a length in the chosen display unit into
        /// metres: index 1 is mm with a factor of 1e-3, so a box showing 5 stands for 0.005 m in
        /// Unit. sScale supplies the label suffix that UpdateUnit puts on captions.
        /// </summary>
        readonly string[] sScale = { "m", "mm", "um", "nm" };
        /// <summary>
        /// Index into dScale and sScale. The options dialog changes it, and UpdateUnit then
        /// rescales every length already on screen.
        /// </summary>
        int iScale = 1;

        /// <summary>
        /// Set from the UI culture and used to choose the language of captions, for example in
        /// UpdateUnit.
        /// </summary>
        bool bJapanese;
        /// <summary>
        /// While false, the solvers are given the -prompt argument. The close check box of the
        /// options dialog sets it.
        /// </summary>
        bool bClose = false;

        //計算設定
        bool bCPU = true, bCPUnovector = true, bGPUUM = false, bGPUnovector = true, bMPI = false;
        /// <summary>
        /// nCPUThread is passed to the CPU solvers as -n. iGPUDevice is passed as -device only when
        /// it is above 0. nMPINode is how many entries of the node arrays RunProcess scans.
        /// </summary>
        int nCPUThread = 8, iGPUDevice = 0, nMPINode = 1;
        /// <summary>
        /// Per-node MPI settings, kept in step index by index: whether the node is used, its host
        /// name and its process count. They start with one local entry, and ResizeNodeArrays sizes
        /// them to MaxNode.
        /// </summary>
        bool[] bMPINode = { true };
        string[] sMPIHost = { "localhost" };
        int[] nMPIProcess = { 2 };
        /// <summary>
        /// Three process counts passed to the MPI solvers after -p; the initial values give "-p 1 1
        /// 1".
        /// </summary>
        int[] nMPIDiv = { 1, 1, 1 };

        // The address of the program's web page: a placeholder until the real one is set.
        string strURL = "https://example.com/OpenSTF/";
        /// <summary>
        /// Settings file in the program folder. ReadIni loads it in the constructor, and WriteIni
        /// saves it whenever the window closes.
        /// </summary>
        string fileIni = Path.Combine(Application.StartupPath, "OpenSTF.ini");
        /// <summary>
        /// Path of the open model; empty means untitled. SetCaption sets it, and Save writes to it.
        /// </summary>
        string fileOst = string.Empty;

        public FormOpenSTF()
        {
            InitializeComponent();
            bJapanese = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja";
            // The maximum counts are read before anything is sized by them.
            ResizeNodeArrays();
            // Unit is sized after this call, so a MaxGeometry read from the settings file decides
            // how many units a model can hold.
            ReadIni();
            (NextMaxMesh, NextMaxVolt, NextMaxEpsr, NextMaxGeometry, NextMaxL1d, NextMaxP2d, NextMaxNode) = (MaxMesh, MaxVolt, MaxEpsr, MaxGeometry, MaxL1d, MaxP2d, MaxNode);
            // Fixed capacity for the model's units. ReadFile throws once a file holds more than
            // this, and ReadFile_EEM_STF stops reading geometry at this count.
            Unit = new Unit_t[MaxGeometry];
            MakeMeshControl();
            MakeVoltControl();
            MakeEpsrControl();
            MakeL1dControl();
            MakeP2dControl();
            // This fills the shape and contour lists that Initialize selects from.
            SetLanguage();
            Initialize();
        }

        //ノードの配列をMaxNodeに合わせる (設定済みのノードは残る)
        private void ResizeNodeArrays()
        {
            // Array.Resize keeps the leading entries. Growing adds unused nodes (false, null, 0),
            // and shrinking drops the last nodes.
            Array.Resize(ref bMPINode, MaxNode);
            Array.Resize(ref sMPIHost, MaxNode);
            Array.Resize(ref nMPIProcess, MaxNode);
        }

        //新規作成
        private void mnuNew_Click(object sender, EventArgs e)
        {
            // Resets the form through the same Initialize that OpenFile runs before it reads.
            Initialize();
        }

        //開く
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "OpenSTF (*.ost)|*.ost|all files (*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // OpenFile picks the reader by the file's first line.
                OpenFile(openFileDialog.FileName);
            }
        }

        private void OpenFile(string path)
        {
            // Clearing first matters because both readers only set the rows and keys that are
            // present in the file. Without it, rows of the previous model would stay filled and be
            // saved again.
            Initialize();
            string header;
            // Only the first line is read here to choose the format; the chosen reader opens the
            // file again from its start. An empty file gives a null header, which takes the
            // ReadFile branch and is reported there as not being data of this kind.
            using (StreamReader reader = new StreamReader(path))
            {
                header = reader.ReadLine();
            }
            // An imported EEM-STF file stays untitled, so only Save As writes it.
            if (header == "EEM-STF")
            {
                ReadFile_EEM_STF(path);
            }
            else if (ReadFile(path))
            {
                // Only a complete read makes this path the Save target. After a failed read, the
                // values set before the error stay in the form.
                SetCaption(path);
                mnuSave.Enabled = true;
            }
            // The geometry tab's lists and the first unit are loaded, so that saving at once
            // writes the same units back, and the drawing shows the model that was read.
            UpdateVoltList();
            UpdateEpsrList();
            LoadUnit();
            MakeLineData();
            PlotGeometry();
        }

        //上書き保存
        private void mnuSave_Click(object sender, EventArgs e)
        {
            // StoreUnit copies the geometry boxes into Unit[iUnit] first; otherwise edits to the
            // shown unit would be missing from the file. If a box does not parse, StoreUnit
            // reports it, the unit keeps its old coordinates and name, and the file is still
            // written.
            StoreUnit(); //unit
            WriteFile(fileOst);
        }

        //名前を付けて保存
        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "OpenSTF (*.ost)|*.ost";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // SetCaption has to run before mnuSave_Click because it sets fileOst, the path
                // that the save writes to.
                SetCaption(saveFileDialog.FileName);
                mnuSave.Enabled = true;
                mnuSave_Click(sender, e);
            }
        }

        //終了
        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormOpenSTF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // mnuExit_Click's Close raises this event too, so WriteIni runs however the window is
            // closed.
            WriteIni();
        }

        private void FormOpenSTF_Resize(object sender, EventArgs e)
        {
            // A minimized window has almost no client area, so sizes taken from it would be zero
            // or less. The layout waits until the window is restored.
            if (WindowState == FormWindowState.Minimized) return;
            // The tab control is docked to the bottom, below the menu and the buttons (81 pixels
            // as designed), and the picture fills its page to the right and below.
            tabControl.Height = ClientSize.Height - 81;
            // The picture keeps a 5-pixel margin inside the page area: with a display rectangle
            // 800 wide and the picture at left 12, the width is 800 - 12 - 5 = 783.
            picGeometry.Width = tabControl.DisplayRectangle.Width - picGeometry.Left - 5;
            picGeometry.Height = tabControl.DisplayRectangle.Height - picGeometry.Top - 5;
            PlotGeometry();
        }

        //キャプションと開いているファイル
        private void SetCaption(string path)
        {
            fileOst = path;
            // An untitled model shows the product name alone. Otherwise the file name without its
            // folder comes first, as in "model.ost - " followed by the product name.
            this.Text = (path == string.Empty) ? Application.ProductName : Path.GetFileName(path) + " - " + Application.ProductName;
        }

        //-----
        //EEM-STF_File_Format の使用
        //-----
        /// <summary>
        /// EEM-STFデータファイルの読み込み
        /// </summary>
        /// <param name="path"></param>
        private void ReadFile_EEM_STF(string path)
        {
            // A missing file returns without a message and leaves the form as OpenFile's
            // Initialize set it.
            if (!File.Exists(path))
            {
                return;
            }

            //ファイルの読み込み
            using (StreamReader reader = new StreamReader(path))
            {
                // The layout is line based: the header, a comment line that is skipped, the title,
                // then the MESH, MATERIAL, GEOMETRY, CHARGE and SOLVER sections in that order,
                // each opened by its keyword line. Any mismatch or parse error jumps to the catch,
                // and the values read up to that point stay in the form.
                try
                {

                //ヘッダ
                if (reader.ReadLine() != "EEM-STF")
                {
                    throw new Exception("Not EEM-STF data.");
                }
                //コメント
                reader.ReadLine();
                //タイトル
                txtTitle.Text = reader.ReadLine();

                //====MESH====
                if (reader.ReadLine() != "====MESH====")
                {
                    throw new Exception("MESH keyword.");
                }
                string sLine;
                //X
                int XN = int.Parse(reader.ReadLine());
                // For an axis with N sections, one line lists the N+1 boundary positions and the
                // next line lists the N division counts, for example N = 2 with "0,0.01,0.02" and
                // "10,20". Each position goes through FromM before it is shown. A count above the
                // number of boxes ends in an index exception that the catch reports.
                string[] xs = reader.ReadLine().Split(',');
                for (int i = 0; i <= XN; i++)
                {
                    txtXsection[i].Text = FromM(xs[i]);
                }
                xs = reader.ReadLine().Split(',');
                for (int i = 0; i < XN; i++)
                {
                    // A division that does not parse, or one outside the control's Minimum to
                    // Maximum range, throws and ends the whole read.
                    nudXdivision[i].Value = int.Parse(xs[i]);
                }
                //Y
                int YN = int.Parse(reader.ReadLine());
                xs = reader.ReadLine().Split(',');
                for (int i = 0; i <= YN; i++)
                {
                    txtYsection[i].Text = FromM(xs[i]);
                }
                xs = reader.ReadLine().Split(',');
                for (int i = 0; i < YN; i++)
                {
                    nudYdivision[i].Value = int.Parse(xs[i]);
                }
                //Z
                int ZN = int.Parse(reader.ReadLine());
                xs = reader.ReadLine().Split(',');
                for (int i = 0; i <= ZN; i++)
                {
                    txtZsection[i].Text = FromM(xs[i]);
                }
                xs = reader.ReadLine().Split(',');
                for (int i = 0; i < ZN; i++)
                {
                    nudZdivision[i].Value = int.Parse(xs[i]);
                }

                //=== MATERIAL ===
                if (reader.ReadLine() != "====MATERIAL====")
                {
                    throw new Exception("MATERIAL keyword.");
                }

                int epsr = 0, volt = 0;
                // Material lines are "1,value,name" for an epsr row and "2,value,name" for a volt
                // row, and they fill rows in order. The first line that is neither ends the list
                // and is consumed here. One such line must therefore come between the last
                // material and the GEOMETRY keyword.
                while ((sLine = reader.ReadLine()) != null)
                {
                    string[] s = sLine.Split(',');
                    if (s[0] == "1" && s.Length > 2) //epsr
                    {
                        if (epsr >= MaxEpsr)
                        {
                            throw new Exception("too many epsr.");
                        }
                        chkEpsrNo[epsr].Checked = true;
                        txtEpsr1[epsr].Text = s[1];
                        txtEpsr2[epsr].Text = s[2];
                        epsr++;
                    }
                    else if (s[0] == "2" && s.Length > 2) //volt
                    {
                        if (volt >= MaxVolt)
                        {
                            throw new Exception("too many volt.");
                        }
                        chkVoltNo[volt].Checked = true;
                        txtVolt1[volt].Text = s[1];
                        txtVolt2[volt].Text = s[2];
                        volt++;
                    }
                    else break;
                }

                //=== GEOMETRY ===
                if (reader.ReadLine() != "====GEOMETRY====")
                {
                    throw new Exception("GEOMETRY keyword.");
                }

                int geo = 0;
                // Each unit line holds the type, the id, the shape, fields 3 to 8 as coordinates,
                // and the name. Reading stops at a line with two or fewer fields, which is
                // consumed, or once MaxGeometry units are stored. Lines with another shape code or
                // fewer than ten fields are passed over.
                while ((sLine = reader.ReadLine()) != null)
                {
                    string[] s = sLine.Split(',');
                    if (s.Length <= 2 || geo >= MaxGeometry)
                    {
                        break;
                    }
                    //UNIT_SOURCE=1, UNIT_GEOMETRY=2
                    int utype, pid, shape;
                    // TryParse leaves 0 for a field that does not parse. A bad shape field
                    // therefore makes the line skipped below, and a bad id gives pid 0, which
                    // WriteFile later leaves out.
                    int.TryParse(s[0], out utype);
                    int.TryParse(s[1], out pid);
                    int.TryParse(s[2], out shape);
                    //SHAPE_CUBE=1, SHAPE_SPHERE=2, SHAPE_FILM_XY=11, SHAPE_FILM_YZ=12, SHAPE_FILM_ZX=13
                    if (shape == 1 || shape == 2 || shape == 11 || shape == 12 || shape == 13) 
                    {
                        if (s.Length > 9)
                        {
                            Unit_t u = new Unit_t();
                            // The two type codes swap on import: 1 in the file becomes 2 here, and
                            // any other value becomes 1.
                            u.utype = (utype == 1 ? 2 : 1);
                            u.pid = pid;
                            u.shape = shape;
                            // The file gives fields 3 to 5 and then 6 to 8, while g interleaves
                            // them into the pairs (g[0],g[1]), (g[2],g[3]) and (g[4],g[5]) that
                            // LoadUnit shows as the a and b boxes of rows 0 to 2. For example,
                            // coordinates "0,0,0,1,2,3" give g = {0,1,0,2,0,3}.
                            double.TryParse(s[3], out u.g[0]);
                            double.TryParse(s[4], out u.g[2]);
                            double.TryParse(s[5], out u.g[4]);
                            double.TryParse(s[6], out u.g[1]);
                            double.TryParse(s[7], out u.g[3]);
                            double.TryParse(s[8], out u.g[5]);
                            // Only field 9 becomes the name; any later fields are ignored.
                            u.name = s[9];
                            Unit[geo] = u;
                            geo++;
                        }
                    }
                }
                // numUnit is set once, after the loop, to the number of units actually stored.
                numUnit = geo;

                //=== CHARGE ===
                if (reader.ReadLine() != "====CHARGE====")
                {
                    throw new Exception("CHARGE keyword.");
                }
                // The charge list is only skipped: its count line says how many following lines to
                // pass over.
                int cc = int.Parse(reader.ReadLine());
                for (int j = 0; j < cc; j++)
                {
                    reader.ReadLine();
                }

                //=== SOLVER ===
                if (reader.ReadLine() != "====SOLVER====")
                {
                    throw new Exception("SOLVER keyword.");
                }
                // Solver values are applied only when the line starts with 2 and has at least five
                // fields, in the order txtConverg, nudMaxIter, nudNout, txtOmega. Any other first
                // field leaves them as they were.
                String[] sxs = reader.ReadLine().Split(',');
                if (sxs[0] == "2" && sxs.Length > 4) //VOS=2
                {
                    txtConverg.Text = sxs[1];
                    nudMaxIter.Value = int.Parse(sxs[2]);
                    nudNout.Value = int.Parse(sxs[3]);
                    txtOmega.Text = sxs[4];
                }
                }
                catch (Exception ex)
                {
                    // Shows only the message. The title and the values read before the error stay,
                    // and OpenFile still goes on to load the unit lists and the drawing.
                    MessageBox.Show(ex.Message, "readFile_EEM_STF");
                }

            }
        }

        /// <summary>
        /// .ostファイル読み込み
        /// </summary>
        /// <param name="path"></param>
        /// <returns>true when the whole file was read</returns>
        private bool ReadFile(string path)
        {
            // bRead becomes true only when the loop ends, at the end of the file or at an end
            // line, without an exception. OpenFile uses it to decide whether this file becomes the
            // Save target.
            bool bRead = false;
            this.Cursor = Cursors.WaitCursor;
            using (StreamReader reader = new StreamReader(path))
            {
                try
                {

                //バージョン情報
                string[] ver = (reader.ReadLine() ?? string.Empty).Split(' ');
                // The first line must be three space-separated words: the program's name and two
                // version numbers. A missing first line becomes an empty string, so it fails here
                // with this message rather than with a null error.
                if (ver.Length != 3 || ver[0] != "OpenSTF")
                {
                    throw new Exception("Not OpenSTF data.");
                }
                // utils.oldGeometry converts the shapes of files older than version 17.
                int version = 10 * int.Parse(ver[1]) + int.Parse(ver[2]);

                // Row counters for each list key: every matching line fills the next row, so
                // repeated keys stack up. Keys that set single values, such as title and solver,
                // simply keep the values of their last line.
                int volt = 0, epsr = 0, geo = 0, l1d = 0, p2d = 0;
                string sLine;
                while ((sLine = reader.ReadLine()) != null)
                {
                    // Lines are "keyword = values". Comment lines start with "#", and keywords
                    // that are not listed below are skipped.
                    if (sLine.StartsWith("#"))
                    {
                        continue;
                    }
                    // The key is the text before the first '=' and the value is everything after
                    // it, both trimmed. A line without '=' becomes a key with an empty value, and
                    // a blank line gives an empty key that no case matches. For "xmesh = 0 10
                    // 0.01", s holds "0", "10" and "0.01", and runs of spaces give no empty parts.
                    int k = sLine.IndexOf('=');
                    string key = (k < 0 ? sLine : sLine.Substring(0, k)).Trim();
                    string value = (k < 0) ? string.Empty : sLine.Substring(k + 1).Trim();
                    string[] s = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // Nothing after an end line is read, so any text written there is ignored.
                    if (key == "end")
                    {
                        break;
                    }
                    switch (key)
                    {
                        //タイトル
                        case "title":
                            txtTitle.Text = value;
                            break;
                        //メッシュ
                        case "xmesh":
                            ReadMesh(s, txtXsection, nudXdivision);
                            break;
                        case "ymesh":
                            ReadMesh(s, txtYsection, nudYdivision);
                            break;
                        case "zmesh":
                            ReadMesh(s, txtZsection, nudZdivision);
                            break;
                        //電圧設定
                        case "volt":
                            // ReadRow receives the whole value rather than s, so a name that
                            // contains several spaces keeps them.
                            ReadRow(value, ref volt, chkVoltNo, txtVolt1, txtVolt2, "volt");
                            break;
                        //比誘電率
                        case "epsr":
                            ReadRow(value, ref epsr, chkEpsrNo, txtEpsr1, txtEpsr2, "epsr");
                            break;
                        //Unit
                        case "geometry":
                            {
                                // A unit beyond the array's capacity stops the read with a message
                                // instead of being dropped quietly.
                                if (geo >= MaxGeometry)
                                {
                                    throw new Exception("too many geometry.");
                                }
                                Unit_t u = new Unit_t();
                                // The layout WriteFile writes is type, id, shape, the shape's
                                // values and then the name. Too few parts or a part that is not a
                                // number throws and ends the read.
                                u.utype = int.Parse(s[0]);
                                u.pid = int.Parse(s[1]);
                                int shape = int.Parse(s[2]);
                                // As WriteFile writes them, the two-digit shapes carry eight values
                                // and the others six; the name is the rest of the line.
                                int ng = (shape == 31 || shape == 32 || shape == 33 || shape == 41 || shape == 42 || shape == 43 || shape == 51 || shape == 52 || shape == 53) ? 8 : 6;
                                for (int i = 0; i < ng; i++)
                                {
                                    u.g[i] = double.Parse(s[3 + i]);
                                }
                                // oldGeometry may rewrite g and reports a replacement shape code
                                // through newshape. A result of 0 or less keeps the code from the
                                // file.
                                int newshape;
                                utils.oldGeometry(version, shape, out newshape, ref u.g);
                                u.shape = (newshape > 0) ? newshape : shape;
                                // The name is every part after the values, joined by single
                                // spaces. For example, "geometry = 2 1 1 0 1 0 1 0 1 my  box"
                                // gives the name "my box", and a line with no parts left gives an
                                // empty name.
                                u.name = string.Join(" ", s, 3 + ng, s.Length - 3 - ng);
                                Unit[geo++] = u;
                                // numUnit follows each stored unit, so after a failed read it
                                // still counts the units read so far.
                                numUnit = geo;
                            }
                            break;
                        //ソルバー
                        case "solver":
                            // Parts are read in the order txtOmega, nudMaxIter, nudNout,
                            // txtConverg, which is the order of the solver line WriteFile writes
                            // and differs from the older format's order.
                            txtOmega.Text = s[0];
                            nudMaxIter.Value = int.Parse(s[1]);
                            nudNout.Value = int.Parse(s[2]);
                            txtConverg.Text = s[3];
                            break;
                        case "plotiter":
                            chkPlotIter.Checked = (s[0] == "1");
                            break;
                        //1次元プロット
                        case "plot1d":
                            if (l1d >= MaxL1d)
                            {
                                throw new Exception("too many plot1d.");
                            }
                            chkL1dNo[l1d].Checked = true;
                            cboL1dComp[l1d].SelectedItem = s[0];
                            cboL1dDir[l1d].SelectedItem = s[1];
                            txtL1dP1[l1d].Text = FromM(s[2]);
                            txtL1dP2[l1d].Text = FromM(s[3]);
                            l1d++;
                            break;
                        case "1ddb":
                            chkL1dScaledB.Checked = (s[0] == "1");
                            break;
                        case "1dscale":
                            // WriteFile writes a 1dscale line only when the scale box was
                            // unchecked, so the line's presence alone clears the box. 2dscale and
                            // 2dzoom work the same way, and the third value of 2dscale is not
                            // read.
                            chkL1dScale.Checked = false;
                            txtL1dScaleMin.Text = s[0];
                            txtL1dScaleMax.Text = s[1];
                            nudL1dScaleDiv.Value = int.Parse(s[2]);
                            break;
                        case "1dlog":
                            chkL1dLog.Checked = (s[0] == "1");
                            break;
                        //2次元プロット
                        case "plot2d":
                            if (p2d >= MaxP2d)
                            {
                                throw new Exception("too many plot2d.");
                            }
                            chkP2dNo[p2d].Checked = true;
                            cboP2dComp[p2d].SelectedItem = s[0];
                            cboP2dDir[p2d].SelectedItem = s[1];
                            txtP2dP0[p2d].Text = FromM(s[2]);
                            p2d++;
                            break;
                        //表示オプション
                        case "2dfigure":
                            chkP2dFigure0.Checked = (s[0] == "1");
                            chkP2dFigure1.Checked = (s[1] == "1");
                            break;
                        case "2ddb":
                            chkP2dScaledB.Checked = (s[0] == "1");
                            break;
                        case "2dscale":
                            chkP2dScale.Checked = false;
                            txtP2dScaleMin.Text = s[0];
                            txtP2dScaleMax.Text = s[1];
                            break;
                        case "2dcontour":
                            // The file holds the index into the contour list, so it depends on
                            // that list's order. An index outside the list throws and ends the
                            // read.
                            cboP2dContour.SelectedIndex = int.Parse(s[0]);
                            break;
                        case "2dobject":
                            chkP2dObject0.Checked = (s[0] == "1");
                            chkP2dObject1.Checked = (s[1] == "1");
                            break;
                        //ズーム
                        case "2dzoom":
                            chkP2dZoom.Checked = true;
                            txtP2dZoom0.Text = FromM(s[0]);
                            txtP2dZoom1.Text = FromM(s[1]);
                            txtP2dZoom2.Text = FromM(s[2]);
                            txtP2dZoom3.Text = FromM(s[3]);
                            break;
                        case "2dlog":
                            chkP2dLog.Checked = (s[0] == "1");
                            break;
                    }
                }
                bRead = true;

                }
                catch (Exception ex)
                {
                    // The message box is titled with the method name. The file stays partly
                    // applied, and bRead stays false.
                    MessageBox.Show(ex.Message, "ReadFile");
                }
            }
            this.Cursor = Cursors.Default;
            return bRead;
        }

        //メッシュ: x0 n1 x1 n2 x2 ...
        private void ReadMesh(string[] s, TextBox[] section, NumericUpDown[] division)
        {
            // s holds x0 n1 x1 n2 x2 and so on, 2k+1 parts for k sections, so half the length
            // rounded down is the section count. For example, five parts give two sections.
            if (s.Length / 2 > MaxMesh)
            {
                throw new Exception("too many mesh sections.");
            }
            // An empty value leaves s without parts, so s[0] throws and the caller's catch reports
            // it.
            section[0].Text = FromM(s[0]);
            // Each pass takes a division and the position after it. With the parts 0 10 0.01 5
            // 0.02, pass 0 uses 10 and 0.01 and pass 1 uses 5 and 0.02. A trailing division with
            // no position after it is ignored.
            for (int i = 0; 2 * i + 2 < s.Length; i++)
            {
                division[i].Value = int.Parse(s[2 * i + 1]);
                section[i + 1].Text = FromM(s[2 * i + 2]);
            }
        }

        //電圧/比誘電率: 値 名前
        private void ReadRow(string value, ref int n, CheckBox[] chk, TextBox[] txt1, TextBox[] txt2, string keyword)
        {
            // The limit is the length of the row's check box array. n is the caller's counter,
            // advanced through ref so that the next line of the same key fills the next row.
            if (n >= chk.Length)
            {
                throw new Exception("too many " + keyword + ".");
            }
            // Splitting into at most two parts keeps the name whole: "1.5 inner plate" gives the
            // value "1.5" and the name "inner plate". A value with no name leaves the name box
            // empty.
            string[] s = value.Split(new char[] { ' ' }, 2);
            chk[n].Checked = true;
            txt1[n].Text = s[0];
            txt2[n].Text = (s.Length > 1) ? s[1] : string.Empty;
            n++;
        }

        /// <summary>
        /// .ostファイル書き込み
        /// </summary>
        /// <param name="path"></param>
        /// <returns>true when the whole file was written</returns>
        private bool WriteFile(string path)
        {
            // bWritten is set only after the using block has closed the writer, so a failure while
            // flushing also leaves it false. RunProcess starts no program when it is false.
            bool bWritten = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (StreamWriter writer = new StreamWriter(path))
                {

                //バージョン情報
                Version ver = new Version(Application.ProductVersion);
                writer.WriteLine("OpenSTF {0} {1}", ver.Major, ver.Minor);

                //タイトル
                if (txtTitle.Text != string.Empty)
                {
                    // An empty title is not written, and on reading the title box then keeps its
                    // value from before the read.
                    writer.WriteLine("title = " + txtTitle.Text);
                }
                //メッシュ
                if (txtXsection[0].Text != string.Empty && txtXsection[1].Text != string.Empty)
                {
                    // An axis is written only when its first two position boxes are filled.
                    // Sections are added in order up to the first empty box, so boxes after a gap
                    // are not saved. Positions 0, 10, 20 with divisions 5 and 4 give "xmesh = a 5
                    // b 4 c", where a, b and c are the ToM forms of the positions.
                    string xs = "xmesh = " + ToM(txtXsection[0].Text);
                    for (int i = 0; i < MaxMesh; i++)
                    {
                        if (txtXsection[i + 1].Text == string.Empty)
                        {
                            break;
                        }
                        xs += " " + nudXdivision[i].Value.ToString() + " " + ToM(txtXsection[i + 1].Text);
                    }
                    writer.WriteLine(xs);
                }
                if (txtYsection[0].Text != string.Empty && txtYsection[1].Text != string.Empty)
                {
                    string ys = "ymesh = " + ToM(txtYsection[0].Text);
                    for (int i = 0; i < MaxMesh; i++)
                    {
                        if (txtYsection[i + 1].Text == string.Empty)
                        {
                            break;
                        }
                        ys += " " + nudYdivision[i].Value.ToString() + " " + ToM(txtYsection[i + 1].Text);
                    }
                    writer.WriteLine(ys);
                }
                if (txtZsection[0].Text != string.Empty && txtZsection[1].Text != string.Empty)
                {
                    string zs = "zmesh = " + ToM(txtZsection[0].Text);
                    for (int i = 0; i < MaxMesh; i++)
                    {
                        if (txtZsection[i + 1].Text == string.Empty)
                        {
                            break;
                        }
                        zs += " " + nudZdivision[i].Value.ToString() + " " + ToM(txtZsection[i + 1].Text);
                    }
                    writer.WriteLine(zs);
                }

                //電圧設定
                string[] voltlist = new string[MaxVolt];
                // Only the n rows that GetVoltList collects are written, one volt line each.
                // ReadRow reads each line back into the next free row.
                int n = GetVoltList(voltlist);
                for (int i = 0; i < n; i++)
                {
                    writer.WriteLine("volt = " + voltlist[i]);
                }
                //比誘電率
                string[] epsrlist = new string[MaxEpsr];
                n = GetEpsrList(epsrlist);
                for (int i = 0; i < n; i++)
                {
                    writer.WriteLine("epsr = " + epsrlist[i]);
                }

                //Unit
                //UNIT_SOURCE=1, UNIT_GEOMETRY=2
                //rectangle(1)/ellipsoid(2)/cylinder(11-13)/pillar(31-33)/pyramid(41-43)/cone(51-53)
                for (int i = 0; i < numUnit; i++)
                {
                    // Units whose type or id is 0 or less are left out, for example a unit stored
                    // while no type item was selected. A saved model can therefore hold fewer
                    // units than numUnit.
                    if (Unit[i].utype > 0 && Unit[i].pid > 0)
                    {
                        int shape = Unit[i].shape;
                        string s = " ";
                        // Six values are always written, and two more for the shape codes 31 to
                        // 53. This is the same split ReadFile uses to find where the name starts.
                        string sg = Unit[i].g[0].ToString() + s + Unit[i].g[1].ToString() + s + Unit[i].g[2].ToString() + s + Unit[i].g[3].ToString() + s + Unit[i].g[4].ToString() + s + Unit[i].g[5].ToString();
                        if (shape == 31 || shape == 32 || shape == 33 || shape == 41 || shape == 42 || shape == 43 || shape == 51 || shape == 52 || shape == 53)
                        {
                            sg += s + Unit[i].g[6].ToString() + s + Unit[i].g[7].ToString();
                        }
                        // The name goes last, so it may contain spaces. An empty name leaves a
                        // trailing space, which ReadFile's split removes.
                        writer.WriteLine("geometry = " + Unit[i].utype.ToString() + s + Unit[i].pid.ToString() + s + shape.ToString() + s + sg + s + Unit[i].name);
                    }
                }
                // Because this line starts with #, ReadFile's comment check skips it.
                writer.WriteLine("#plot3dgeom = 1");

                //ソルバー
                writer.WriteLine("solver = " + txtOmega.Text + " " + nudMaxIter.Value.ToString() + " " + nudNout.Value.ToString() + " " + txtConverg.Text);
                if (chkPlotIter.Checked)
                {
                    writer.WriteLine("plotiter = 1");
                }

                //1次元プロット
                int number = 0;
                // number counts the checked rows, including those with an empty field that are not
                // written. The shared 1D options follow only when number is above zero.
                for (int i = 0; i < lblL1dNo.Length; i++)
                {
                    if (chkL1dNo[i].Checked)
                    {
                        string comp = cboL1dComp[i].SelectedItem.ToString();
                        string dir = cboL1dDir[i].SelectedItem.ToString();
                        string p1 = txtL1dP1[i].Text;
                        string p2 = txtL1dP2[i].Text;
                        if (comp != string.Empty && dir != string.Empty && p1 != string.Empty && p2 != string.Empty)
                        {
                            writer.WriteLine("plot1d = " + comp + " " + dir + " " + ToM(p1) + " " + ToM(p2));
                        }
                        number++;
                    }
                }
                if (number > 0)
                {
                    writer.WriteLine("1ddb = {0}", chkL1dScaledB.Checked ? "1" : "0");
                    if (!chkL1dScale.Checked)
                    {
                        // Written only for a manual scale, that is, with the box unchecked.
                        // ReadFile unchecks the box when it meets this line.
                        writer.WriteLine("1dscale = {0} {1} {2}", txtL1dScaleMin.Text, txtL1dScaleMax.Text, nudL1dScaleDiv.Value);
                    }
                    writer.WriteLine("1dlog = {0}", chkL1dLog.Checked ? "1" : "0");
                }

                //2次元プロット
                number = 0;
                for (int i = 0; i < lblP2dNo.Length; i++)
                {
                    if (chkP2dNo[i].Checked)
                    {
                        string comp = cboP2dComp[i].SelectedItem.ToString();
                        string dir = cboP2dDir[i].SelectedItem.ToString();
                        string p0 = txtP2dP0[i].Text;
                        if (comp != string.Empty && dir != string.Empty && p0 != string.Empty)
                        {
                            writer.WriteLine("plot2d = " + comp + " " + dir + " " + ToM(p0));
                        }
                        number++;
                    }
                }
                if (number > 0)
                {
                    //表示オプション
                    writer.WriteLine("2dfigure = {0} {1}", chkP2dFigure0.Checked ? 1 : 0, chkP2dFigure1.Checked ? 1 : 0);
                    writer.WriteLine("2ddb = {0}", chkP2dScaledB.Checked ? 1 : 0);
                    if (!chkP2dScale.Checked)
                    {
                        // The third value is always 10; ReadFile reads only the first two.
                        writer.WriteLine("2dscale = {0} {1} {2}", txtP2dScaleMin.Text, txtP2dScaleMax.Text, 10);
                    }
                    writer.WriteLine("2dcontour = {0}", cboP2dContour.SelectedIndex);
                    writer.WriteLine("2dobject = {0} {1}", chkP2dObject0.Checked ? 1 : 0, chkP2dObject1.Checked ? 1 : 0);
                    //ズーム
                    if (chkP2dZoom.Checked)
                    {
                        writer.WriteLine("2dzoom = {0} {1} {2} {3}", ToM(txtP2dZoom0.Text), ToM(txtP2dZoom1.Text), ToM(txtP2dZoom2.Text), ToM(txtP2dZoom3.Text));
                    }

                    writer.WriteLine("2dlog = {0}", chkP2dLog.Checked ? "1" : "0");
                }
                // ReadFile stops reading at this line.
                writer.WriteLine("end");

                }
                bWritten = true;
            }
            catch (Exception ex)
            {
                // A failure anywhere, including while creating the file, is shown here and the
                // method returns false. Lines written before the failure stay in the file.
                MessageBox.Show(ex.Message, "WriteFile");
            }
            // Opening the file is inside the try too, so the cursor is also restored after a
            // failure.
            this.Cursor = Cursors.Default;
            return bWritten;
        }

        //unit load
        private void LoadUnit()
        {
            try
            {
                ShowUnitNumber();
                // UNIT_SOURCE = 1, UNIT_GEOMETRY = 2
                if (Unit[iUnit].pid > 0)
                {
                    // Type 1 uses the first radio button and combo, and type 2 uses the second.
                    // The id selects a one-based item capped at the last one: id 5 with three
                    // items selects index 2. With an id of 0 or less, the type controls are left
                    // as they were.
                    if (Unit[iUnit].utype == 1)
                    {
                        rbnGeometryType0.Checked = true;
                        cboGeometryType0.SelectedIndex = Math.Min(Unit[iUnit].pid - 1, cboGeometryType0.Items.Count - 1);
                    }
                    else if (Unit[iUnit].utype == 2)
                    {
                        rbnGeometryType1.Checked = true;
                        cboGeometryType1.SelectedIndex = Math.Min(Unit[iUnit].pid - 1, cboGeometryType1.Items.Count - 1);
                    }
                }
                //rectangle(1)/ellipsoid(2)/cylinder(11-13)/pillar(31-33)/pyramid(41-43)/cone(51-53)
                int shape = Unit[iUnit].shape;
                // This maps the shape code back to a combo index: 1→0, 2→1, 1x→2, 3x→3, 4x→4,
                // 5x→5. An unknown code shows as rectangle (0).
                cboGeometryShape.SelectedIndex = shape == 1 ? 0 :
                                shape == 2 ? 1 :
                                (shape == 11 || shape == 12 || shape == 13) ? 2 :
                                (shape == 31 || shape == 32 || shape == 33) ? 3 :
                                (shape == 41 || shape == 42 || shape == 43) ? 4 :
                                (shape == 51 || shape == 52 || shape == 53) ? 5 :
                                0;
                //方向
                cboGeometryDirection.SelectedIndex =
                            (shape == 11 || shape == 31 || shape == 41 || shape == 51) ? 0 :
                            (shape == 12 || shape == 32 || shape == 42 || shape == 52) ? 1 :
                            (shape == 13 || shape == 33 || shape == 43 || shape == 53) ? 2 : 0;

                // Stored values are in metres and are shown in the current unit: 0.005 m with mm
                // selected (factor 1e-3) shows as 5.
                double s = dScale[iScale]; //scale
                string[] p = new string[] { "0", "0", "0", "0", "0", "0", "0", "0" };
                // All eight values are formatted even for six-value shapes. Those shapes leave
                // boxes 3a and 3b as they were.
                for (int i = 0; i < p.Length; i++)
                {
                    p[i] = (Unit[iUnit].g[i] / s).ToString();
                }

                // Rectangle, ellipsoid and the 11 to 13 codes fill rows 0 to 2 from the pairs in
                // g. An unknown shape code fills no coordinate boxes at all.
                if (shape == 1 || shape == 2 || shape == 11 || shape == 12 || shape == 13)
                {
                    txtGeometry0a.Text = p[0];
                    txtGeometry0b.Text = p[1];
                    txtGeometry1a.Text = p[2];
                    txtGeometry1b.Text = p[3];
                    txtGeometry2a.Text = p[4];
                    txtGeometry2b.Text = p[5];
                }
                else if (shape == 31 || shape == 32 || shape == 33)
                {
                    // This is the inverse of the pillar order in StoreUnit (g[5]→1b,
                    // g[3]→2a, g[6]→2b, g[4]→3a). Keep the two in step or values will move between
                    // boxes on every load and store.
                    txtGeometry0a.Text = p[0];
                    txtGeometry0b.Text = p[1];
                    txtGeometry1a.Text = p[2];
                    txtGeometry1b.Text = p[5];
                    txtGeometry2a.Text = p[3];
                    txtGeometry2b.Text = p[6];
                    txtGeometry3a.Text = p[4];
                    txtGeometry3b.Text = p[7];
                }
                else if (shape == 41 || shape == 42 || shape == 43 ||
                        shape == 51 || shape == 52 || shape == 53)
                {
                    // Shape codes 41 to 53 keep the plain pair order, with g[6] and g[7] going to
                    // row 3.
                    txtGeometry0a.Text = p[0];
                    txtGeometry0b.Text = p[1];
                    txtGeometry1a.Text = p[2];
                    txtGeometry1b.Text = p[3];
                    txtGeometry2a.Text = p[4];
                    txtGeometry2b.Text = p[5];
                    txtGeometry3a.Text = p[6];
                    txtGeometry3b.Text = p[7];
                }
                //name
                txtGeometryName.Text = Unit[iUnit].name;
            }
            catch (Exception ex)
            {
                // Any exception, such as iUnit lying outside Unit, ends here with a message, and
                // the boxes stay partly filled.
                MessageBox.Show(ex.Message, "LoadUnit");
            }
        }

        //store unit
        private void StoreUnit()
        {
            try
            {
                //UNIT_SOURCE = 1, UNIT_GEOMETRY = 2
                if (rbnGeometryType0.Checked)
                {
                    Unit[iUnit].utype = 1;
                    // The id is the combo index plus one, so no selection (-1) gives id 0, and
                    // WriteFile then leaves the unit out.
                    Unit[iUnit].pid = cboGeometryType0.SelectedIndex + 1;
                }
                else if (rbnGeometryType1.Checked)
                {
                    Unit[iUnit].utype = 2;
                    Unit[iUnit].pid = cboGeometryType1.SelectedIndex + 1;
                }
                //rectangle(1)/ellipsoid(2)/cylinder(11-13)/pillar(31-33)/pyramid(41-43)/cone(51-53)
                int ishape = cboGeometryShape.SelectedIndex;
                // Direction index 0 to 2 becomes 1 to 3, the last digit of the shape code.
                int id = cboGeometryDirection.SelectedIndex + 1;
                // The shape code is the family times ten plus the direction (1 to 3); rectangle and
                // ellipsoid ignore the direction. For example, family index 3 with direction index 1
                // gives 30+2 = 32. LoadUnit decodes this, so change both together.
                Unit[iUnit].shape =
                    (ishape == 5) ? (50 + id) : 
                    (ishape == 4) ? (40 + id) : 
                    (ishape == 3) ? (30 + id) : 
                    (ishape == 2) ? (10 + id) : 
                    (ishape == 1) ? 2 : 
                    (ishape == 0) ? 1 :
                    1;

                // All eight boxes are parsed before anything is assigned to g. A box that does not
                // parse therefore leaves the coordinates and name as they were, while the type and
                // shape set above have already changed. Multiplying by the scale turns shown
                // values into metres: 5 with mm selected gives 0.005.
                double s = dScale[iScale]; //scale
                //value
                double d0a = double.Parse(txtGeometry0a.Text) * s;
                double d0b = double.Parse(txtGeometry0b.Text) * s;
                double d1a = double.Parse(txtGeometry1a.Text) * s;
                double d1b = double.Parse(txtGeometry1b.Text) * s;
                double d2a = double.Parse(txtGeometry2a.Text) * s;
                double d2b = double.Parse(txtGeometry2b.Text) * s;
                double d3a = double.Parse(txtGeometry3a.Text) * s;
                double d3b = double.Parse(txtGeometry3b.Text) * s;

                int shape = Unit[iUnit].shape;
                // Rectangle, ellipsoid and the 11 to 13 codes use six values in pair order; g[6]
                // and g[7] keep their previous contents.
                if (shape == 1 || shape == 2 || shape == 11 || shape == 12 || shape == 13)
                {
                    Unit[iUnit].g[0] = d0a;
                    Unit[iUnit].g[1] = d0b;
                    Unit[iUnit].g[2] = d1a;
                    Unit[iUnit].g[3] = d1b;
                    Unit[iUnit].g[4] = d2a;
                    Unit[iUnit].g[5] = d2b;
                }
                else if (shape == 31 || shape == 32 || shape == 33)
                {
                    // Pillar shapes store the values in a different order from the text
                    // boxes: a-values go to g[0], g[2], g[3], g[4] and b-values go to g[1], g[5],
                    // g[6], g[7]. The matching branch in LoadUnit undoes exactly this order.
                    Unit[iUnit].g[0] = d0a;
                    Unit[iUnit].g[1] = d0b;
                    Unit[iUnit].g[2] = d1a;
                    Unit[iUnit].g[3] = d2a;
                    Unit[iUnit].g[4] = d3a;
                    Unit[iUnit].g[5] = d1b;
                    Unit[iUnit].g[6] = d2b;
                    Unit[iUnit].g[7] = d3b;
                }
                else if (shape == 41 || shape == 42 || shape == 43 ||
                        shape == 51 || shape == 52 || shape == 53)
                {
                    // Shape codes 41 to 53 keep the box order unchanged, with row 3 going to g[6]
                    // and g[7].
                    Unit[iUnit].g[0] = d0a;
                    Unit[iUnit].g[1] = d0b;
                    Unit[iUnit].g[2] = d1a;
                    Unit[iUnit].g[3] = d1b;
                    Unit[iUnit].g[4] = d2a;
                    Unit[iUnit].g[5] = d2b;
                    Unit[iUnit].g[6] = d3a;
                    Unit[iUnit].g[7] = d3b;
                }
                //name
                Unit[iUnit].name = txtGeometryName.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "StoreUnit");
            }

        }

        /// <summary>
        /// Serves both the solver button and the post-processing button, told apart by sender. It
        /// saves the current state to a temporary settings file and starts the matching program
        /// without waiting for it.
        /// </summary>
        private void RunProcess(object sender, System.EventArgs e)
        {
            Process p = new Process();
            try
            {
                // The unit shown in the geometry tab is stored first, so the temporary file
                // includes its latest edits.
                StoreUnit(); //unit

                //----- 計算開始 該当するファイルがあるか? 都度ファイル作成
                string path = "_tmp.ost";
                // The file is written into the program folder, while the programs receive only the
                // bare name. A failed write has already shown its message, so nothing is started.
                if (!WriteFile(Application.StartupPath + Path.DirectorySeparatorChar + path))
                {
                    return;
                }
                if (sender == btnSolver)
                {
                    // Unless the options ask for the window to close, the solver gets -prompt
                    // ahead of the file name.
                    string prmt = bClose ? "" : "-prompt ";

                    //----- MPI process number
                    int nhost = 0, inode = 0;
                    // Counts the checked nodes and remembers the last one. With exactly one, only
                    // that node's process count is passed.
                    for (int i = 0; i < nMPINode; i++)
                    {
                        if (bMPINode[i])
                        {
                            nhost++;
                            inode = i;
                        }
                    }
                    string mpinode = string.Empty, cuda_mpinode = string.Empty;
                    // With one node, only "-n <process count>" of that node is passed to mpiexec.
                    if (nhost == 1)
                    {
                        // With the initial single local node and 2 processes, this gives "-n 2 ".
                        mpinode = "-n " + nMPIProcess[inode].ToString() + " ";
                    }
                    else
                    {
                        // With several checked nodes, or none, mpiexec gets -hosts followed by the
                        // count and host name and process count pairs: nodes A with 4 and B with 2
                        // give "-hosts 2 A 4 B 2 ". The GPU MPI solver also receives the counts
                        // alone, "-hosts 2 4 2 ", after its own name.
                        string mpihost = string.Empty, mpiproc = string.Empty;
                        for (int i = 0; i < nMPINode; i++)
                        {
                            if (bMPINode[i])
                            {
                                mpihost += sMPIHost[i] + " " + nMPIProcess[i].ToString() + " ";
                                mpiproc += nMPIProcess[i].ToString() + " ";
                            }
                        }
                        mpinode = "-hosts " + nhost.ToString() + " " + mpihost; // -hosts <numhosts> names ppn ...
                        cuda_mpinode = "-hosts " + nhost.ToString() + " " + mpiproc;
                    }

                    //----- MPI process allocation
                    string mpidims = "-p " + nMPIDiv[0].ToString() + " " + nMPIDiv[1].ToString() + " " + nMPIDiv[2].ToString() + " ";

                    //----- CPU/GPU select
                    if (bCPU) //CPU
                    {
                        // CPU runs pass the thread count and the vector choice. The program names
                        // are relative, so File.Exists and Start look for them in the current
                        // directory.
                        string nthread = "-n " + nCPUThread.ToString() + " ";
                        string vector = bCPUnovector ? "-novector " : "-vector ";
                        if (!bMPI) //not MPI
                        {
                            string solver = "ost.exe";
                            if (!File.Exists(solver))
                            {
                                throw new Exception("file " + solver + " not found.");
                            }
                            p.StartInfo.FileName = solver;
                            // With the initial field values, this starts ost.exe with "-n 8
                            // -novector -prompt _tmp.ost".
                            p.StartInfo.Arguments = nthread + vector + prmt + path;
                        }
                        else //MPI
                        {
                            string solver_mpi = "ost_mpi.exe";
                            if (!File.Exists(solver_mpi))
                            {
                                throw new Exception("file " + solver_mpi + " not found.");
                            }
                            // mpiexec gets its own options first, then the solver name, then the
                            // solver's options. With the initial values this is "-n 2 ost_mpi.exe
                            // -p 1 1 1 -n 8 -novector -prompt _tmp.ost".
                            p.StartInfo.FileName = "mpiexec.exe";
                            p.StartInfo.Arguments = mpinode + solver_mpi + " " + mpidims + nthread + vector + prmt + path;
                        }
                    }
                    else //GPU
                    {
                        // GPU runs choose -um or -hdm by bGPUUM and add -device only for a device
                        // above 0. The initial values give "-hdm -novector -prompt _tmp.ost".
                        string gpumem = bGPUUM ? "-um " : "-hdm "; //UM/HDM
                        string device = iGPUDevice > 0 ? "-device " + iGPUDevice.ToString() + " " : string.Empty; //device
                        string vector = bGPUnovector ? "-novector " : "-vector ";
                        if (!bMPI) //not MPI
                        {
                            string solver = "ost_cuda.exe";
                            if (!File.Exists(solver))
                            {
                                throw new Exception("file " + solver + " not found.");
                            }
                            p.StartInfo.FileName = solver;
                            p.StartInfo.Arguments = gpumem + device + vector + prmt + path;
                        }
                        else  //MPI
                        {
                            string solver_cuda_mpi = "ost_cuda_mpi.exe";
                            if (!File.Exists(solver_cuda_mpi))
                            {
                                throw new Exception("file " + solver_cuda_mpi + " not found.");
                            }
                            p.StartInfo.FileName = "mpiexec.exe";
                            p.StartInfo.Arguments = mpinode + solver_cuda_mpi + " " + cuda_mpinode + mpidims + gpumem + device + vector + prmt + path;
                        }
                    }
                }
                else if (sender == btnPost)
                {
                    // Result files of an earlier run are removed first, so whatever the viewer
                    // buttons and log menus open afterwards can only come from this run.
                    string[] removelist = new string[] { "ev.ev2", "ev.ev3", "1d.log", "2d.log" };
                    foreach (string file in removelist)
                    {
                        if (File.Exists(file))
                        {
                            File.Delete(file);
                        }
                    }

                    string post = "ost_post.exe";
                    if (!File.Exists(post))
                    {
                        throw new Exception("file " + post + " not found.");
                    }
                    p.StartInfo.FileName = post;
                    p.StartInfo.Arguments = path;
                }
                // Start does not wait for the program. Any other sender leaves FileName empty, so
                // Start throws and the message box reports it.
                p.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Dispose only releases this Process object; the started program keeps running.
                p.Dispose();
            }

        }

        //URLメニュー
        private void mnuWeb_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the address with the system's default handler. Any failure is ignored
                // without a message.
                Process.Start(strURL);
            }
            catch
            {
            }
        }

        //for ev2d
        private void btnEv2d_Click(object sender, System.EventArgs e)
        {
            try
            {
                string program = "ev2d.exe";
                string datafile = "ev.ev2";
                // The viewer and its data file are checked first, and an empty data file counts as
                // having no results. These messages are in Japanese whatever bJapanese is.
                if (!File.Exists(program))
                {
                    throw new Exception("ファイル " + program + " がありません。");
                }
                if (!File.Exists(datafile))
                {
                    throw new Exception("ファイル " + datafile + " がありません。");
                }
                FileInfo fi = new FileInfo(datafile);
                if (fi.Length == 0)
                {
                    throw new Exception("ファイル " + datafile + " にデータがありません。");
                }

                Process ev2d = new Process()
                {
                    StartInfo =
                    {
                        FileName = program,
                        Arguments = datafile
                    }
                };
                // The viewer starts with the data file name and is left running; disposing the
                // Process object does not close it.
                ev2d.Start();
                ev2d.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, btnEv2d.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //for ev3d
        private void btnEv3d_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same checks and launch as the 2D viewer, with the 3D viewer program and its own
                // data file.
                string program = "ev3d_otk.exe";
                string datafile = "ev.ev3";
                if (!File.Exists(program))
                {
                    throw new Exception("ファイル " + program + " がありません。");
                }
                if (!File.Exists(datafile))
                {
                    throw new Exception("ファイル " + datafile + " がありません。");
                }
                FileInfo fi = new FileInfo(datafile);
                if (fi.Length == 0)
                {
                    throw new Exception("ファイル " + datafile + " にデータがありません。");
                }

                Process ev3d = new Process()
                {
                    StartInfo =
                    {
                        FileName = program,
                        Arguments = datafile
                    }
                };
                ev3d.Start();
                ev3d.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, btnEv3d.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //結果のログ
        private void mnuLog_Click(object sender, EventArgs e)
        {
            try
            {
                string filename = string.Empty;
                // The clicked menu item selects the log. Any other sender leaves the name empty,
                // which fails the existence check below.
                if (sender == mnuLog0)
                {
                    filename = "ost.log";
                }
                else if (sender == mnuLog1)
                {
                    filename = "1d.log";
                }
                else if (sender == mnuLog2)
                {
                    filename = "2d.log";
                }
                if (!File.Exists(filename))
                {
                    throw new Exception("ファイル " + filename + " がありません。");
                }
                // Passing a file name rather than a program opens the file with the program
                // registered for its type.
                Process.Start(filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, btnEv3d.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //バージョン情報
        private void mnuVersion_Click(object sender, EventArgs e)
        {
            Version ver = new Version(Application.ProductVersion);
            MessageBox.Show(Application.ProductName + "\n" + "Version " + ver.Major.ToString() + "." + ver.Minor.ToString() + "." + ver.Build.ToString() + "\n" + "(C) 2018-2025" + "\n" + strURL,
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //環境設定
        private void mnuOption_Click(object sender, EventArgs e)
        {
            frmOption frm = new frmOption(bJapanese);
            try
            {
                // The dialog starts from the Next values, so it shows what was last chosen rather
                // than the sizes in use.
                frm.nudMaxMesh.Value = NextMaxMesh;
                frm.nudMaxVolt.Value = NextMaxVolt;
                frm.nudMaxEpsr.Value = NextMaxEpsr;
                // Setting a NumericUpDown below its Minimum throws, so the geometry count is first
                // raised to the dialog's minimum.
                frm.nudMaxGeometry.Value = Math.Max(NextMaxGeometry, frm.nudMaxGeometry.Minimum);
                frm.nudMaxL1d.Value = NextMaxL1d;
                frm.nudMaxP2d.Value = NextMaxP2d;
                frm.nudMaxNode.Value = NextMaxNode;
                //単位
                if (iScale == 0)
                {
                    frm.rbnUnit0.Checked = true;
                }
                else if (iScale == 1)
                {
                    frm.rbnUnit1.Checked = true;
                }
                else if (iScale == 2)
                {
                    frm.rbnUnit2.Checked = true;
                }
                else if (iScale == 3)
                {
                    frm.rbnUnit3.Checked = true;
                }
                frm.chkClose.Checked = bClose;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only the Next values change; the arrays and controls keep their current
                    // sizes for this run.
                    NextMaxMesh = (int)frm.nudMaxMesh.Value;
                    NextMaxVolt = (int)frm.nudMaxVolt.Value;
                    NextMaxEpsr = (int)frm.nudMaxEpsr.Value;
                    NextMaxGeometry = (int)frm.nudMaxGeometry.Value;
                    NextMaxL1d = (int)frm.nudMaxL1d.Value;
                    NextMaxP2d = (int)frm.nudMaxP2d.Value;
                    NextMaxNode = (int)frm.nudMaxNode.Value;
                    //单位
                    int oldscale = iScale;
                    // The unit radio buttons map to iScale 0 to 3 in order, and the last value
                    // also covers the case where none is checked.
                    iScale = frm.rbnUnit0.Checked ? 0 : 
                            frm.rbnUnit1.Checked ? 1 : 
                            frm.rbnUnit2.Checked ? 2 : 
                            3;
                    // Passing the old index lets UpdateUnit convert the numbers already on screen
                    // into the new unit.
                    UpdateUnit(oldscale); //单位更新
                    bClose = frm.chkClose.Checked;
                }
            }
            catch
            {
            }
            // The dialog is disposed even when the empty catch above has swallowed an error.
            frm.Dispose();
        }

        //单位更新
        private void UpdateUnit(int oldunit)
        {
            try
            {
                string suffix = "[" + sScale[iScale] + "]";
                // The factor converts a shown number from the old unit into the new one: mm to um
                // gives 1e-3 / 1e-6, a factor of 1000, so 5 becomes 5000. Unit stays in metres,
                // and because StoreUnit then multiplies by the new factor, 5000 × 1e-6 gives the
                // same 0.005 m.
                double scale = dScale[oldunit] / dScale[iScale];

                lblXmesh.Text = (bJapanese ? "X方向メッシュ" : "X mesh") + suffix;
                lblYmesh.Text = (bJapanese ? "Y方向メッシュ" : "Y mesh") + suffix;
                lblZmesh.Text = (bJapanese ? "Z方向メッシュ" : "Z mesh") + suffix;
                double p;
                // Runs to MaxMesh inclusive, since an axis has one more position box than
                // sections. Empty boxes stay empty, so WriteFile still stops at the first gap.
                for (int i = 0; i <= MaxMesh; i++)
                {
                    if (txtXsection[i].Text != string.Empty)
                    {
                        double.TryParse(txtXsection[i].Text, out p);
                        txtXsection[i].Text = (scale * p).ToString();
                    }
                    if (txtYsection[i].Text != string.Empty)
                    {
                        double.TryParse(txtYsection[i].Text, out p);
                        txtYsection[i].Text = (scale * p).ToString();
                    }
                    if (txtZsection[i].Text != string.Empty)
                    {
                        double.TryParse(txtZsection[i].Text, out p);
                        txtZsection[i].Text = (scale * p).ToString();
                    }
                }


                lblGeometryCoordinate.Text = (bJapanese ? "座標" : "coordinate") + suffix + ":";
                // These boxes are converted without an empty check. TryParse gives 0 for empty or
                // non-numeric text, so such a box now shows 0.
                double.TryParse(txtGeometry0a.Text, out p);
                txtGeometry0a.Text = (scale * p).ToString();
                double.TryParse(txtGeometry0b.Text, out p);
                txtGeometry0b.Text = (scale * p).ToString();
                double.TryParse(txtGeometry1a.Text, out p);
                txtGeometry1a.Text = (scale * p).ToString();
                double.TryParse(txtGeometry1b.Text, out p);
                txtGeometry1b.Text = (scale * p).ToString();
                double.TryParse(txtGeometry2a.Text, out p);
                txtGeometry2a.Text = (scale * p).ToString();
                double.TryParse(txtGeometry2b.Text, out p);
                txtGeometry2b.Text = (scale * p).ToString();
                double.TryParse(txtGeometry3a.Text, out p);
                txtGeometry3a.Text = (scale * p).ToString();
                double.TryParse(txtGeometry3b.Text, out p);
                txtGeometry3b.Text = (scale * p).ToString();

                lblL1d3.Text = (bJapanese ? "線の位置" : "position") + suffix;
                // Every row's positions are converted, whether the row is checked or not.
                for (int i = 0; i < lblL1dNo.Length; i++)
                {
                    double.TryParse(txtL1dP1[i].Text, out p);
                    txtL1dP1[i].Text = (scale * p).ToString();
                    double.TryParse(txtL1dP2[i].Text, out p);
                    txtL1dP2[i].Text = (scale * p).ToString();
                }

                lblP2d3.Text = (bJapanese ? "面の位置" : "position") + suffix;
                for (int i = 0; i < lblP2dNo.Length; i++)
                {
                    double.TryParse(txtP2dP0[i].Text, out p);
                    txtP2dP0[i].Text = (scale * p).ToString();
                }
                lblP2dZoom0.Text = (bJapanese ? "横方向" : "H") + suffix + ":";
                lblP2dZoom1.Text = (bJapanese ? "縦方向" : "V") + suffix + ":";
                // The four zoom values are converted even while zoom is switched off.
                double.TryParse(txtP2dZoom0.Text, out p);
                txtP2dZoom0.Text = (scale * p).ToString();
                double.TryParse(txtP2dZoom1.Text, out p);
                txtP2dZoom1.Text = (scale * p).ToString();
                double.TryParse(txtP2dZoom2.Text, out p);
                txtP2dZoom2.Text = (scale * p).ToString();
                double.TryParse(txtP2dZoom3.Text, out p);
                txtP2dZoom3.Text = (scale * p).ToString();

            }
            catch
            {
            }
        }

    }
}
