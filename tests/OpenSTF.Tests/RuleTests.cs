/*
 * Checks the rules behind the geometry tab and its drawing, using `Driver` to set the form's
 * controls and fields, call its private methods and read back the results. One test stores a unit
 * from the shape and direction combos and eight coordinate boxes, then loads it back into cleared
 * boxes. Others cover the mesh helpers `Section2NumCell` and `Section2Node`, line counts from
 * `MakeLineData`, pick distances in `NearestLine`, and prism centres from `Geometry2Center`.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OpenSTF;
using Xunit;

/// <summary>The rules the geometry tab and its drawing rest on.</summary>
public class RuleTests
{
    /// <summary>
    /// Box i is given the text i+1, so each expected `g` entry names the box it came from.
    /// </summary>
    static readonly string[] Boxes = { "txtGeometry0a", "txtGeometry0b", "txtGeometry1a", "txtGeometry1b", "txtGeometry2a", "txtGeometry2b", "txtGeometry3a", "txtGeometry3b" };

    /// <summary>
    /// For families 2 to 5 the code is family*10 + direction + 1, for example family 3, direction 1
    /// gives 32. Family 3 stores corners as three first coordinates and then three second ones:
    /// boxes 3,4 / 5,6 / 7,8 become 3,5,7,4,6,8.
    /// </summary>
    [Theory]
    [InlineData(0, 2, 1, new[] { 1, 2, 3, 4, 5, 6, 0, 0 })]
    [InlineData(1, 0, 2, new[] { 1, 2, 3, 4, 5, 6, 0, 0 })]
    [InlineData(2, 2, 13, new[] { 1, 2, 3, 4, 5, 6, 0, 0 })]
    [InlineData(3, 1, 32, new[] { 1, 2, 3, 5, 7, 4, 6, 8 })]
    [InlineData(4, 0, 41, new[] { 1, 2, 3, 4, 5, 6, 7, 8 })]
    [InlineData(5, 2, 53, new[] { 1, 2, 3, 4, 5, 6, 7, 8 })]
    public void StoreAndLoadKeepTheShapeCodeAndCoordinateOrder(int family, int direction, int shape, int[] g)
    {
        using (Driver d = new Driver())
        {
            d.Get<ComboBox>("cboGeometryShape").SelectedIndex = family;
            d.Get<ComboBox>("cboGeometryDirection").SelectedIndex = direction;
            for (int i = 0; i < Boxes.Length; i++)
            {
                d.Get<TextBox>(Boxes[i]).Text = (i + 1).ToString();
            }
            d.Call("StoreUnit");
            Unit_t unit = d.Get<Unit_t[]>("Unit")[0];
            Assert.Equal(shape, unit.shape);
            // Stored values are the box numbers times 1e-3, and rounding to nine places removes
            // floating-point noise before comparing.
            Assert.Equal(g.Select(v => v * 1e-3), unit.g.Select(v => Math.Round(v, 9)));

            foreach (string box in Boxes)
            {
                d.Get<TextBox>(box).Text = string.Empty;
            }
            // Resetting the combo proves that `LoadUnit` sets the family from `unit.shape` and
            // does not keep the old selection.
            d.Get<ComboBox>("cboGeometryShape").SelectedIndex = 0;
            d.Call("LoadUnit");
            // A zero last coordinate marks a six-box shape, so only the first six boxes are
            // checked.
            int shown = g[7] == 0 ? 6 : 8;
            Assert.Equal(Enumerable.Range(1, shown).Select(i => i.ToString()), Boxes.Take(shown).Select(b => d.Get<TextBox>(b).Text));
            Assert.Equal(family, d.Get<ComboBox>("cboGeometryShape").SelectedIndex);
            // Families 0 and 1 ignore direction, so they load back with direction 0.
            Assert.Equal(family < 2 ? 0 : direction, d.Get<ComboBox>("cboGeometryDirection").SelectedIndex);
        }
    }

    static TextBox[] Sections(params string[] texts)
    {
        return texts.Select(t => new TextBox { Text = t }).ToArray();
    }

    static NumericUpDown[] Divisions(params int[] counts)
    {
        return counts.Select(n => new NumericUpDown { Value = n }).ToArray();
    }

    [Fact]
    public void MeshNodesAndCellsCoverEverySectionUpToTheFirstEmptyBox()
    {
        // Three divisions have four section boxes, as MakeMeshControl builds them for MaxMesh 3.
        TextBox[] full = Sections("0", "10", "12", "20");
        NumericUpDown[] division = Divisions(2, 1, 4);
        // The cells per section are 2, 1 and 4, which sum to 7. The eight nodes are one more than
        // that.
        Assert.Equal(7, utils.Section2NumCell(3, full, division));
        double[] node = new double[8];
        int[] inode = new int[8];
        utils.Section2Node(3, full, division, node, inode, 1e-3);
        // Each section is split evenly and scaled by 1e-3: 0–10 in two steps of 5, 10–12 in one
        // step, 12–20 in four steps of 2.
        Assert.Equal(new[] { 0, 0.005, 0.01, 0.012, 0.014, 0.016, 0.018, 0.02 }, node.Select(v => Math.Round(v, 9)));
        // A 1 marks a node on a section box value: 0, 10, 12 and 20.
        Assert.Equal(new[] { 1, 0, 1, 1, 0, 0, 0, 1 }, inode);

        // Counting stops at the first empty box, so only the sections 0–10 and 10–12 count (2+1).
        Assert.Equal(3, utils.Section2NumCell(3, Sections("0", "10", "12", ""), division));
        // An empty first box leaves no section, so there are no cells.
        Assert.Equal(0, utils.Section2NumCell(3, Sections("", "10", "12", "20"), division));
    }

    [Fact]
    public void LineDataIsSizedToWhatEveryShapeDraws()
    {
        using (Driver d = new Driver())
        {
            // One unit for each shape code, all with the same coordinates, so the count below is a
            // sum of lines per shape.
            int[] shapes = { 1, 2, 11, 12, 13, 31, 32, 33, 41, 42, 43, 51, 52, 53 };
            Unit_t[] unit = d.Get<Unit_t[]>("Unit");
            for (int i = 0; i < shapes.Length; i++)
            {
                unit[i] = new Unit_t { shape = shapes[i], g = new[] { 0, 1.0, 2, 3, 4, 5, 6, 7 } };
            }
            d.Set("numUnit", shapes.Length);
            foreach (string axis in new[] { "X", "Y", "Z" })
            {
                d.Get<TextBox[]>("txt" + axis + "section")[0].Text = "0";
                d.Get<TextBox[]>("txt" + axis + "section")[1].Text = "10";
            }
            d.Get<CheckBox>("chkGeometryMesh").Checked = true;
            d.Get<CheckBox[]>("chkL1dNo")[0].Checked = true;
            d.Get<CheckBox[]>("chkP2dNo")[0].Checked = true;
            d.Call("MakeLineData");
            // These are the per-shape line counts in the order of `shapes`: code 1, code 2, then
            // each group of three codes.
            int drawn = 12 + 216 + 3 * 148 + 3 * 9 + 3 * 12 + 3 * 148;
            // The terms beyond `drawn` are what the checked mesh, L1d and P2d boxes add on top of
            // the shapes.
            Assert.Equal(drawn + 3 * 2 * 2 + 1 + 4, d.Get<int>("NLine"));
            // `Line` is sized exactly to `NLine`, with no spare slots.
            Assert.Equal(d.Get<int>("NLine"), d.Get<Line_t[]>("Line").Length);
        }
    }

    static Line_t Segment(int gid, int x1, int y1, int x2, int y2)
    {
        return new Line_t { gid = gid, xp = new[] { x1, x2 }, yp = new[] { y1, y2 } };
    }

    [Fact]
    public void NearestLinePicksWithinEightPixelsOfTheSegmentInScanOrder()
    {
        // Horizontal segments at y 10, 12 and 14, plus a zero-length segment at (50, 50). The
        // first one has gid -1.
        Line_t[] line = { Segment(-1, 0, 10, 100, 10), Segment(1, 0, 12, 100, 12), Segment(2, 0, 14, 100, 14), Segment(3, 50, 50, 50, 50) };
        // The y 10 segment lies under the cursor but has gid -1, and it is not returned. The first
        // other match is the y 12 segment, 2 pixels away.
        Assert.Equal(1, utils.NearestLine(50, 10, 4, line, false));
        // With the flag set, the later match at y 14, 4 pixels away, wins over the nearer one at y
        // 12.
        Assert.Equal(2, utils.NearestLine(50, 10, 4, line, true));
        Assert.Equal(-1, utils.NearestLine(50, 30, 4, line, false));
        // At x 110 the point is 10 pixels past the segment ends, so distance is measured to the
        // segment and not the infinite line.
        Assert.Equal(-1, utils.NearestLine(110, 12, 4, line, false));
        Assert.Equal(-1, utils.NearestLine(50, 50, 4, line, false));
    }

    [Theory]
    [InlineData(31, 2.0, 1.0, 1.0)]
    [InlineData(32, 1.0, 2.0, 1.0)]
    [InlineData(33, 1.0, 1.0, 2.0)]
    public void APrismsCentreIsTheCentroidOfItsTriangle(int shape, double x, double y, double z)
    {
        // Extent 1 to 3 along the axis; corners (0, 0), (3, 0) and (0, 3) across it.
        double[] g = { 1, 3, 0, 3, 0, 0, 0, 3 };
        double x0, y0, z0;
        utils.Geometry2Center(shape, g, out x0, out y0, out z0);
        // The axis coordinate is the midpoint of 1 and 3, which is 2. The cross coordinates are
        // the centroid (1, 1). The last digit of the shape code picks which axis gets 2.
        Assert.Equal(new[] { x, y, z }, new[] { x0, y0, z0 });
    }
}
