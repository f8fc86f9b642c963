/*
 * Resets the main form to its defaults, loads and saves the program's settings file, converts
 * lengths between the display unit and meters, switches all interface text between Japanese and
 * English, and edits the list of geometry units. The units live in the shared Unit array, with
 * numUnit slots in use and iUnit marking the one shown in the editor. The navigation and delete
 * handlers keep iUnit in range and call LoadUnit, MakeLineData and PlotGeometry after changing it,
 * while navigation, append and insert call StoreUnit first. ReadIni parses "Key=value,value" lines
 * into fields, and WriteIni writes the same keys back, taking the limits from the Next fields so
 * they apply from the next read. The electrode and dielectric choices on the geometry tab are
 * rebuilt from the checked rows of the general tab each time that tab is opened.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace OpenSTF
{
    public partial class FormOpenSTF
    {
        private void Initialize()
        {
            // Any exception during the reset is shown in a message box captioned "Initialize", and
            // every default after the failing step keeps its previous value.
            try
            {
                // The reset form starts with Save disabled and with an empty name passed to
                // SetCaption.
                mnuSave.Enabled = false;
                SetCaption(string.Empty);

                this.txtTitle.Text = string.Empty;

                //反復計算条件
                this.txtOmega.Text = "1.97";
                this.nudMaxIter.Value = 3000;
                this.nudNout.Value = 100;

                this.txtConverg.Text = "1e-5";

                //電極情報
                for (int i = 0; i < MaxVolt; i++)
                {
                    // Rows start unchecked, so GetVoltList returns zero electrodes until the user
                    // checks one; the "+1" default only matters once its row is checked.
                    this.chkVoltNo[i].Checked = false;
                    this.txtVolt1[i].Text = "+1";
                    this.txtVolt2[i].Text = string.Empty;
                }

                //誘電体情報
                for (int i = 0; i < MaxEpsr; i++)
                {
                    // As with electrodes, GetEpsrList sees no dielectric rows until one is
                    // checked.
                    this.chkEpsrNo[i].Checked = false;
                    this.txtEpsr1[i].Text = "2";
                    this.txtEpsr2[i].Text = string.Empty;
                }

                //メッシュ
                for (int i = 0; i <= MaxMesh; i++)
                {
                    // Section boxes are indexed 0 through MaxMesh inclusive, one more than the
                    // division boxes, which run 0 through MaxMesh-1. The arrays must hold at least
                    // MaxMesh+1 and MaxMesh entries respectively, and the Y and Z axes repeat the
                    // same pair of loops.
                    txtXsection[i].Text = string.Empty;
                }
                for (int i = 0; i < MaxMesh; i++)
                {
                    nudXdivision[i].Value = 1;
                }
                for (int i = 0; i <= MaxMesh; i++)
                {
                    txtYsection[i].Text = string.Empty;
                }
                for (int i = 0; i < MaxMesh; i++)
                {
                    nudYdivision[i].Value = 1;
                }
                for (int i = 0; i <= MaxMesh; i++)
                {
                    txtZsection[i].Text = string.Empty;
                }
                for (int i = 0; i < MaxMesh; i++)
                {
                    nudZdivision[i].Value = 1;
                }

                //物体形状
                this.numUnit = 1;       //ユニット数
                // Only Unit[0] is replaced, so older entries above index 0 stay in the array but
                // fall outside numUnit, which bounds ShowUnitNumber and every unit handler.
                this.iUnit = 0;         //カレントの物体番号（0 ～ numUnit）
                Unit[0] = new Unit_t();
                ShowUnitNumber();
                // The type combos are emptied here and refilled from the checked electrode and
                // dielectric rows by UpdateVoltList and UpdateEpsrList when the geometry tab is
                // opened.
                cboGeometryType0.Items.Clear();     //ユニットのタイプ(電圧)
                cboGeometryType1.Items.Clear();     //ユニットのタイプ(比誘電率)
                this.cboGeometryShape.SelectedIndex = 0;
                this.cboGeometryDirection.SelectedIndex = 0;
                // LoadUnit fills the editor from the fresh Unit[0], and then the line data and
                // plot are rebuilt from the reset state.
                LoadUnit();

                //反復収束2d
                this.chkPlotIter.Checked = false;

                //線データ1d
                for (int i = 0; i < MaxL1d; i++)
                {
                    this.chkL1dNo[i].Checked = false;       //線データの有効/無効
                    this.cboL1dComp[i].SelectedIndex = 0;   //線データの成分
                    this.cboL1dDir[i].SelectedIndex = 0;    //線データの線の向き
                    // Both line position fields get "0" through a chained assignment.
                    this.txtL1dP1[i].Text = this.txtL1dP2[i].Text = "0";
                }
                this.chkL1dScaledB.Checked = false;
                this.chkL1dScale.Checked = true;
                this.txtL1dScaleMin.Text = this.txtL1dScaleMax.Text = "0";
                this.nudL1dScaleDiv.Value = 1;
                this.chkL1dLog.Checked = true;

                //面データ2d
                for (int i = 0; i < MaxP2d; i++)
                {
                    this.chkP2dNo[i].Checked = false;       //面データの有効/無効
                    this.cboP2dComp[i].SelectedIndex = 0;   //面データの成分
                    this.cboP2dDir[i].SelectedIndex = 0;    //面データの面の向き
                    this.txtP2dP0[i].Text = "0";
                }
                this.chkP2dScaledB.Checked = false;
                this.chkP2dScale.Checked = true;
                this.txtP2dScaleMin.Text = this.txtP2dScaleMax.Text = "0";
                this.chkP2dFigure0.Checked = true;
                this.chkP2dFigure1.Checked = true;
                this.chkP2dObject0.Checked = true;
                this.chkP2dObject1.Checked = true;
                this.chkP2dLog.Checked = true;
                this.chkP2dZoom.Checked = false;
                this.cboP2dContour.SelectedIndex = 0;
                // All four zoom bounds start at "0"; their group box is enabled only through
                // chkP2dZoom_CheckedChanged.
                this.txtP2dZoom0.Text = this.txtP2dZoom1.Text = this.txtP2dZoom2.Text = this.txtP2dZoom3.Text = "0";
                MakeLineData();
                PlotGeometry();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Initialize");
            }
        }

        private void ReadIni()
        {
            // A missing settings file leaves every field at its current value.
            if (!File.Exists(fileIni)) return;
            using (StreamReader sr = new StreamReader(fileIni))
            {
                try
                {
                    // Each line "Key=a,b,c" splits on both '=' and ',', so words[0] is the key and
                    // the values follow. For example, "Window=10,20,800,600" gives five words,
                    // which passes the Length > 4 check.
                    char[] delimiterChars = { '=', ',' };
                    string line;
                    int count = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] words = line.Trim().Split(delimiterChars);
                        // Unknown keys match no case and change nothing. Each case checks the word
                        // count first, so a short line is skipped instead of indexing past the
                        // end.
                        switch (words[0])
                        {
                            case "Program":
                                if (words.Length > 1)
                                {
                                    // A file with a different product name stops the read at this
                                    // line; values read from earlier lines stay applied.
                                    if (words[1] != Application.ProductName) return;
                                }
                                break;
                            case "Version":
                                if (words.Length > 2)
                                {
                                    int major = Convert.ToInt32(words[1]);
                                    int minor = Convert.ToInt32(words[2]);
                                }
                                break;
                            case "Window":
                                if (words.Length > 4)
                                {
                                    // Convert.ToInt32 and int.Parse throw on non-numeric text, and
                                    // the catch below reports it; no later line is read.
                                    this.Left = Convert.ToInt32(words[1]);
                                    this.Top = Convert.ToInt32(words[2]);
                                    this.ClientSize = new Size(int.Parse(words[3]), int.Parse(words[4]));
                                }
                                break;
                            case "GeometryOption":
                                if (words.Length > 3)
                                {
                                    // Only the exact value "1" checks a box; any other text
                                    // unchecks it.
                                    chkGeometryMesh.Checked = (words[1] == "1");
                                    chkGeometryCurrent.Checked = (words[2] == "1");
                                    chkGeometryNumber.Checked = (words[3] == "1");
                                }
                                break;
                            case "MaxMesh":
                                // int.TryParse sets the target to 0 when the text is not a number,
                                // so a malformed limit line replaces the current limit with 0
                                // instead of keeping it. The same holds for every TryParse below.
                                if (words.Length > 1) int.TryParse(words[1], out MaxMesh);
                                break;
                            case "MaxVolt":
                                if (words.Length > 1) int.TryParse(words[1], out MaxVolt);
                                break;
                            case "MaxEpsr":
                                if (words.Length > 1) int.TryParse(words[1], out MaxEpsr);
                                break;
                            case "MaxGeometry":
                                if (words.Length > 1) int.TryParse(words[1], out MaxGeometry);
                                break;
                            case "MaxL1d":
                                if (words.Length > 1) int.TryParse(words[1], out MaxL1d);
                                break;
                            case "MaxP2d":
                                if (words.Length > 1) int.TryParse(words[1], out MaxP2d);
                                break;
                            case "MaxNode":
                                // ResizeNodeArrays runs whenever a MaxNode key is seen, even
                                // without a value, so the node arrays match MaxNode before any
                                // following Node lines are stored. WriteIni writes MaxNode ahead
                                // of the Node lines, which keeps that order.
                                if (words.Length > 1) int.TryParse(words[1], out MaxNode);
                                ResizeNodeArrays();
                                break;
                            case "Unit":
                                if (words.Length > 1) int.TryParse(words[1], out iScale);
                                break;
                            case "Prompt":
                                // "0" sets bClose to true, the inverse of how WriteIni derives the
                                // digit, so the flag survives a write and read unchanged. CPUGPU
                                // uses the same inverted mapping for bCPU.
                                if (words.Length > 1) bClose = (words[1] == "0");
                                break;
                            case "CPUGPU":
                                if (words.Length > 1) bCPU = (words[1] == "0");
                                break;
                            case "CPU":
                                if (words.Length > 2)
                                {
                                    int.TryParse(words[1], out nCPUThread);
                                    bCPUnovector = (words[2] == "1");
                                }
                                break;
                            case "GPU":
                                if (words.Length > 3)
                                {
                                    bGPUUM = (words[1] == "1");
                                    int.TryParse(words[2], out iGPUDevice);
                                    bGPUnovector = (words[3] == "1");
                                }
                                break;
                            case "MPI":
                                if (words.Length > 4)
                                {
                                    bMPI = (words[1] == "1");
                                    int.TryParse(words[2], out nMPIDiv[0]);
                                    int.TryParse(words[3], out nMPIDiv[1]);
                                    int.TryParse(words[4], out nMPIDiv[2]);
                                }
                                break;
                            case "Node":
                                if (words.Length > 3)
                                {
                                    // Node lines fill the MPI arrays in file order; count is the
                                    // next free slot, and nMPINode always equals the number stored
                                    // so far. Once count reaches MaxNode, the exception ends the
                                    // read through the catch below, and the nodes read earlier are
                                    // kept.
                                    if (count >= MaxNode)
                                    {
                                        throw new Exception(bJapanese ? "ノード数が多すぎます。\n[オプション]ウィンドウで[ノード最大数]を大きくしてアプリケーションを再起動して下さい。" : "too many nodes");
                                    }
                                    bMPINode[count] = (words[1] == "1");
                                    sMPIHost[count] = words[2];
                                    int.TryParse(words[3], out nMPIProcess[count]);
                                    ++count;
                                    nMPINode = count;
                                }
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The catch sits inside the using block, so the reader is closed after the
                    // message whether or not parsing failed.
                    MessageBox.Show("readIni : " + fileIni + "\n" + ex.Message);
                }
            }
        }

        private void WriteIni()
        {
            try
            {
                // StreamWriter replaces the whole file, so every key is rewritten each time, with
                // MaxNode ahead of the Node lines.
                using (StreamWriter sw = new StreamWriter(fileIni))
                {
                    Version version = new Version(Application.ProductVersion);
                    sw.WriteLine("Program={0}", Application.ProductName);
                    sw.WriteLine("Version={0},{1}", version.Major, version.Minor);
                    // Left and Top are clamped to zero or more, so a window partly off the left or
                    // top edge is saved at the edge. The client size pairs with the ClientSize
                    // that ReadIni restores.
                    sw.WriteLine("Window={0},{1},{2},{3}",
                        Math.Max(this.Left, 0),
                        Math.Max(this.Top, 0),
                        this.ClientRectangle.Width,
                        this.ClientRectangle.Height
                        );
                    sw.WriteLine("GeometryOption={0},{1},{2}", chkGeometryMesh.Checked ? 1 : 0, chkGeometryCurrent.Checked ? 1 : 0, chkGeometryNumber.Checked ? 1 : 0);
                    // The limits written are the Next values rather than the Max values in use. A
                    // limit changed during this run therefore takes effect only when ReadIni loads
                    // it into the Max field on a later read.
                    sw.WriteLine("MaxMesh={0}", NextMaxMesh);
                    sw.WriteLine("MaxVolt={0}", NextMaxVolt);
                    sw.WriteLine("MaxEpsr={0}", NextMaxEpsr);
                    sw.WriteLine("MaxGeometry={0}", NextMaxGeometry);
                    sw.WriteLine("MaxL1d={0}", NextMaxL1d);
                    sw.WriteLine("MaxP2d={0}", NextMaxP2d);
                    sw.WriteLine("MaxNode={0}", NextMaxNode);
                    sw.WriteLine("Unit={0}", iScale);
                    // Prompt and CPUGPU store the inverted flags, matching ReadIni, where "0" sets
                    // bClose and bCPU to true.
                    sw.WriteLine("Prompt={0}", !bClose ? 1 : 0);
                    sw.WriteLine("CPUGPU={0}", !bCPU ? 1 : 0);
                    sw.WriteLine("CPU={0},{1}", nCPUThread, bCPUnovector ? 1 : 0);
                    sw.WriteLine("GPU={0},{1},{2}", bGPUUM ? 1 : 0, iGPUDevice, bGPUnovector ? 1 : 0);
                    sw.WriteLine("MPI={0},{1},{2},{3}", bMPI ? 1 : 0, nMPIDiv[0], nMPIDiv[1], nMPIDiv[2]);
                    // Only the first nMPINode entries are written, one Node line each, and ReadIni
                    // reads them back in the same order.
                    for (int i = 0; i < nMPINode; ++i)
                    {
                        sw.WriteLine("Node={0},{1},{2}", bMPINode[i] ? 1 : 0, sMPIHost[i], nMPIProcess[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("writeIni : " + fileIni + "\n" + ex.Message);
            }
        }

        //表示の単位をmに変換する
        private string ToM(string str)
        {
            return (Convert.ToDouble(str) * dScale[iScale]).ToString();
        }

        //表示を戻す
        private string FromM(string str)
        {
            // Inverse of ToM: with a factor of 0.001, "0.025" becomes "25". The text is
            // regenerated from a double, so it need not match what was typed.
            return (Convert.ToDouble(str) / dScale[iScale]).ToString();
        }

        //電極名のリストを取得する
        private int GetVoltList(string[] strlist)
        {
            // Packs the checked rows to the front of strlist, so entry k is the k-th checked row,
            // not row k. With rows 0 and 2 checked, it fills strlist[0] and strlist[1] and returns
            // 2. The caller's array must hold at least MaxVolt entries.
            int count = 0;
            for (int i = 0; i < MaxVolt; ++i)
            {
                if (chkVoltNo[i].Checked)
                {
                    strlist[count++] = txtVolt1[i].Text + " " + txtVolt2[i].Text;
                }
            }
            return count;
        }

        //誘電体名のリストを取得する
        private int GetEpsrList(string[] strlist)
        {
            // Same packing as GetVoltList over the dielectric rows; the array must hold at least
            // MaxEpsr entries.
            int count = 0;
            for (int i = 0; i < MaxEpsr; ++i)
            {
                if (chkEpsrNo[i].Checked)
                {
                    strlist[count++] = txtEpsr1[i].Text + " " + txtEpsr2[i].Text;
                }
            }
            return count;
        }

        //「物体形状」タブを開いたとき
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lists are rebuilt only when the geometry tab becomes selected, so checkbox
            // changes on the general tab show up there on the next visit.
            if (tabControl.SelectedTab != tabGeometry) return;
            UpdateVoltList();
            UpdateEpsrList();
        }

        //「物体形状」ページの電極リストを更新する
        private void UpdateVoltList()
        {
            try
            {
                // The old selection is read before Clear, which resets it, so it can be restored
                // below.
                int index = cboGeometryType0.SelectedIndex;
                string[] list = new string[MaxVolt];
                int n = GetVoltList(list);
                cboGeometryType0.Items.Clear();
                for (int i = 0; i < n; ++i)
                {
                    // Items are numbered from 1 in packed order, so "[2]" is the second checked
                    // electrode row, whatever its row number.
                    cboGeometryType0.Items.Add("[" + (i + 1) + "] " + list[i]);
                }
                // Keeps the previous selection if it still exists, otherwise clamps to the last
                // item; for example, index 3 with n = 2 selects 1. With no previous selection, the
                // first item is chosen if there is one. With n = 0, both branches give -1 and
                // nothing is selected.
                int itmp = -1;
                if (index < 0)
                {
                    itmp = (n > 0) ? 0 : -1;
                }
                else
                {
                    itmp = (index < n) ? index : n - 1;
                }
                cboGeometryType0.SelectedIndex = itmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "UpdateVoltList");
            }
        }

        //「物体形状」ページの誘電体リストを更新する
        private void UpdateEpsrList()
        {
            try
            {
                // Same steps as UpdateVoltList, applied to the dielectric rows and
                // cboGeometryType1, including the clamping of the restored selection.
                int index = cboGeometryType1.SelectedIndex;
                string[] list = new string[MaxEpsr];
                int n = GetEpsrList(list);
                cboGeometryType1.Items.Clear();
                for (int i = 0; i < n; ++i)
                {
                    cboGeometryType1.Items.Add("[" + (i + 1) + "] " + list[i]);
                }
                int itmp = -1;
                if (index < 0)
                {
                    itmp = (n > 0) ? 0 : -1;
                }
                else
                {
                    itmp = (index < n) ? index : n - 1;
                }
                cboGeometryType1.SelectedIndex = itmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "UpdateEpsrList");
            }
        }

        //言語切替
        private void SetLanguage()
        {
            // Every visible text switches on bJapanese. usc is the display unit name in brackets,
            // appended to labels that show lengths.
            bool J = bJapanese;
            string usc = "[" + sScale[iScale] + "]";

            // Tooltips are active only in Japanese mode, since every tooltip text set below is
            // Japanese.
            toolTip.Active = J;

            //プルダウンメニュー
            mnuFile.Text = J ? "ファイル(&F)" : "&File";
            mnuNew.Text = J ? "新規作成(&N)" : "&New";
            mnuOpen.Text = J ? "開く(&O)..." : "&Open...";
            mnuSave.Text = J ? "上書き保存(&S)" : "&Save";
            mnuSaveAs.Text = J ? "名前を付けて保存(&A)..." : "Save&As...";
            mnuExit.Text = J ? "終了(&X)" : "E&xit";
            mnuTool.Text = J ? "ツール(&T)" : "&Tool";
            mnuCalc.Text = J ? "計算設定(&C)..." : "&Calculation...";
            mnuOption.Text = J ? "オプション(&O)..." : "&Option...";
            mnuLog.Text = J ? "数値出力(&G)" : "Lo&g";
            mnuHelp.Text = J ? "ヘルプ(&H)" : "&Help";
            mnuWeb.Text = J ? "OpenSTFのページ(&O)..." : "&OpenSTF WebSite...";
            mnuVersion.Text = J ? "バージョン(&V)" : "&Version";

            //ボタン
            btnSolver.Text = J ? "計算" : "Solver";
            btnPost.Text = J ? "ポスト処理" : "PostProcess";
            btnEv2d.Text = J ? "図形表示2D" : "Plot 2D";
            btnEv3d.Text = J ? "図形表示3D" : "Plot 3D";

            //ツールチップ
            toolTip.SetToolTip(btnSolver, "計算を実行します");
            toolTip.SetToolTip(btnPost, "計算結果を図形出力します");
            toolTip.SetToolTip(btnEv2d, "2Dの図形出力を表示します");
            toolTip.SetToolTip(btnEv3d, "3Dの図形出力を表示します");

            //タブ
            tabGeneral.Text = J ? "全般" : "general";
            tabMesh.Text = J ? "メッシュ" : "mesh";
            tabGeometry.Text = J ? "物体形状" : "geometry";
            tabPost.Text = J ? "ポスト処理制御" : "post process";

            //全般
            lblTitle.Text = J ? "タイトル:" : "title:";
            lblVolt1.Text = J ? "電極電圧" : "volt";
            lblVolt2.Text = J ? "名前" : "name";
            lblEpsr1.Text = J ? "比誘電率" : "eps-r";
            lblEpsr2.Text = J ? "名前" : "name";
            grpSolver.Text = J ? "反復計算条件" : "iteration";
            lblOmega.Text = J ? "緩和係数ω:" : "omega:";
            lblMaxIter.Text = J ? "最大反復回数:" : "max iterations:";
            lblNout.Text = J ? "出力間隔:" : "output interval:";
            lblConverg.Text = J ? "収束判定条件:" : "convergence:";

            //メッシュ
            lblXmesh.Text = (J ? "X方向メッシュ" : "X mesh") + usc;
            lblYmesh.Text = (J ? "Y方向メッシュ" : "Y mesh") + usc;
            lblZmesh.Text = (J ? "Z方向メッシュ" : "Z mesh") + usc;
            for (int i = 0; i < lblXdivision.Length; ++i)
            {
                lblXdivision[i].Text = J ? "分割数:" : "division:";
            }
            for (int i = 0; i < lblYdivision.Length; ++i)
            {
                lblYdivision[i].Text = J ? "分割数:" : "division:";
            }
            for (int i = 0; i < lblZdivision.Length; ++i)
            {
                lblZdivision[i].Text = J ? "分割数:" : "division:";
            }

            //物体形状
            lblGeometryNo.Text = J ? "ユニット番号:" : "unit No:";
            btnGeometryAppend.Text = J ? "追加" : "append";
            btnGeometryInsert.Text = J ? "挿入" : "insert";
            btnGeometryDelete.Text = J ? "削除" : "delete";
            rbnGeometryType0.Text = J ? "電極" : "electrode";
            rbnGeometryType1.Text = J ? "誘電体" : "dielectric";
            lblGeometryShape.Text = J ? "形状:" : "shape:";
            lblGeometryDirection.Text = J ? "向き:" : "direction:";
            lblGeometryCoordinate.Text = (J ? "座標" : "coordinate") + usc + ":";
            lblGeometryName.Text = J ? "名前:" : "name:";
            btnGeometryPlot.Text = J ? "プロット" : "plot";
            chkGeometryMesh.Text = J ? "メッシュ" : "mesh";
            chkGeometryCurrent.Text = J ? "現在のユニット" : "current unit";
            chkGeometryNumber.Text = J ? "ユニット番号" : "unit number";
            btnGeometryCopy.Text = J ? "コピー" : "copy";
            btnGeometryHelp.Text = J ? "ヘルプ" : "help";
            // Clear resets the selection, so the shape index is saved first and restored after
            // refilling. Both item lists must keep the same order, because SetGeometryLabel and
            // the shape handler branch on the index.
            int uw = cboGeometryShape.SelectedIndex;
            cboGeometryShape.Items.Clear();
            cboGeometryShape.Items.AddRange(J ?
                new string[] { "直方体", "楕円体", "楕円柱", "三角柱", "角錐台", "円錐台" } :
                new string[] { "rectangle", "ellipsoid", "cylinder", "pillar", "pyramid", "cone" });
            cboGeometryShape.SelectedIndex = (uw >= 0) ? uw : 0;
            toolTip.SetToolTip(txtGeometryNo, "ユニット番号を入力して#をクリックするとそのユニットに移動します");
            toolTip.SetToolTip(btnGeometryNo, "指定したユニット番号に移動します");
            toolTip.SetToolTip(btnGeometryFirst, "最初のユニット");
            toolTip.SetToolTip(btnGeometryPrev, "前のユニット");
            toolTip.SetToolTip(btnGeometryNext, "次のユニット");
            toolTip.SetToolTip(btnGeometryLast, "最後のユニット");
            toolTip.SetToolTip(btnGeometryAppend, "新しいユニットを最後に追加します");
            toolTip.SetToolTip(btnGeometryInsert, "現在のユニットの前に新しいユニットを挿入します");
            toolTip.SetToolTip(btnGeometryDelete, "現在のユニットを削除します");
            toolTip.SetToolTip(btnGeometryPlot, "現在の状態をプロットします");
            toolTip.SetToolTip(btnGeometryX, "視点を+X方向にします");
            toolTip.SetToolTip(btnGeometryY, "視点を+Y方向にします");
            toolTip.SetToolTip(btnGeometryZ, "視点を+Z方向にします");
            toolTip.SetToolTip(btnGeometryZoomIn, "図形を拡大します");
            toolTip.SetToolTip(btnGeometryZoomOut, "図形を縮小します");
            toolTip.SetToolTip(chkGeometryMesh, "メッシュを表示します");
            toolTip.SetToolTip(chkGeometryCurrent, "現在のユニットを青で表示します");
            toolTip.SetToolTip(chkGeometryNumber, "ユニット番号を表示します");
            toolTip.SetToolTip(btnGeometryCopy, "プロット画面をクリップボードにコピーします");
            // Refreshes the unit-count labels, whose prefixes also depend on bJapanese.
            ShowUnitNumber();

            //ポスト処理制御
            chkPlotIter.Text = J ? "収束状況(2D)" : "iteration (2D)";
            grpL1d.Text = J ? "線上分布図(2D)" : "line (2D)";
            lblL1d1.Text = J ? "成分" : "E/H";
            lblL1d2.Text = J ? "線の向き" : "direction";
            lblL1d3.Text = (J ? "線の位置" : "position") + usc;
            grpL1dScale.Text = J ? "スケール" : "scale";
            chkL1dScale.Text = J ? "自動スケール" : "auto scale";
            lblL1dScaleMin.Text = J ? "最小" : "min";
            lblL1dScaleMax.Text = J ? "最大" : "max";
            lblL1dScaleDiv.Text = J ? "分割数" : "division";
            chkL1dLog.Text = J ? "1d.logに数値出力する" : "output 1d.log";
            grpP2d.Text = J ? "面上分布図(2D+3D)" : "plane (2D+3D)";
            lblP2d1.Text = J ? "成分" : "E/H";
            lblP2d2.Text = J ? "面の向き" : "direction";
            lblP2d3.Text = (J ? "面の位置" : "position") + usc;
            chkP2dFigure0.Text = J ? "2Dプロット" : "plot 2D";
            chkP2dFigure1.Text = J ? "3Dプロット" : "plot 3D";
            chkP2dObject0.Text = J ? "電極を描く" : "plot electrodes";
            chkP2dObject1.Text = J ? "誘電体を描く" : "plot dielectrics";
            chkP2dLog.Text = J ? "2d.logに数値出力する" : "output 2d.log";
            grpP2dScale.Text = J ? "スケール" : "scale";
            chkP2dScale.Text = J ? "自動スケール" : "auto scale";
            lblP2dScaleMin.Text = J ? "最小" : "min";
            lblP2dScaleMax.Text = J ? "最大" : "max";
            chkP2dZoom.Text = J ? "一部拡大" : "zoom";
            lblP2dZoom0.Text = (J ? "横方向" : "H") + usc + ":";
            lblP2dZoom1.Text = (J ? "縦方向" : "V") + usc + ":";
            lblP2dContour.Text = J ? "描画方法：" : "contour:";
            // Same save-and-restore of the selection for the contour combo; index 0 is used when
            // nothing was selected.
            int iw = cboP2dContour.SelectedIndex;
            cboP2dContour.Items.Clear();
            if (J)
            {
                cboP2dContour.Items.AddRange(new string[] { "カラー精細", "カラー簡易", "モノクロ精細", "モノクロ簡易" });
            }
            else
            {
                cboP2dContour.Items.AddRange(new string[] { "color fine", "color coarse", "gray fine", "gray coarse" });
            }
            cboP2dContour.SelectedIndex = (iw >= 0) ? iw : 0;
        }

        //「物体形状」の誘電体/電極の選択
        private void rbnGeometryType_CheckedChanged(object sender, EventArgs e)
        {
            // Each type combo is enabled while its radio button is checked. The current unit's
            // utype follows: 1 for electrode, 2 for dielectric. ShowUnitNumber then recounts both
            // kinds.
            cboGeometryType0.Enabled = rbnGeometryType0.Checked;
            cboGeometryType1.Enabled = rbnGeometryType1.Checked;
            Unit[iUnit].utype = cboGeometryType0.Enabled ? 1 : 2;
            ShowUnitNumber();
        }

        //「物体形状」の形状のConboBox
        private void CboGeometryShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shape indexes follow the item order set in SetLanguage: 0 rectangle, 1 ellipsoid, 2
            // cylinder, 3 pillar, 4 pyramid, 5 cone. Direction applies to indexes 2 through 5, and
            // the fourth coordinate row only to 3 through 5.
            int index = cboGeometryShape.SelectedIndex;
            lblGeometryDirection.Enabled = cboGeometryDirection.Enabled =
                (index == 2 || index == 3 || index == 4 || index == 5);
            lblGeometry3.Visible = txtGeometry3a.Visible = txtGeometry3b.Visible =
                (index == 3 || index == 4 || index == 5);
            SetGeometryLabel();
        }

        //「物体形状」の向きのConboBox
        private void CboGeometryDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetGeometryLabel();
        }

        //「物体形状」の座標ラベルの表示
        private void SetGeometryLabel()
        {
            int index = cboGeometryShape.SelectedIndex;
            int direction = cboGeometryDirection.SelectedIndex;
            // Cleared first, so shapes without a fourth row, and any direction outside 0 to 2,
            // leave it empty. The other three labels change only in a matching branch.
            lblGeometry3.Text = string.Empty;
            // Shapes 0 to 2 always show plain X, Y and Z ranges, whatever the direction. For the
            // others, direction 0, 1 or 2 puts X, Y or Z in the first row, and the pair rows use
            // the other two axes in cyclic order: Y,Z, then Z,X, then X,Y.
            if (index == 0 || index == 1 || index == 2)
            {
                lblGeometry0.Text = "X1,X2:";
                lblGeometry1.Text = "Y1,Y2:";
                lblGeometry2.Text = "Z1,Z2:";
                return;
            }
            if (index == 3)
            {
                // For the pillar, the first row is the range along the chosen axis, and the next
                // three rows are coordinate pairs in the plane across it.
                if (direction == 0)
                {
                    lblGeometry0.Text = "X1,X2:";
                    lblGeometry1.Text = "Y1,Z1:";
                    lblGeometry2.Text = "Y2,Z2:";
                    lblGeometry3.Text = "Y3,Z3:";
                    return;
                }
                else if (direction == 1)
                {
                    lblGeometry0.Text = "Y1,Y2:";
                    lblGeometry1.Text = "Z1,X1:";
                    lblGeometry2.Text = "Z2,X2:";
                    lblGeometry3.Text = "Z3,X3:";
                    return;
                }
                else if (direction == 2)
                {
                    lblGeometry0.Text = "Z1,Z2:";
                    lblGeometry1.Text = "X1,Y1:";
                    lblGeometry2.Text = "X2,Y2:";
                    lblGeometry3.Text = "X3,Y3:";
                    return;
                }
            }
            else if (index == 4 || index == 5)
            {
                // For the pyramid and the cone, the second row is the pair labelled 0, and the
                // last two rows use L labels for the pyramid and D labels for the cone.
                if (direction == 0)
                {
                    lblGeometry0.Text = "X1,X2:";
                    lblGeometry1.Text = "Y0,Z0:";
                    lblGeometry2.Text = (index == 4) ? "L1Y,L1Z:" : "D1Y,D1Z:";
                    lblGeometry3.Text = (index == 4) ? "L2Y,L2Z:" : "D2Y,D2Z:";
                    return;
                }
                else if (direction == 1)
                {
                    lblGeometry0.Text = "Y1,Y2:";
                    lblGeometry1.Text = "Z0,X0:";
                    lblGeometry2.Text = (index == 4) ? "L1Z,L1X:" : "D1Z,D1X:";
                    lblGeometry3.Text = (index == 4) ? "L2Z,L2X:" : "D2Z,D2X:";
                    return;
                }
                else if (direction == 2)
                {
                    lblGeometry0.Text = "Z1,Z2:";
                    lblGeometry1.Text = "X0,Y0:";
                    lblGeometry2.Text = (index == 4) ? "L1X,L1Y:" : "D1X,D1Y:";
                    lblGeometry3.Text = (index == 4) ? "L2X,L2Y:" : "D2X,D2Y:";
                    return;
                }
            }
        }

        //「ポスト処理制御」一部拡大のCheckBox
        private void chkP2dZoom_CheckedChanged(object sender, EventArgs e)
        {
            // The zoom bound fields are editable only while the checkbox is ticked.
            grpP2dZoom.Enabled = chkP2dZoom.Checked;
        }

        //「物体形状」ユニットの移動ボタンのクリック
        private void Unit_Click(object sender, EventArgs e)
        {
            // One handler serves all five navigation buttons, told apart by sender.
            int n;
            if (sender == btnGeometryNo)
            {
                //表示したいユニットの番号
                if (!int.TryParse(txtGeometryNo.Text, out n)) n = 0;
                if (n < 1)
                {
                    MessageBox.Show(bJapanese ? "ユニット番号は1以上を指定してください。" : "Unit number < 1.", this.tabControl.SelectedTab.Text);
                    txtGeometryNo.Text = "1";
                    return;
                }
                if (n > numUnit)
                {
                    MessageBox.Show(bJapanese ? "ユニット番号がユニット数を超えています。" : "Unit number > Number of units.", this.tabControl.SelectedTab.Text);
                    txtGeometryNo.Text = numUnit.ToString();
                    return;
                }
            }

            // StoreUnit runs while iUnit still points at the unit being left, and LoadUnit below
            // runs once iUnit points at the new one.
            StoreUnit();
            if (sender == btnGeometryFirst)
            {
                iUnit = 0;
            }
            else if (sender == btnGeometryPrev)
            {
                // Prev and Next stop at the ends instead of wrapping, so iUnit stays within 0 to
                // numUnit-1.
                if (iUnit > 0) iUnit--;
            }
            else if (sender == btnGeometryNo)
            {
                // The box holds a 1-based number already checked to lie between 1 and numUnit, so
                // the parse succeeds and the result is a valid 0-based index.
                iUnit = int.Parse(txtGeometryNo.Text) - 1;
            }
            else if (sender == btnGeometryNext)
            {
                if (iUnit < numUnit - 1) iUnit++;
            }
            else if (sender == btnGeometryLast)
            {
                iUnit = numUnit - 1;
            }
            LoadUnit();
            MakeLineData();
            PlotGeometry();
        }

        //「物体形状」ユニット番号の表示
        private void ShowUnitNumber()
        {
            // Shown 1-based; for example, iUnit 0 of 3 units displays "1" and "/3".
            txtGeometryNo.Text = (iUnit + 1).ToString();
            lblGeometryTotal.Text = "/" + numUnit.ToString();

            int e = 0;
            int g = 0;
            // Counts electrodes (utype 1) and dielectrics (utype 2) among the slots in use,
            // skipping null slots. A unit with any other utype is counted in neither.
            for (int i = 0; i < numUnit; ++i)
            {
                if (Unit[i] == null) continue;
                if (Unit[i].utype == 1)
                {
                    e++;
                }
                else if (Unit[i].utype == 2)
                {
                    g++;
                }
            }
            lblUnits0.Text = (bJapanese ? "電極ユニット数=" : "electrodes=") + e.ToString();
            lblUnits1.Text = (bJapanese ? "誘電体ユニット数=" : "dielectrics=") + g.ToString();
        }

        //ユニットを最後に追加
        private void btnGeometryAppend_Click(object sender, EventArgs e)
        {
            // Any exception is discarded by the empty catch, with no message.
            try
            {
                // The array holds at most MaxGeometry units, so append refuses once numUnit
                // reaches that limit.
                if (numUnit >= MaxGeometry)
                {
                    MessageBox.Show(bJapanese ? "ユニット数が上限を超えました。" : "Too many units.", btnGeometryAppend.Text);
                    return;
                }
                // The current unit is stored and plotted before the new one exists, so the plot
                // shows the model without the new unit.
                StoreUnit();
                MakeLineData();
                PlotGeometry();
                // The new unit goes at index numUnit, becomes current and takes its type from the
                // radio buttons. LoadUnit is not called, and only the name box is cleared.
                iUnit = numUnit;
                Unit[iUnit] = new Unit_t();
                Unit[iUnit].utype = rbnGeometryType0.Checked ? 1 : 2;
                numUnit++;
                ShowUnitNumber();
                this.txtGeometryName.Text = string.Empty;
            }
            catch { }
        }

        //ユニットを挿入
        private void btnGeometryInsert_Click(object sender, EventArgs e)
        {
            try
            {
                // Same limit check as append, since inserting also adds one slot.
                if (numUnit >= MaxGeometry)
                {
                    MessageBox.Show(bJapanese ? "ユニット数が上限を超えました。" : "Too many units.", btnGeometryInsert.Text);
                    return;
                }
                StoreUnit();
                MakeLineData();
                PlotGeometry();
                Unit[numUnit] = new Unit_t();
                // Shifts units iUnit through numUnit-1 up one slot, working from the top down so
                // nothing is overwritten before it moves. With numUnit 3 and iUnit 1, slot 2 moves
                // to 3, then slot 1 moves to 2, and the fresh unit takes slot 1, so iUnit names
                // the new unit.
                for (int i = numUnit; i > iUnit; --i)
                {
                    Unit[i] = Unit[i - 1];
                }
                numUnit++;
                Unit[iUnit] = new Unit_t();
                Unit[iUnit].utype = rbnGeometryType0.Checked ? 1 : 2;
                ShowUnitNumber();
                this.txtGeometryName.Text = string.Empty;
            }
            catch { }
        }

        //ユニットを削除
        private void btnGeometryDelete_Click(object sender, EventArgs e)
        {
            // Exceptions are discarded by the empty catch, as in append and insert.
            try
            {
                string msg0 = bJapanese ? "ユニット数が1のときは削除できません。" : "Only unit can not be deleted.";
                string msg1 = bJapanese ? "ユニット番号" + txtGeometryNo.Text + "を削除します。" : "Delete unit no." + txtGeometryNo.Text;
                // With one unit left, deletion is refused; the dialog offers OK and Cancel, but
                // either answer returns.
                if (numUnit == 1)
                {
                    MessageBox.Show(msg0, btnGeometryDelete.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    return;
                }
                DialogResult res = MessageBox.Show(msg1, btnGeometryDelete.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Cancel) return;
                // Deleting a unit before the last shifts the later ones down, so iUnit now names
                // the unit that followed. Deleting the last one moves iUnit back one. With numUnit
                // 3 and iUnit 1, slot 1 takes the old third unit and iUnit stays 1; with iUnit 2
                // instead, iUnit becomes 1.
                if (iUnit < numUnit - 1)
                {
                    for (int i = iUnit; i < numUnit - 1; ++i)
                    {
                        Unit[i] = Unit[i + 1];
                    }
                }
                else
                {
                    iUnit--;
                }
                numUnit--;
                // StoreUnit is not called, so the editor's values for the deleted unit are
                // dropped, and LoadUnit shows the unit now at iUnit.
                LoadUnit();
                MakeLineData();
                PlotGeometry();
            }
            catch { }
        }
    }
}
