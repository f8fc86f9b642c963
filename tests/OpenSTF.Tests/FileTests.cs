/*
 * Checks start-up from OpenSTF.ini, the File menu and exit, and how the .ost reader treats
 * headers, comments, unknown keywords, old versions, too many rows and imported EEM-STF text.
 * Sample holds every written keyword in the order that WriteFile uses, so opening and then saving
 * it must give the same text once line endings are normalised. Input files go to the temp folder
 * through Write and are read by the private OpenFile, and messages come back through
 * Driver.Answer.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenSTF;
using Xunit;

/// <summary>Start, File menu and exit: jobs 1 to 4 and 17, and the rules of the .ost reader.</summary>
public class FileTests
{
    // Every keyword that WriteFile writes, in its order and form (coordinates in m, shown in mm).
    const string Sample =
        "OpenSTF 4 2\n" +
        "title = sample model\n" +
        "xmesh = -0.01 10 0 4 0.002\n" +
        "ymesh = 0 5 0.01\n" +
        "zmesh = 0 2 0.001\n" +
        "volt = +1 top\n" +
        "volt = 0 bottom\n" +
        "epsr = 4.5 glass\n" +
        "geometry = 1 1 1 -0.01 0 0 0.01 0 0.001 top\n" +
        "geometry = 2 1 13 -0.005 0.005 0 0.01 0 0.0005 rod\n" +
        "geometry = 1 2 31 0 0.002 0 0.01 0 0 0 0.01 prism\n" +
        "#plot3dgeom = 1\n" +
        "solver = 1.9 2000 50 1e-6\n" +
        "plotiter = 1\n" +
        "plot1d = E Y 0.001 0.002\n" +
        "1ddb = 1\n" +
        "1dscale = 0 5 4\n" +
        "1dlog = 0\n" +
        "plot2d = V Z 0.003\n" +
        "2dfigure = 1 0\n" +
        "2ddb = 0\n" +
        "2dscale = -1 1 10\n" +
        "2dcontour = 2\n" +
        "2dobject = 1 0\n" +
        "2dzoom = 0 0.01 0 0.005\n" +
        "2dlog = 1\n" +
        "end\n";

    /// <summary>
    /// Writes text under name in the temp folder and returns the full path for OpenFile.
    /// </summary>
    static string Write(string name, string text)
    {
        string path = Path.Combine(Path.GetTempPath(), name);
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void StartReadsTheIniBeforeSizingAndLaysOutOnResize()
    {
        string nodes = string.Empty;
        // Fifteen Node entries, one process more on each, test that the node count is not fixed by
        // the default.
        for (int i = 0; i < 15; i++)
        {
            nodes += "Node=1,host" + i + "," + (i + 1) + "\n";
        }
        // MaxMesh=30 gives 31 section boxes, one more than divisions. MaxVolt=12 gives 12 rows,
        // Unit=2 shows [um], and GeometryOption 1,0,0 ticks Mesh but not Current.
        string ini = "Program=OpenSTF\nVersion=4,2\nWindow=10,20,800,600\nGeometryOption=1,0,0\nMaxMesh=30\nMaxVolt=12\nMaxNode=20\nUnit=2\n" + nodes;
        using (Driver d = new Driver(ini))
        {
            Assert.Equal(4, d.Get<TabControl>("tabControl").TabCount);
            Assert.Equal(31, d.Get<TextBox[]>("txtXsection").Length);
            Assert.Equal(12, d.Get<CheckBox[]>("chkVoltNo").Length);
            Assert.EndsWith("[um]", d.Get<Label>("lblXmesh").Text);
            Assert.True(d.Get<CheckBox>("chkGeometryMesh").Checked);
            Assert.False(d.Get<CheckBox>("chkGeometryCurrent").Checked);
            Assert.Equal(15, d.Get<int>("nMPINode"));
            Assert.Equal("host14", d.Get<string[]>("sMPIHost")[14]);
            Assert.Equal(new System.Drawing.Size(800, 600), d.Form.ClientSize);
            Assert.Equal("1.97", d.Get<TextBox>("txtOmega").Text);
            Assert.Equal("OpenSTF", d.Form.Text);

            // A resize lays the form out again: the tab height becomes 700 - 81 = 619, and the
            // picture fills the tab's display rectangle less a 5 px right margin.
            d.Form.ClientSize = new System.Drawing.Size(1000, 700);
            Assert.Equal(700 - 81, d.Get<TabControl>("tabControl").Height);
            PictureBox picture = d.Get<PictureBox>("picGeometry");
            Assert.Equal(d.Get<TabControl>("tabControl").DisplayRectangle.Width - picture.Left - 5, picture.Width);
        }
    }

    [Fact]
    public void NewPutsEveryInputBackToItsDefault()
    {
        using (Driver d = new Driver())
        {
            // New is tested after a full file has been opened, so that every default is seen to
            // replace a value that was read.
            d.Call("OpenFile", Write("new.ost", Sample));
            d.Click("mnuNew_Click", "mnuNew");
            Assert.Equal(string.Empty, d.Get<TextBox>("txtTitle").Text);
            Assert.Equal(string.Empty, d.Get<TextBox[]>("txtXsection")[0].Text);
            Assert.False(d.Get<CheckBox[]>("chkVoltNo")[0].Checked);
            Assert.False(d.Get<CheckBox[]>("chkL1dNo")[0].Checked);
            Assert.Equal(1, d.Get<int>("numUnit"));
            Assert.Equal(0, d.Get<ComboBox>("cboP2dContour").SelectedIndex);
            // After New there is no file name, so Save is disabled and the caption drops the name.
            Assert.False(d.Get<ToolStripMenuItem>("mnuSave").Enabled);
            Assert.Equal("OpenSTF", d.Form.Text);
        }
    }

    [Fact]
    public void OpenReadsEveryKeywordIntoTheTabs()
    {
        using (Driver d = new Driver())
        {
            int emptyLines = d.Get<int>("NLine");
            d.Call("OpenFile", Write("sample.ost", Sample));
            // The drawing is rebuilt from the units read, not left at the empty model's lines.
            Assert.True(d.Get<int>("NLine") > emptyLines);
            // A file read as .ost names the caption and enables Save.
            Assert.Equal("sample.ost - OpenSTF", d.Form.Text);
            Assert.True(d.Get<ToolStripMenuItem>("mnuSave").Enabled);
            Assert.Equal("sample model", d.Get<TextBox>("txtTitle").Text);
            // "xmesh = -0.01 10 0 4 0.002" gives the sections -10, 0 and 2 mm, and the fourth box
            // stays empty.
            Assert.Equal(new[] { "-10", "0", "2", "" }, d.Get<TextBox[]>("txtXsection").Take(4).Select(t => t.Text));
            Assert.Equal(4, d.Get<NumericUpDown[]>("nudXdivision")[1].Value);
            Assert.Equal("bottom", d.Get<TextBox[]>("txtVolt2")[1].Text);
            Assert.True(d.Get<CheckBox[]>("chkEpsrNo")[0].Checked);
            Assert.Equal(3, d.Get<int>("numUnit"));
            Assert.Equal(31, d.Get<Unit_t[]>("Unit")[2].shape);
            // Two volt lines make two entries in the first type list. The shown unit is unit 0,
            // whose first coordinate -0.01 m shows as -10.
            Assert.Equal(2, d.Get<ComboBox>("cboGeometryType0").Items.Count);
            Assert.Equal("-10", d.Get<TextBox>("txtGeometry0a").Text);
            Assert.Equal("2000", d.Get<NumericUpDown>("nudMaxIter").Value.ToString());
            // Direction Y relabels P1 as "Z=", and the 0.002 m position shows as 2 mm.
            Assert.Equal("Y", d.Get<ComboBox[]>("cboL1dDir")[0].SelectedItem);
            Assert.Equal("Z=", d.Get<Label[]>("lblL1dP1")[0].Text);
            Assert.Equal("2", d.Get<TextBox[]>("txtL1dP2")[0].Text);
            Assert.False(d.Get<CheckBox>("chkL1dScale").Checked);
            Assert.False(d.Get<CheckBox>("chkP2dFigure1").Checked);
            Assert.Equal(2, d.Get<ComboBox>("cboP2dContour").SelectedIndex);
            Assert.True(d.Get<CheckBox>("chkP2dZoom").Checked);
            Assert.Equal("10", d.Get<TextBox>("txtP2dZoom1").Text);
        }
    }

    [Fact]
    public void SaveWritesTheOpenFileBackWithTheSameKeywordsAndValues()
    {
        using (Driver d = new Driver())
        {
            // The file is deleted after it has been opened, so the file that exists afterwards can
            // only be what Save wrote to the caption's path.
            string path = Write("save.ost", Sample);
            d.Call("OpenFile", path);
            File.Delete(path);
            d.Click("mnuSave_Click", "mnuSave");
            Assert.Equal(Sample, File.ReadAllText(path).Replace("\r\n", "\n"));
        }
    }

    [Fact]
    public void SaveAndExitShowWhatTheyCannotWrite()
    {
        using (Driver d = new Driver())
        {
            // The caption points into a folder that does not exist, so Save fails. The message
            // names the path and the wait cursor is reset.
            d.Call("SetCaption", Path.Combine(Path.GetTempPath(), "openstf-gone", "a.ost"));
            string message = Driver.Answer(f => DialogResult.OK, () => d.Click("mnuSave_Click", "mnuSave"));
            Assert.Contains("openstf-gone", message);
            Assert.Equal(Cursors.Default, d.Form.Cursor);

            // Likewise an OpenSTF.ini that cannot be written at exit.
            Directory.CreateDirectory(Driver.Ini);
            try
            {
                message = Driver.Answer(f => DialogResult.OK, () => d.Click("mnuExit_Click", "mnuExit"));
            }
            finally
            {
                Directory.Delete(Driver.Ini);
            }
            Assert.StartsWith("writeIni : " + Driver.Ini, message);
        }
    }

    [Fact]
    public void OpenImportsAnEemStfFileUntitled()
    {
        // The mesh block gives sections 0, 10 and 20 mm with divisions 5 and 3. Material code 2
        // lines are volts and code 1 is epsr, and the solver line holds omega 1.8 and 500
        // iterations.
        string eem = "EEM-STF\ncomment\nimported\n====MESH====\n2\n0,0.01,0.02\n5,3\n1\n0,0.01\n4\n1\n0,0.002\n2\n" +
            "====MATERIAL====\n1,4.5,glass\n2,1,top\n2,0,bottom\n0\n====GEOMETRY====\n" +
            "2,1,1,0,0,0,0.01,0.01,0.001,plate\n1,1,2,0,0,0,0.01,0.01,0.002,ball\nend\n" +
            "====CHARGE====\n1\n1,2,3\n====SOLVER====\n2,1e-4,500,10,1.8\n";
        using (Driver d = new Driver())
        {
            d.Call("OpenFile", Write("import.txt", eem));
            // Imported text keeps the caption untitled and Save disabled, so Save cannot write
            // .ost over the text file.
            Assert.Equal("OpenSTF", d.Form.Text);
            Assert.False(d.Get<ToolStripMenuItem>("mnuSave").Enabled);
            Assert.Equal("imported", d.Get<TextBox>("txtTitle").Text);
            Assert.Equal("20", d.Get<TextBox[]>("txtXsection")[2].Text);
            Assert.Equal(3, d.Get<NumericUpDown[]>("nudXdivision")[1].Value);
            Assert.Equal("bottom", d.Get<TextBox[]>("txtVolt2")[1].Text);
            Assert.Equal("glass", d.Get<TextBox[]>("txtEpsr2")[0].Text);
            Unit_t[] unit = d.Get<Unit_t[]>("Unit");
            Assert.Equal(2, d.Get<int>("numUnit"));
            // A geometry line starting with 2 becomes type 1 and one starting with 1 becomes type
            // 2. The values x1,y1,z1,x2,y2,z2 are reordered into pairs: 0,0,0,0.01,0.01,0.002
            // gives 0,0.01,0,0.01,0,0.002.
            Assert.Equal(new[] { 1, 2 }, new[] { unit[0].utype, unit[1].utype });
            Assert.Equal(new double[] { 0, 0.01, 0, 0.01, 0, 0.002 }, unit[1].g.Take(6));
            Assert.Equal("1.8", d.Get<TextBox>("txtOmega").Text);
            Assert.Equal(500, d.Get<NumericUpDown>("nudMaxIter").Value);
        }
    }

    [Fact]
    public void ExitWritesTheIniThatTheNextStartRestores()
    {
        string ini;
        using (Driver d = new Driver())
        {
            // Location, the metre unit and 20 epsr rows are set before exit so that the restart
            // can show each of them was restored.
            d.Form.Location = new System.Drawing.Point(30, 40);
            Driver.Answer(f =>
            {
                Driver.Of<RadioButton>(f, "rbnUnit0").Checked = true;
                Driver.Of<NumericUpDown>(f, "nudMaxEpsr").Value = 20;
                return DialogResult.OK;
            }, () => d.Click("mnuOption_Click", "mnuOption"));
            d.Click("mnuExit_Click", "mnuExit");
            ini = File.ReadAllText(Driver.Ini);
        }
        using (Driver d = new Driver(ini))
        {
            Assert.Equal(new System.Drawing.Point(30, 40), d.Form.Location);
            Assert.Equal(20, d.Get<CheckBox[]>("chkEpsrNo").Length);
            Assert.EndsWith("[m]", d.Get<Label>("lblXmesh").Text);
        }
    }

    [Fact]
    public void OldVersionsConvertTheirShapes()
    {
        using (Driver d = new Driver())
        {
            // A version 1 file with shape 44 is read as shape 41, and its six values 0 1 2 4 6 8
            // become 0 1 3 7 2 followed by zeros.
            d.Call("OpenFile", Write("old.ost", "OpenSTF 1 2\ngeometry = 1 1 44 0 1 2 4 6 8 pyramid\nend\n"));
            Unit_t unit = d.Get<Unit_t[]>("Unit")[0];
            Assert.Equal(41, unit.shape);
            Assert.Equal(new double[] { 0, 1, 3, 7, 2, 0, 0, 0 }, unit.g);
            Assert.Equal("pyramid", unit.name);
        }
    }

    [Fact]
    public void CommentsUnknownKeywordsAndLinesAfterEndAreSkipped()
    {
        using (Driver d = new Driver())
        {
            // "#" lines, the unknown window2d keyword and blank lines are passed over. Reading
            // stops at end, so the later title is not applied.
            d.Call("OpenFile", Write("skip.ost", "OpenSTF 4 2\n#title = comment\nwindow2d = 1 2\n\ntitle = kept\nend\ntitle = after end\n"));
            Assert.Equal("kept", d.Get<TextBox>("txtTitle").Text);
            Assert.True(d.Get<ToolStripMenuItem>("mnuSave").Enabled);
        }
    }

    [Fact]
    public void TooManyRowsOrAnotherHeaderStopTheReadWithAMessage()
    {
        string volts = string.Empty;
        // Eleven volt lines are more rows than the default form holds.
        for (int i = 0; i < 11; i++)
        {
            volts += "volt = " + i + "\n";
        }
        using (Driver d = new Driver())
        {
            // The read stops with a message and the caption stays untitled.
            string message = Driver.Answer(f => DialogResult.OK, () => d.Call("OpenFile", Write("many.ost", "OpenSTF 4 2\n" + volts)));
            Assert.Equal("too many volt.", message);
            Assert.Equal("OpenSTF", d.Form.Text);

            // A file with a different first word is rejected before any keyword is read, so the
            // title stays empty and Save stays off.
            message = Driver.Answer(f => DialogResult.OK, () => d.Call("OpenFile", Write("other.ost", "other 4 2\ntitle = x\n")));
            Assert.Equal("Not OpenSTF data.", message);
            Assert.Equal(string.Empty, d.Get<TextBox>("txtTitle").Text);
            Assert.False(d.Get<ToolStripMenuItem>("mnuSave").Enabled);
        }
    }
}
