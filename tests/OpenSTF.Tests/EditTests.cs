/*
 * Exercises the model tabs, the geometry drawing and the Calculation and Option dialogs by
 * reaching the form's private controls, fields and handlers through Driver. Each test builds a
 * fresh form, changes controls the way a user would, and then checks either form fields or the
 * lines that WriteFile produces through Saved. A modal dialog is answered by Driver.Answer, whose
 * callback sets the dialog's controls before it returns the result. Coordinates are typed in mm
 * and written in metres, so 10 becomes 0.01.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenSTF;
using Xunit;

/// <summary>The tabs, the drawing and the two dialogs: jobs 5 to 11.</summary>
public class EditTests
{
    /// <summary>
    /// Writes the model as it stands now to edit.ost in the temp folder and reads it back. Every
    /// call overwrites the same file, so the lines must be checked before the next call.
    /// </summary>
    static string[] Saved(Driver d)
    {
        string path = Path.Combine(Path.GetTempPath(), "edit.ost");
        d.Call("WriteFile", path);
        return File.ReadAllLines(path);
    }

    /// <summary>
    /// Puts the same from and to into all three coordinate pairs, which gives a cube that spans
    /// from..to on every axis in the shown unit.
    /// </summary>
    static void Box(Driver d, double from, double to, string name)
    {
        d.Get<TextBox>("txtGeometry0a").Text = d.Get<TextBox>("txtGeometry1a").Text = d.Get<TextBox>("txtGeometry2a").Text = from.ToString();
        d.Get<TextBox>("txtGeometry0b").Text = d.Get<TextBox>("txtGeometry1b").Text = d.Get<TextBox>("txtGeometry2b").Text = to.ToString();
        d.Get<TextBox>("txtGeometryName").Text = name;
    }

    /// <summary>
    /// Ticking a row's check box enables its text boxes, and unticking disables them again. Only
    /// ticked rows are written, so the epsr row that is ticked and then unticked leaves no epsr
    /// line at all.
    /// </summary>
    [Fact]
    public void GeneralRowsEnableWhenTickedAndReachTheFile()
    {
        using (Driver d = new Driver())
        {
            d.Get<TextBox>("txtTitle").Text = "capacitor";
            // Only volt row 2 is ticked, so its two boxes give the single line "volt = 5 anode".
            d.Get<CheckBox[]>("chkVoltNo")[2].Checked = true;
            Assert.True(d.Get<TextBox[]>("txtVolt1")[2].Enabled);
            d.Get<TextBox[]>("txtVolt1")[2].Text = "5";
            d.Get<TextBox[]>("txtVolt2")[2].Text = "anode";
            d.Get<CheckBox[]>("chkEpsrNo")[1].Checked = true;
            d.Get<CheckBox[]>("chkEpsrNo")[1].Checked = false;
            Assert.False(d.Get<TextBox[]>("txtEpsr2")[1].Enabled);
            d.Get<TextBox>("txtOmega").Text = "1.8";
            d.Get<NumericUpDown>("nudMaxIter").Value = 100;
            d.Get<TextBox>("txtConverg").Text = "1e-4";
            string[] lines = Saved(d);
            Assert.Contains("title = capacitor", lines);
            Assert.Contains("volt = 5 anode", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("epsr"));
            Assert.Contains("solver = 1.8 100 100 1e-4", lines);
        }
    }

    /// <summary>
    /// Sections 0, 10 and 30 mm with 2 and 4 divisions are written as positions in metres with the
    /// division counts between them, giving "0 2 0.01 4 0.03".
    /// </summary>
    [Fact]
    public void MeshSectionsAndDivisionsReachTheFileAndTheCellCount()
    {
        using (Driver d = new Driver())
        {
            TextBox[] x = d.Get<TextBox[]>("txtXsection");
            x[0].Text = "0";
            x[1].Text = "10";
            x[2].Text = "30";
            d.Get<NumericUpDown[]>("nudXdivision")[0].Value = 2;
            d.Get<NumericUpDown[]>("nudXdivision")[1].Value = 4;
            Assert.Contains("xmesh = 0 2 0.01 4 0.03", Saved(d));
            // Plotting rebuilds the mesh, so Nx is the sum of the divisions, 2 + 4 = 6.
            d.Click("Plot_Clicked", "btnGeometryPlot");
            Assert.Equal(6, d.Get<int>("Nx"));
        }
    }

    /// <summary>
    /// Two volt rows and one epsr row are ticked, so on the geometry tab the first type list holds
    /// 2 entries and the second holds 1.
    /// </summary>
    [Fact]
    public void UnitsAreAppendedInsertedDeletedAndVisited()
    {
        using (Driver d = new Driver())
        {
            d.Get<CheckBox[]>("chkVoltNo")[0].Checked = d.Get<CheckBox[]>("chkVoltNo")[1].Checked = true;
            d.Get<CheckBox[]>("chkEpsrNo")[0].Checked = true;
            d.Get<TabControl>("tabControl").SelectedTab = d.Get<TabPage>("tabGeometry");
            Assert.Equal(2, d.Get<ComboBox>("cboGeometryType0").Items.Count);
            Assert.Equal(1, d.Get<ComboBox>("cboGeometryType1").Items.Count);

            d.Get<TextBox>("txtGeometryName").Text = "a";
            // Append stores "a" as unit 0 and opens a new empty unit after it.
            d.Click("btnGeometryAppend_Click", "btnGeometryAppend");
            d.Get<RadioButton>("rbnGeometryType1").Checked = true;
            d.Get<TextBox>("txtGeometryName").Text = "b";
            // Insert keeps the edited unit "b" and puts an empty unit ahead of it, so the order
            // becomes a, empty, b.
            d.Click("btnGeometryInsert_Click", "btnGeometryInsert");
            Assert.Equal(3, d.Get<int>("numUnit"));
            Assert.Equal(new[] { "a", "", "b" }, d.Get<Unit_t[]>("Unit").Take(3).Select(u => u.name));
            // The labels count units per type: "a" is type 0, and the empty unit and "b" were both
            // made with type 1 selected, which gives 1 and 2.
            Assert.EndsWith("=1", d.Get<Label>("lblUnits0").Text);
            Assert.EndsWith("=2", d.Get<Label>("lblUnits1").Text);

            // Last then Prev lands on index 1, and Next from there shows "b". The number box is
            // 1-based, so "1" selects index 0.
            d.Click("Unit_Click", "btnGeometryFirst");
            Assert.Equal("a", d.Get<TextBox>("txtGeometryName").Text);
            d.Click("Unit_Click", "btnGeometryLast");
            d.Click("Unit_Click", "btnGeometryPrev");
            Assert.Equal(1, d.Get<int>("iUnit"));
            d.Click("Unit_Click", "btnGeometryNext");
            Assert.Equal("b", d.Get<TextBox>("txtGeometryName").Text);
            d.Get<TextBox>("txtGeometryNo").Text = "1";
            d.Click("Unit_Click", "btnGeometryNo");
            Assert.Equal(0, d.Get<int>("iUnit"));
            // A number past the 3 units brings up a message, the box is reset to 3 (the unit
            // count), and the current unit stays 0.
            d.Get<TextBox>("txtGeometryNo").Text = "9";
            Assert.NotNull(Driver.Answer(f => DialogResult.OK, () => d.Click("Unit_Click", "btnGeometryNo")));
            Assert.Equal("3", d.Get<TextBox>("txtGeometryNo").Text);
            Assert.Equal(0, d.Get<int>("iUnit"));

            // Delete asks first. Cancel keeps all 3 units, and OK removes unit 0 ("a") and shows
            // the empty unit as number 1.
            Driver.Answer(f => DialogResult.Cancel, () => d.Click("btnGeometryDelete_Click", "btnGeometryDelete"));
            Assert.Equal(3, d.Get<int>("numUnit"));
            Driver.Answer(f => DialogResult.OK, () => d.Click("btnGeometryDelete_Click", "btnGeometryDelete"));
            Assert.Equal(2, d.Get<int>("numUnit"));
            Assert.Equal("1", d.Get<TextBox>("txtGeometryNo").Text);
            Assert.Equal(string.Empty, d.Get<TextBox>("txtGeometryName").Text);

            // Shape index 3 shows a fourth coordinate row, and direction index 1 relabels the
            // rows. Shape 0 hides that row again and disables the direction list.
            d.Get<ComboBox>("cboGeometryShape").SelectedIndex = 3;
            d.Get<ComboBox>("cboGeometryDirection").SelectedIndex = 1;
            Assert.True(d.Get<TextBox>("txtGeometry3a").Visible);
            Assert.Equal(new[] { "Y1,Y2:", "Z1,X1:", "Z2,X2:", "Z3,X3:" },
                new[] { "lblGeometry0", "lblGeometry1", "lblGeometry2", "lblGeometry3" }.Select(n => d.Get<Label>(n).Text));
            d.Get<ComboBox>("cboGeometryShape").SelectedIndex = 0;
            Assert.False(d.Get<TextBox>("txtGeometry3a").Visible);
            Assert.False(d.Get<ComboBox>("cboGeometryDirection").Enabled);
        }
    }

    [Fact]
    public void DrawingZoomsRotatesPansAndSelectsTheClickedUnit()
    {
        using (Driver d = new Driver())
        {
            // One ticked volt row gives the units a type to use. Two cubes, 0..2 and 6..8 mm, make
            // the drawn extent 0..8 on each axis.
            d.Get<CheckBox[]>("chkVoltNo")[0].Checked = true;
            d.Get<TabControl>("tabControl").SelectedTab = d.Get<TabPage>("tabGeometry");
            Box(d, 0, 2, "near");
            d.Click("btnGeometryAppend_Click", "btnGeometryAppend");
            Box(d, 6, 8, "far");
            d.Click("Plot_Clicked", "btnGeometryPlot");
            // The X view looks along X, with Theta 90, Phi 0 and factor 1.
            d.Click("Plot_Clicked", "btnGeometryX");
            Assert.Equal(new object[] { 90.0, 0.0, 1, 1.0 }, new object[] { d.Get<double>("Theta"), d.Get<double>("Phi"), d.Get<int>("iXYZ"), d.Get<double>("Gfctr") });
            // Zoom In multiplies the factor by 1.2, and a wheel delta of -120 divides it by 1.1,
            // so 1.2 / 1.1 ≈ 1.0909.
            d.Click("Plot_Clicked", "btnGeometryZoomIn");
            Assert.Equal(1.2, d.Get<double>("Gfctr"), 6);
            d.Call("mouseWheel", d.Form, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(1.2 / 1.1, d.Get<double>("Gfctr"), 6);

            PictureBox picture = d.Get<PictureBox>("picGeometry");
            // The centre of the picture maps to the middle of the 0..8 mm extent, (0 + 8) / 2 = 4,
            // on both shown axes.
            d.Call("picGeometry_MouseMove", picture, new MouseEventArgs(MouseButtons.None, 0, picture.Width / 2, picture.Height / 2, 0));
            Assert.Equal("Y=4.00mm Z=4.00mm", d.Get<Label>("lblGeometryPosition").Text);

            // A click on a line of the first unit selects it.
            Line_t line = d.Get<Line_t[]>("Line").First(l => l.gid == 1 && l.xp[0] != l.xp[1]);
            // gid counts units from 1, so clicking the middle of a horizontal line of gid 1
            // selects unit 0, "near". MouseUp then ends that press before the drags below.
            d.Call("picGeometry_MouseDown", picture, new MouseEventArgs(MouseButtons.Left, 1, (line.xp[0] + line.xp[1]) / 2, line.yp[0], 0));
            Assert.Equal(0, d.Get<int>("iUnit"));
            Assert.Equal("near", d.Get<TextBox>("txtGeometryName").Text);
            d.Call("picGeometry_MouseUp", picture, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

            // A left drag of 20 px downward rotates the view, so Theta falls below 90 and iXYZ
            // becomes 0 (no axis view).
            d.Call("picGeometry_MouseDown", picture, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            d.Call("picGeometry_MouseMove", picture, new MouseEventArgs(MouseButtons.Left, 0, 5, 25, 0));
            Assert.True(d.Get<double>("Theta") < 90.0);
            Assert.Equal(0, d.Get<int>("iXYZ"));
            // A right drag of 12 - 5 = 7 px to the side pans the view, so Xoffset becomes 7.
            d.Call("picGeometry_MouseDown", picture, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            d.Call("picGeometry_MouseMove", picture, new MouseEventArgs(MouseButtons.Right, 0, 12, 5, 0));
            Assert.Equal(7.0, d.Get<double>("Xoffset"));

            int lines = d.Get<int>("NLine");
            // With Mesh ticked, a replot adds the mesh lines to the line list. Paint is then
            // called directly with the picture box's own Graphics.
            d.Get<CheckBox>("chkGeometryMesh").Checked = true;
            d.Click("Plot_Clicked", "chkGeometryMesh");
            Assert.True(d.Get<int>("NLine") > lines);
            d.Call("picGeometry_Paint", picture, new PaintEventArgs(picture.CreateGraphics(), picture.ClientRectangle));

            // Help shows a message box. Copy puts a bitmap the size of the picture on the
            // clipboard and confirms with a message box, which is answered here.
            Assert.NotNull(Driver.Answer(f => DialogResult.OK, () => d.Click("BtnGeometryHelp_Click", "btnGeometryHelp")));
            Driver.Answer(f => DialogResult.OK, () => d.Click("BtnGeometryCopy_Click", "btnGeometryCopy"));
            System.Drawing.Bitmap copy = (System.Drawing.Bitmap)Clipboard.GetDataObject().GetData(typeof(System.Drawing.Bitmap));
            Assert.Equal(picture.Size, copy.Size);
        }
    }

    [Fact]
    public void PostProcessRowsRelabelAndTheirChoicesReachTheFile()
    {
        using (Driver d = new Driver())
        {
            // Direction index 2 is Z, so the two position labels become X= and Y=, and P2 = 3 mm
            // is written as 0.003 in "plot1d = V Z 0 0.003".
            d.Get<CheckBox[]>("chkL1dNo")[0].Checked = true;
            d.Get<ComboBox[]>("cboL1dDir")[0].SelectedIndex = 2;
            Assert.Equal("X=", d.Get<Label[]>("lblL1dP1")[0].Text);
            Assert.Equal("Y=", d.Get<Label[]>("lblL1dP2")[0].Text);
            d.Get<TextBox[]>("txtL1dP2")[0].Text = "3";
            // Unticking auto scale enables min and max. Max 9 appears in "1dscale = 0 9 1", the
            // ticked dB box gives "1ddb = 1", and the unticked log box gives "1dlog = 0".
            d.Get<CheckBox>("chkL1dScale").Checked = false;
            Assert.True(d.Get<TextBox>("txtL1dScaleMin").Enabled);
            d.Get<TextBox>("txtL1dScaleMax").Text = "9";
            d.Get<CheckBox>("chkL1dScaledB").Checked = true;
            d.Get<CheckBox>("chkL1dLog").Checked = false;

            // Only 2D row 1 is ticked, and its direction index 1 is Y. Unticking Figure0 and
            // Object1 gives "2dfigure = 0 1" and "2dobject = 1 0", and zoom 4 mm lands as 0.004 in
            // the second place of 2dzoom.
            d.Get<CheckBox[]>("chkP2dNo")[1].Checked = true;
            d.Get<ComboBox[]>("cboP2dDir")[1].SelectedIndex = 1;
            Assert.Equal("Y=", d.Get<Label[]>("lblP2dP0")[1].Text);
            d.Get<CheckBox>("chkP2dScale").Checked = false;
            d.Get<TextBox>("txtP2dScaleMin").Text = "-2";
            d.Get<CheckBox>("chkP2dFigure0").Checked = false;
            d.Get<CheckBox>("chkP2dObject1").Checked = false;
            d.Get<CheckBox>("chkP2dZoom").Checked = true;
            Assert.True(d.Get<GroupBox>("grpP2dZoom").Enabled);
            d.Get<TextBox>("txtP2dZoom1").Text = "4";
            d.Get<ComboBox>("cboP2dContour").SelectedIndex = 3;

            string[] lines = Saved(d);
            // Every line from plot1d through end is compared in order, so a keyword that is moved
            // or added here also fails the test.
            Assert.Equal(new[] {
                "plot1d = V Z 0 0.003", "1ddb = 1", "1dscale = 0 9 1", "1dlog = 0",
                "plot2d = V Y 0", "2dfigure = 0 1", "2ddb = 0", "2dscale = -2 0 10", "2dcontour = 3", "2dobject = 1 0",
                "2dzoom = 0 0.004 0 0", "2dlog = 1", "end" }, lines.SkipWhile(l => !l.StartsWith("plot1d")));
        }
    }

    [Fact]
    public void CalculationKeepsItsChoicesOnOkAndAcrossARestart()
    {
        string ini;
        using (Driver d = new Driver())
        {
            // OK keeps GPU device 1 and MPI with node 1 ("node2", 3 processes) and X division 2.
            // The second opening picks CPU but is cancelled, so that choice must not stick.
            Driver.Answer(f =>
            {
                frmCalc c = (frmCalc)f;
                c.rbnGPU.Checked = true;
                c.nudGPUDevice.Value = 1;
                c.chkMPI.Checked = true;
                c.chkMPINode[1].Checked = true;
                c.txtMPIHost[1].Text = "node2";
                c.nudMPIProcess[1].Value = 3;
                c.nudMPIDivX.Value = 2;
                return DialogResult.OK;
            }, () => d.Click("mnuCalc_Click", "mnuCalc"));
            Driver.Answer(f => { ((frmCalc)f).rbnCPU.Checked = true; return DialogResult.Cancel; }, () => d.Click("mnuCalc_Click", "mnuCalc"));
            // Exit writes OpenSTF.ini, and its text seeds the next Driver so the restart reads
            // what was saved.
            d.Click("mnuExit_Click", "mnuExit");
            ini = File.ReadAllText(Driver.Ini);
        }
        using (Driver d = new Driver(ini))
        {
            Assert.False(d.Get<bool>("bCPU"));
            Assert.Equal(1, d.Get<int>("iGPUDevice"));
            Assert.True(d.Get<bool>("bMPI"));
            // Ticking node index 1 makes two nodes in use.
            Assert.Equal(2, d.Get<int>("nMPINode"));
            Assert.Equal("node2", d.Get<string[]>("sMPIHost")[1]);
            Assert.Equal(3, d.Get<int[]>("nMPIProcess")[1]);
            Assert.Equal(2, d.Get<int[]>("nMPIDiv")[0]);

            Driver.Answer(f =>
            {
                // Initialize opens its own confirmation message box, which the inner Answer
                // accepts. On OK the defaults come back: CPU, no MPI, one node, 2 processes and
                // division 1.
                Driver.Answer(m => DialogResult.OK, () => Driver.Of<Button>(f, "btnInitialize").PerformClick());
                return DialogResult.OK;
            }, () => d.Click("mnuCalc_Click", "mnuCalc"));
            Assert.True(d.Get<bool>("bCPU"));
            Assert.False(d.Get<bool>("bMPI"));
            Assert.Equal(1, d.Get<int>("nMPINode"));
            Assert.Equal(2, d.Get<int[]>("nMPIProcess")[0]);
            Assert.Equal(1, d.Get<int[]>("nMPIDiv")[0]);
        }
    }

    [Fact]
    public void OptionConvertsEveryShownCoordinateToTheNewUnit()
    {
        using (Driver d = new Driver())
        {
            // These values are typed in mm. Shape index 4 shows the fourth coordinate row, so
            // txtGeometry3a is in use.
            d.Get<TextBox[]>("txtXsection")[1].Text = "2";
            d.Get<ComboBox>("cboGeometryShape").SelectedIndex = 4;
            d.Get<TextBox>("txtGeometry1b").Text = "3";
            d.Get<TextBox>("txtGeometry3a").Text = "4";
            d.Get<TextBox[]>("txtL1dP1")[0].Text = "1";
            d.Get<TextBox[]>("txtP2dP0")[0].Text = "5";
            d.Get<TextBox>("txtP2dZoom2").Text = "6";
            Driver.Answer(f =>
            {
                frmOption o = (frmOption)f;
                // Unit index 2 is [um], so every shown coordinate is multiplied by 1000, for
                // example 2 mm becomes 2000.
                o.rbnUnit2.Checked = true;
                o.nudMaxMesh.Value = 30;
                o.chkClose.Checked = true;
                return DialogResult.OK;
            }, () => d.Click("mnuOption_Click", "mnuOption"));
            Assert.Equal(new[] { "2000", "3000", "4000", "1000", "5000", "6000" }, new[] {
                d.Get<TextBox[]>("txtXsection")[1].Text, d.Get<TextBox>("txtGeometry1b").Text, d.Get<TextBox>("txtGeometry3a").Text,
                d.Get<TextBox[]>("txtL1dP1")[0].Text, d.Get<TextBox[]>("txtP2dP0")[0].Text, d.Get<TextBox>("txtP2dZoom2").Text });
            Assert.EndsWith("[um]", d.Get<Label>("lblGeometryCoordinate").Text.TrimEnd(':'));
            // StoreUnit reads the shown values back into metres, so 4000 um becomes 0.004 in g[6].
            d.Call("StoreUnit");
            Assert.Equal(0.004, d.Get<Unit_t[]>("Unit")[0].g[6], 9);
            // MaxMesh stays at 20 during this session, and only NextMaxMesh takes the new 30.
            Assert.Equal(new[] { 20, 30 }, new[] { d.Get<int>("MaxMesh"), d.Get<int>("NextMaxMesh") });
            Assert.True(d.Get<bool>("bClose"));

            // A cancelled dialog leaves the unit at index 2 even though a different unit was
            // picked in it.
            Driver.Answer(f => { ((frmOption)f).rbnUnit0.Checked = true; return DialogResult.Cancel; }, () => d.Click("mnuOption_Click", "mnuOption"));
            Assert.Equal(2, d.Get<int>("iScale"));
            // Initialize plus OK brings back unit index 1, mesh 20 and no close, and it converts
            // the shown section back from 2000 um to "2" mm.
            Driver.Answer(f =>
            {
                Driver.Answer(m => DialogResult.OK, () => Driver.Of<Button>(f, "btnInitialize").PerformClick());
                return DialogResult.OK;
            }, () => d.Click("mnuOption_Click", "mnuOption"));
            Assert.Equal(new object[] { 1, 20, false, "2" }, new object[] {
                d.Get<int>("iScale"), d.Get<int>("NextMaxMesh"), d.Get<bool>("bClose"), d.Get<TextBox[]>("txtXsection")[1].Text });
        }
    }
}
