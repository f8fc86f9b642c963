/*
 * Builds the repeated rows of WinForms controls for the form's panels at run time: section
 * boundaries and division counts for each mesh axis, numbered voltage and relative-permittivity
 * rows, and rows for line and plane distribution plots. Each Make method allocates parallel arrays
 * sized from a Max constant, creates one control per slot, positions it by pixel arithmetic based
 * on the font height, and adds it to its panel. Entries at the same index in the parallel arrays
 * form one row. The event handlers find the sender's index in one array and update the controls at
 * that index in the others. The Make methods must run before any handler fires or any array is
 * read, because the arrays stay null until then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OpenSTF
{
    public partial class FormOpenSTF : Form
    {
        //メッシュ
        Label[] lblXsection, lblYsection, lblZsection;
        /// <summary>
        /// Each axis has MaxMesh+1 section text boxes but only MaxMesh division spinners. The
        /// layout places division i between sections i and i+1.
        /// </summary>
        TextBox[] txtXsection, txtYsection, txtZsection;
        Label[] lblXdivision, lblYdivision, lblZdivision;
        NumericUpDown[] nudXdivision, nudYdivision, nudZdivision;
        //電圧
        Label[] lblVoltNo;
        /// <summary>
        /// Each check box enables or disables the two text boxes at the same index in its row.
        /// </summary>
        CheckBox[] chkVoltNo;
        TextBox[] txtVolt1, txtVolt2;
        //比誘電率
        Label[] lblEpsrNo;
        CheckBox[] chkEpsrNo;
        TextBox[] txtEpsr1, txtEpsr2;
        //線上分布図
        Label[] lblL1dNo, lblL1dP1, lblL1dP2;
        CheckBox[] chkL1dNo;
        /// <summary>
        /// The Comp lists offer V, E, D and Q, and the Dir lists offer X, Y and Z. The selected Dir
        /// index decides what the P1 and P2 labels read.
        /// </summary>
        ComboBox[] cboL1dComp, cboL1dDir;
        /// <summary>
        /// These two coordinates are labelled with the two axes other than the chosen direction, so
        /// their meaning follows cboL1dDir.
        /// </summary>
        TextBox[] txtL1dP1, txtL1dP2;
        //面上分布図
        Label[] lblP2dNo, lblP2dP0;
        CheckBox[] chkP2dNo;
        ComboBox[] cboP2dComp, cboP2dDir;
        /// <summary>
        /// This single coordinate is labelled with the axis chosen in cboP2dDir, which is X by
        /// default.
        /// </summary>
        TextBox[] txtP2dP0;

        /// <summary>
        /// Interleaves section rows and division rows down each axis panel. For example, with
        /// Font.Height = 12 the row pitch h0 is 20, section i sits at y = 10 + 40i and division i
        /// at y = 30 + 40i. Any exception is shown in a message box instead of propagating.
        /// </summary>
        private void MakeMeshControl()
        {
            try
            {
                // The row pitch is the font height plus 8 pixels, so spacing scales with the
                // form's font.
                int h0 = Font.Height + 8;

                // There is one more boundary than intervals. For example, MaxMesh = 3 gives
                // section boxes X0 to X3 with three divisions between them.
                int n = MaxMesh + 1;
                lblXsection = new Label[n];
                lblYsection = new Label[n];
                lblZsection = new Label[n];
                txtXsection = new TextBox[n];
                txtYsection = new TextBox[n];
                txtZsection = new TextBox[n];
                for (int i = 0; i <= MaxMesh; i++)
                {
                    lblXsection[i] = new Label();
                    lblYsection[i] = new Label();
                    lblZsection[i] = new Label();
                    txtXsection[i] = new TextBox();
                    txtYsection[i] = new TextBox();
                    txtZsection[i] = new TextBox();

                    // AutoSize lets labels such as "X10:" widen to fit instead of clipping.
                    lblXsection[i].AutoSize = lblYsection[i].AutoSize = lblZsection[i].AutoSize = true;
                    txtXsection[i].TextAlign = txtYsection[i].TextAlign = txtZsection[i].TextAlign
                        = HorizontalAlignment.Right;
                    txtXsection[i].Text = txtYsection[i].Text = txtZsection[i].Text = string.Empty;
                    // Sections take even tab indices and divisions take odd ones (2i+1), so Tab
                    // walks X0, division 0, X1, and so on, in the same order as the rows appear.
                    txtXsection[i].TabIndex = txtYsection[i].TabIndex = txtZsection[i].TabIndex = 2 * i;
                    // Sections occupy the even row slots 0, 2, 4 and so on, leaving the odd slots
                    // for divisions.
                    int top0 = 10 + (2 * i + 0) * h0;
                    lblXsection[i].Left = lblYsection[i].Left = lblZsection[i].Left = 5;
                    // Labels sit 3 pixels below their box's top so the text lines up with the
                    // box's text.
                    lblXsection[i].Top = lblYsection[i].Top = lblZsection[i].Top = top0 + 3;
                    txtXsection[i].Left = txtYsection[i].Left = txtZsection[i].Left = 60;
                    txtXsection[i].Top = txtYsection[i].Top = txtZsection[i].Top = top0;
                    txtXsection[i].Width = txtYsection[i].Width = txtZsection[i].Width = 90;

                    lblXsection[i].Text = "X" + i + ":";
                    lblYsection[i].Text = "Y" + i + ":";
                    lblZsection[i].Text = "Z" + i + ":";

                    pnlXmesh.Controls.Add(lblXsection[i]);
                    pnlXmesh.Controls.Add(txtXsection[i]);
                    pnlYmesh.Controls.Add(lblYsection[i]);
                    pnlYmesh.Controls.Add(txtYsection[i]);
                    pnlZmesh.Controls.Add(lblZsection[i]);
                    pnlZmesh.Controls.Add(txtZsection[i]);
                }

                // Division arrays are one shorter than section arrays, one per interval.
                n = MaxMesh;
                lblXdivision = new Label[n]; lblYdivision = new Label[n]; lblZdivision = new Label[n];
                nudXdivision = new NumericUpDown[n]; nudYdivision = new NumericUpDown[n]; nudZdivision = new NumericUpDown[n];
                for (int i = 0; i < MaxMesh; i++)
                {
                    lblXdivision[i] = new Label(); lblYdivision[i] = new Label(); lblZdivision[i] = new Label();
                    nudXdivision[i] = new NumericUpDown(); nudYdivision[i] = new NumericUpDown(); nudZdivision[i] = new NumericUpDown();

                    lblXdivision[i].AutoSize = lblYdivision[i].AutoSize = lblZdivision[i].AutoSize = true;
                    nudXdivision[i].TextAlign = nudYdivision[i].TextAlign = nudZdivision[i].TextAlign
                        = HorizontalAlignment.Right;
                    // The spinners accept 1 to 10000. Maximum, then Minimum, then Value are set in
                    // that order so each assignment falls inside the range already in place.
                    nudXdivision[i].Maximum = nudYdivision[i].Maximum = nudZdivision[i].Maximum = 10000;
                    nudXdivision[i].Minimum = nudYdivision[i].Minimum = nudZdivision[i].Minimum = 1;
                    nudXdivision[i].Value = nudYdivision[i].Value = nudZdivision[i].Value = 1;
                    nudXdivision[i].TabIndex = nudYdivision[i].TabIndex = nudZdivision[i].TabIndex = 2 * i + 1;

                    // The odd slot 2i+1 puts division i directly between section rows i and i+1.
                    int top0 = 10 + (2 * i + 1) * h0;
                    lblXdivision[i].Left = lblYdivision[i].Left = lblZdivision[i].Left = 5;
                    lblXdivision[i].Top = lblYdivision[i].Top = lblZdivision[i].Top = top0 + 3;
                    // Spinners start at x = 75 with width 70, so they end at 145. That is inside
                    // the section boxes' right edge of 150 (60 + 90).
                    nudXdivision[i].Left = nudYdivision[i].Left = nudZdivision[i].Left = 75;
                    nudXdivision[i].Top = nudYdivision[i].Top = nudZdivision[i].Top = top0;
                    nudXdivision[i].Width = nudYdivision[i].Width = nudZdivision[i].Width = 70;

                    // The label text is chosen once, at creation, from bJapanese. Changing that
                    // flag later does not relabel these controls.
                    string str = bJapanese ? "分割数:" : "division:";
                    lblXdivision[i].Text = lblYdivision[i].Text = lblZdivision[i].Text = str;

                    pnlXmesh.Controls.Add(lblXdivision[i]);
                    pnlXmesh.Controls.Add(nudXdivision[i]);
                    pnlYmesh.Controls.Add(lblYdivision[i]);
                    pnlYmesh.Controls.Add(nudYdivision[i]);
                    pnlZmesh.Controls.Add(lblZdivision[i]);
                    pnlZmesh.Controls.Add(nudZdivision[i]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "makeMeshControl");
            }
        }
        /// <summary>
        /// Lays out MaxVolt numbered rows in pnlVolt, each holding a label, a check box and two
        /// text boxes placed left to right with 5-pixel gaps. The x spans work out to label 15–55,
        /// check box 60–80, first box 85–165 and second box 170–290. Rows start unchecked with both
        /// text boxes disabled, which matches the handler's rule.
        /// </summary>
        private void MakeVoltControl()
        {
            try
            {
                int h0 = Font.Height + 8;
                // The first row starts at y = 26 and each later row is h0 lower, because top0
                // advances at the end of every pass.
                int top0 = 26;

                int n = MaxVolt;
                lblVoltNo = new Label[n];
                chkVoltNo = new CheckBox[n];
                txtVolt1 = new TextBox[n];
                txtVolt2 = new TextBox[n];
                for (int i = 0; i < n; i++)
                {
                    lblVoltNo[i] = new Label();
                    chkVoltNo[i] = new CheckBox();
                    txtVolt1[i] = new TextBox();
                    txtVolt2[i] = new TextBox();

                    pnlVolt.Controls.Add(lblVoltNo[i]);
                    pnlVolt.Controls.Add(chkVoltNo[i]);
                    pnlVolt.Controls.Add(txtVolt1[i]);
                    pnlVolt.Controls.Add(txtVolt2[i]);
                    lblVoltNo[i].Top = top0 + 3;
                    chkVoltNo[i].Top = top0 + 2;
                    txtVolt1[i].Top = txtVolt2[i].Top = top0;
                    lblVoltNo[i].Width = 40;
                    chkVoltNo[i].Width = 20;
                    txtVolt1[i].Width = 80;
                    txtVolt2[i].Width = 120;
                    lblVoltNo[i].Left = 15;
                    // Each Left is chained from the previous control's Left + Width + 5, so
                    // changing one width shifts everything to its right.
                    chkVoltNo[i].Left = lblVoltNo[i].Left + lblVoltNo[i].Width + 5;
                    txtVolt1[i].Left = chkVoltNo[i].Left + chkVoltNo[i].Width + 5;
                    txtVolt2[i].Left = txtVolt1[i].Left + txtVolt1[i].Width + 5;

                    // Row numbers shown to the user are 1-based, while the array index is 0-based.
                    lblVoltNo[i].Text = (i + 1).ToString();
                    txtVolt1[i].TextAlign = HorizontalAlignment.Right;
                    txtVolt2[i].TextAlign = HorizontalAlignment.Left;
                    chkVoltNo[i].Checked = false;
                    // Boxes start disabled to match the unchecked state. Checked = false is the
                    // default, so no CheckedChanged event updates them here.
                    txtVolt1[i].Enabled = txtVolt2[i].Enabled = false;

                    // The handler is attached only after the initial state is set, so building the
                    // rows does not run it.
                    chkVoltNo[i].CheckedChanged += new EventHandler(chkVoltNo_CheckedChanged);

                    top0 += h0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MakeVoltControl");
            }
        }
        /// <summary>
        /// Builds MaxEpsr rows in pnlEpsr with exactly the same geometry and enable rule as the
        /// voltage rows. chkEpsrNo_CheckedChanged keeps each row's two text boxes enabled exactly
        /// when its check box is checked.
        /// </summary>
        private void MakeEpsrControl()
        {
            try
            {
                int h0 = Font.Height + 8;
                int top0 = 26;

                int n = MaxEpsr;
                lblEpsrNo = new Label[n];
                chkEpsrNo = new CheckBox[n];
                txtEpsr1 = new TextBox[n];
                txtEpsr2 = new TextBox[n];
                for (int i = 0; i < n; i++)
                {
                    lblEpsrNo[i] = new Label();
                    chkEpsrNo[i] = new CheckBox();
                    txtEpsr1[i] = new TextBox();
                    txtEpsr2[i] = new TextBox();

                    pnlEpsr.Controls.Add(lblEpsrNo[i]);
                    pnlEpsr.Controls.Add(chkEpsrNo[i]);
                    pnlEpsr.Controls.Add(txtEpsr1[i]);
                    pnlEpsr.Controls.Add(txtEpsr2[i]);
                    lblEpsrNo[i].Top = top0 + 3;
                    chkEpsrNo[i].Top = top0 + 2;
                    txtEpsr1[i].Top = txtEpsr2[i].Top = top0;
                    lblEpsrNo[i].Width = 40;
                    chkEpsrNo[i].Width = 20;
                    txtEpsr1[i].Width = 80;
                    txtEpsr2[i].Width = 120;
                    lblEpsrNo[i].Left = 15;
                    chkEpsrNo[i].Left = lblEpsrNo[i].Left + lblEpsrNo[i].Width + 5;
                    txtEpsr1[i].Left = chkEpsrNo[i].Left + chkEpsrNo[i].Width + 5;
                    txtEpsr2[i].Left = txtEpsr1[i].Left + txtEpsr1[i].Width + 5;

                    lblEpsrNo[i].Text = (i + 1).ToString();
                    txtEpsr1[i].TextAlign = HorizontalAlignment.Right;
                    txtEpsr2[i].TextAlign = HorizontalAlignment.Left;
                    chkEpsrNo[i].Checked = false;
                    txtEpsr1[i].Enabled = txtEpsr2[i].Enabled = false;

                    chkEpsrNo[i].CheckedChanged += new EventHandler(chkEpsrNo_CheckedChanged);

                    top0 += h0;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "MakeEpsrControl");
            }
        }
        /// <summary>
        /// Finds the sender's row by reference comparison against chkVoltNo. It then sets both text
        /// boxes' Enabled to that check box's state. Unchecking a row disables the boxes but leaves
        /// their text unchanged.
        /// </summary>
        private void chkVoltNo_CheckedChanged(object sender, EventArgs e)
        {
            int k = 0;
            for (int i = 0; i < chkVoltNo.Length; i++)
            {
                if (sender == chkVoltNo[i])
                {
                    k = i;
                    break;
                }
            }
            txtVolt1[k].Enabled = txtVolt2[k].Enabled = chkVoltNo[k].Checked;
        }
        /// <summary>
        /// Locates the sending check box in chkEpsrNo and mirrors its Checked state onto both
        /// permittivity text boxes of that row. Their contents are kept while disabled.
        /// </summary>
        private void chkEpsrNo_CheckedChanged(object sender, EventArgs e)
        {
            int k = 0;
            for (int i = 0; i < chkEpsrNo.Length; i++)
            {
                if (sender == chkEpsrNo[i])
                {
                    k = i;
                    break;
                }
            }
            txtEpsr1[k].Enabled = txtEpsr2[k].Enabled = chkEpsrNo[k].Checked;
        }
        /// <summary>
        /// Builds MaxL1d rows in pnlL1d. Rows start at y = 10, and row i sits at y = 10 + i·h0.
        /// Horizontally: number 10–40, check box 45–65, component list 75–145, direction list
        /// 150–220, first label 230 with box 270–350, second label 360 with box 400–480. Every row
        /// except its number and check box starts disabled.
        /// </summary>
        private void MakeL1dControl()
        {
            try
            {
                int h0 = Font.Height + 8;
                int top0 = 10;

                int n = MaxL1d;
                lblL1dNo = new Label[n];
                chkL1dNo = new CheckBox[n];
                cboL1dComp = new ComboBox[n];
                cboL1dDir = new ComboBox[n];
                lblL1dP1 = new Label[n];
                lblL1dP2 = new Label[n];
                txtL1dP1 = new TextBox[n];
                txtL1dP2 = new TextBox[n];
                for (int i = 0; i < n; i++)
                {
                    lblL1dNo[i] = new Label();
                    chkL1dNo[i] = new CheckBox();
                    cboL1dComp[i] = new ComboBox();
                    cboL1dDir[i] = new ComboBox();
                    lblL1dP1[i] = new Label();
                    txtL1dP1[i] = new TextBox();
                    lblL1dP2[i] = new Label();
                    txtL1dP2[i] = new TextBox();

                    pnlL1d.Controls.Add(lblL1dNo[i]);
                    pnlL1d.Controls.Add(chkL1dNo[i]);
                    pnlL1d.Controls.Add(cboL1dComp[i]);
                    pnlL1d.Controls.Add(cboL1dDir[i]);
                    pnlL1d.Controls.Add(lblL1dP1[i]);
                    pnlL1d.Controls.Add(lblL1dP2[i]);
                    pnlL1d.Controls.Add(txtL1dP1[i]);
                    pnlL1d.Controls.Add(txtL1dP2[i]);
                    // Top is computed from the index, unlike the voltage rows where a running
                    // total is kept. The result is the same spacing.
                    int top = top0 + i * h0;
                    lblL1dNo[i].Top = lblL1dP1[i].Top = lblL1dP2[i].Top = top + 3;
                    chkL1dNo[i].Top = top + 2;
                    cboL1dComp[i].Top = cboL1dDir[i].Top = txtL1dP1[i].Top = txtL1dP2[i].Top = top;
                    lblL1dNo[i].Width = 30;
                    chkL1dNo[i].Width = 20;
                    cboL1dComp[i].Width = 70;
                    cboL1dDir[i].Width = 70;
                    lblL1dP1[i].Width = 40;
                    txtL1dP1[i].Width = 80;
                    lblL1dP2[i].Width = 40;
                    txtL1dP2[i].Width = 80;
                    lblL1dNo[i].Left = 10;
                    chkL1dNo[i].Left = lblL1dNo[i].Left + lblL1dNo[i].Width + 5;
                    cboL1dComp[i].Left = chkL1dNo[i].Left + chkL1dNo[i].Width + 10;
                    cboL1dDir[i].Left = cboL1dComp[i].Left + cboL1dComp[i].Width + 5;
                    lblL1dP1[i].Left = cboL1dDir[i].Left + cboL1dDir[i].Width + 10;
                    txtL1dP1[i].Left = lblL1dP1[i].Left + lblL1dP1[i].Width;
                    lblL1dP2[i].Left = txtL1dP1[i].Left + txtL1dP1[i].Width + 10;
                    txtL1dP2[i].Left = lblL1dP2[i].Left + lblL1dP2[i].Width;

                    lblL1dNo[i].Text = (i + 1).ToString();
                    // Both coordinates default to "0".
                    txtL1dP1[i].Text = "0"; txtL1dP2[i].Text = "0";
                    // These labels match direction X, selected below. The direction handler is not
                    // attached yet, so the labels must be set here directly.
                    lblL1dP1[i].Text = "Y="; lblL1dP2[i].Text = "Z=";

                    // DropDownList keeps the user to the listed items, so SelectedIndex stays
                    // among the listed positions.
                    cboL1dDir[i].DropDownStyle = ComboBoxStyle.DropDownList;
                    cboL1dDir[i].Items.Clear();
                    cboL1dDir[i].Items.AddRange(new string[] { "X", "Y", "Z" });
                    // Selecting index 0 here does not run cboL1dDir_SelectedIndexChanged, because
                    // that handler is attached afterwards.
                    cboL1dDir[i].SelectedIndex = 0;

                    cboL1dComp[i].DropDownStyle = ComboBoxStyle.DropDownList;
                    cboL1dComp[i].Items.Clear();
                    cboL1dComp[i].Items.AddRange(new string[] { "V", "E", "D", "Q" });
                    cboL1dComp[i].SelectedIndex = 0;
                    // Setting MaxDropDownItems to the item count (4) shows the whole list without
                    // scrolling.
                    cboL1dComp[i].MaxDropDownItems = cboL1dComp[i].Items.Count;
                    txtL1dP1[i].TextAlign = txtL1dP2[i].TextAlign = HorizontalAlignment.Right;
                    // All six parameter controls start disabled until the row's check box is
                    // ticked.
                    cboL1dComp[i].Enabled = cboL1dDir[i].Enabled = lblL1dP1[i].Enabled = txtL1dP1[i].Enabled
                        = lblL1dP2[i].Enabled = txtL1dP2[i].Enabled = false;
                    chkL1dNo[i].CheckedChanged += new EventHandler(chkL1dNo_CheckedChanged);
                    cboL1dDir[i].SelectedIndexChanged += new EventHandler(cboL1dDir_SelectedIndexChanged);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "makeL1dControl");
            }
        }
        /// <summary>
        /// Finds the sender's row and sets the Enabled state of the component list, direction list,
        /// both labels and both text boxes to its Checked value.
        /// </summary>
        private void chkL1dNo_CheckedChanged(object sender, EventArgs e)
        {
            int k = 0;
            for (int i = 0; i < chkL1dNo.Length; i++)
            {
                if (sender == chkL1dNo[i])
                {
                    k = i;
                    break;
                }
            }
            cboL1dComp[k].Enabled = cboL1dDir[k].Enabled = lblL1dP1[k].Enabled = txtL1dP1[k].Enabled
                = lblL1dP2[k].Enabled = txtL1dP2[k].Enabled = chkL1dNo[k].Checked;
        }
        /// <summary>
        /// Relabels the two coordinate boxes with the axes other than the chosen direction, in
        /// cyclic order: X gives Y and Z, Y gives Z and X, Z gives X and Y. Any other index, such
        /// as -1, leaves the labels as they were. The numbers already typed are not changed or
        /// swapped.
        /// </summary>
        private void cboL1dDir_SelectedIndexChanged(object sender, EventArgs e)
        {
            int k = 0;
            for (int i = 0; i < cboL1dDir.Length; i++)
            {
                if (sender == cboL1dDir[i])
                {
                    k = i;
                    break;
                }
            }
            int n = cboL1dDir[k].SelectedIndex;
            if (n == 0) { lblL1dP1[k].Text = "Y="; lblL1dP2[k].Text = "Z="; }
            else if (n == 1) { lblL1dP1[k].Text = "Z="; lblL1dP2[k].Text = "X="; }
            else if (n == 2) { lblL1dP1[k].Text = "X="; lblL1dP2[k].Text = "Y="; }
        }

        /// <summary>
        /// Builds MaxP2d rows in pnlP2d with the same row pitch and left-hand geometry as the line
        /// rows. Each row has one coordinate box, at x 270–350, after the label at 230. The
        /// component list is longer and includes per-axis components.
        /// </summary>
        private void MakeP2dControl()
        {
            try
            {
                int h0 = Font.Height + 8;
                int top0 = 10;

                int n = MaxP2d;
                lblP2dNo = new Label[n];
                chkP2dNo = new CheckBox[n];
                cboP2dComp = new ComboBox[n];
                cboP2dDir = new ComboBox[n];
                lblP2dP0 = new Label[n];
                txtP2dP0 = new TextBox[n];
                for (int i = 0; i < n; i++)
                {
                    lblP2dNo[i] = new Label();
                    chkP2dNo[i] = new CheckBox();
                    cboP2dComp[i] = new ComboBox();
                    cboP2dDir[i] = new ComboBox();
                    lblP2dP0[i] = new Label();
                    txtP2dP0[i] = new TextBox();

                    pnlP2d.Controls.Add(lblP2dNo[i]);
                    pnlP2d.Controls.Add(chkP2dNo[i]);
                    pnlP2d.Controls.Add(cboP2dComp[i]);
                    pnlP2d.Controls.Add(cboP2dDir[i]);
                    pnlP2d.Controls.Add(lblP2dP0[i]);
                    pnlP2d.Controls.Add(txtP2dP0[i]);
                    int top = top0 + i * h0;
                    lblP2dNo[i].Top = lblP2dP0[i].Top = top + 3;
                    chkP2dNo[i].Top = top + 2;
                    cboP2dComp[i].Top = cboP2dDir[i].Top = txtP2dP0[i].Top = top;
                    lblP2dNo[i].Width = 30;
                    chkP2dNo[i].Width = 20;
                    cboP2dComp[i].Width = 70;
                    cboP2dDir[i].Width = 70;
                    lblP2dP0[i].Width = 40;
                    txtP2dP0[i].Width = 80;
                    lblP2dNo[i].Left = 10;
                    chkP2dNo[i].Left = lblP2dNo[i].Left + lblP2dNo[i].Width + 5;
                    cboP2dComp[i].Left = chkP2dNo[i].Left + chkP2dNo[i].Width + 10;
                    cboP2dDir[i].Left = cboP2dComp[i].Left + cboP2dComp[i].Width + 5;
                    lblP2dP0[i].Left = cboP2dDir[i].Left + cboP2dDir[i].Width + 10;
                    txtP2dP0[i].Left = lblP2dP0[i].Left + lblP2dP0[i].Width;

                    lblP2dNo[i].Text = (i + 1).ToString();
                    // The coordinate defaults to "0" and is labelled "X=" to match the default
                    // direction X.
                    txtP2dP0[i].Text = "0";
                    lblP2dP0[i].Text = "X=";

                    cboP2dDir[i].DropDownStyle = ComboBoxStyle.DropDownList;
                    cboP2dDir[i].Items.Clear();
                    cboP2dDir[i].Items.AddRange(new string[] { "X", "Y", "Z" });
                    cboP2dDir[i].SelectedIndex = 0;

                    cboP2dComp[i].DropDownStyle = ComboBoxStyle.DropDownList;
                    cboP2dComp[i].Items.Clear();
                    // Ten entries. MaxDropDownItems below matches this count so the list opens
                    // without scrolling.
                    cboP2dComp[i].Items.AddRange(new string[] {
                        "V", "E", "Ex", "Ey", "Ez", "D", "Dx", "Dy", "Dz", "Q"
                    });
                    cboP2dComp[i].SelectedIndex = 0;
                    cboP2dComp[i].MaxDropDownItems = cboP2dComp[i].Items.Count;
                    txtP2dP0[i].TextAlign = HorizontalAlignment.Right;
                    // Both lists, the label and the box start disabled and follow the row's check
                    // box.
                    cboP2dComp[i].Enabled = cboP2dDir[i].Enabled = false;
                    lblP2dP0[i].Enabled = txtP2dP0[i].Enabled = false;

                    chkP2dNo[i].CheckedChanged += new EventHandler(chkP2dNo_CheckedChanged);
                    cboP2dDir[i].SelectedIndexChanged += new EventHandler(cboP2dDir_SelectedIndexChanged);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "makeP2dControl");
            }
        }
        /// <summary>
        /// Locates the sender in chkP2dNo and copies its Checked state onto the component list,
        /// direction list, coordinate label and coordinate box of that row.
        /// </summary>
        private void chkP2dNo_CheckedChanged(object sender, EventArgs e)
        {
            int k = 0;
            for (int i = 0; i < chkP2dNo.Length; i++)
            {
                if (sender == chkP2dNo[i])
                {
                    k = i;
                    break;
                }
            }
            cboP2dComp[k].Enabled = cboP2dDir[k].Enabled = lblP2dP0[k].Enabled = txtP2dP0[k].Enabled
                = chkP2dNo[k].Checked;
        }
        /// <summary>
        /// Labels the single coordinate with the chosen axis itself, unlike the line rows. Index 0
        /// gives "X=", 1 gives "Y=", and any other value, including -1, falls through to "Z=".
        /// </summary>
        private void cboP2dDir_SelectedIndexChanged(object sender, EventArgs e)
        {
            int k = 0;
            for (int i = 0; i < cboP2dDir.Length; i++)
            {
                if (sender == cboP2dDir[i])
                {
                    k = i;
                    break;
                }
            }
            lblP2dP0[k].Text = cboP2dDir[k].SelectedIndex == 0 ? "X=" : cboP2dDir[k].SelectedIndex == 1 ? "Y=" : "Z=";
        }
    }
}
