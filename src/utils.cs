/*
 * Turns shape parameters and mesh section entries into arrays of 3D line segments, finds shape
 * centers, picks segments on screen, draws an axis marker and converts old shape codes. Every
 * builder appends through LineData, which fills line[nline] and advances the shared ref counter
 * nline, so callers must pass an array with enough prepared Line_t entries for all segments added.
 * Geometry2Lines dispatches on the shape code to RectangleData, EllipseData and LineData.
 * Mesh2Line draws node positions from Section2Node, whose count Section2NumCell gives. NearestLine
 * works on projected xp/yp coordinates and skips lines with negative gid, which is how Mesh2Line
 * tags its grid lines.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace OpenSTF
{
    /// <summary>
    /// Static helpers with no fields, so all state travels in the ref counter and the arrays passed
    /// in.
    /// </summary>
    class utils
    {
        #region Utility functions
        /// <summary>
        /// Stores one segment from (x1,y1,z1) to (x2,y2,z2) in slot nline, tagged with gtype and
        /// gid, then advances nline. There is no bounds check, and line[nline].pos must already be
        /// a 2 by 3 array indexed [end, axis].
        /// </summary>
        public static void LineData(ref int nline, Line_t[] line, int gtype, int gid, double x1, double y1, double z1, double x2, double y2, double z2)
        {
            line[nline].pos[0, 0] = x1;
            line[nline].pos[0, 1] = y1;
            line[nline].pos[0, 2] = z1;
            line[nline].pos[1, 0] = x2;
            line[nline].pos[1, 1] = y2;
            line[nline].pos[1, 2] = z2;
            line[nline].gtype = gtype;
            // The post-increment happens after gid is written, so the coordinates and both tags
            // land in the same slot.
            line[nline++].gid = gid;
        }
        /// <summary>
        /// Appends the four edges of a closed rectangle in the plane where the dir axis equals c0,
        /// with corners (p1,q1) and (p2,q2). The in-plane axes follow cyclic order: for 'X' p,q are
        /// y,z; for 'Y' they are z,x; for 'Z' they are x,y. Any other dir adds nothing.
        /// </summary>
        public static void RectangleData(ref int nline, Line_t[] line, int gtype, int gid, char dir, double c0, double p1, double q1, double p2, double q2)
        {
            if (dir == 'X')
            {
                LineData(ref nline, line, gtype, gid, c0, p1, q1, c0, p2, q1);
                LineData(ref nline, line, gtype, gid, c0, p2, q1, c0, p2, q2);
                LineData(ref nline, line, gtype, gid, c0, p2, q2, c0, p1, q2);
                LineData(ref nline, line, gtype, gid, c0, p1, q2, c0, p1, q1);
            }
            else if (dir == 'Y')
            {
                LineData(ref nline, line, gtype, gid, q1, c0, p1, q1, c0, p2);
                LineData(ref nline, line, gtype, gid, q1, c0, p2, q2, c0, p2);
                LineData(ref nline, line, gtype, gid, q2, c0, p2, q2, c0, p1);
                LineData(ref nline, line, gtype, gid, q2, c0, p1, q1, c0, p1);
            }
            else if (dir == 'Z')
            {
                LineData(ref nline, line, gtype, gid, p1, q1, c0, p2, q1, c0);
                LineData(ref nline, line, gtype, gid, p2, q1, c0, p2, q2, c0);
                LineData(ref nline, line, gtype, gid, p2, q2, c0, p1, q2, c0);
                LineData(ref nline, line, gtype, gid, p1, q2, c0, p1, q1, c0);
            }
        }
        /// <summary>
        /// Appends div chords approximating the ellipse inscribed in the rectangle (p1,q1)-(p2,q2)
        /// in the plane dir = c0, with the same cyclic p,q axes as RectangleData. Chord i runs from
        /// angle 2πi/div to 2π(i+1)/div, so the last one ends at the start and the outline closes;
        /// div of zero or less adds nothing. Example: p 0..2, q 0..2, div 4 gives the diamond
        /// (2,1),(1,2),(0,1),(1,0).
        /// </summary>
        static void EllipseData(ref int nline, Line_t[] line, int gtype, int gid, char dir, double c0, double p1, double q1, double p2, double q2, int div)
        {
            for (int i = 0; i < div; i++)
            {
                // Math.Abs makes the half-axes independent of which corner is given first.
                double pm = (p1 + p2) / 2.0;
                double qm = (q1 + q2) / 2.0;
                double dp = Math.Abs(p1 - p2) / 2.0;
                double dq = Math.Abs(q1 - q2) / 2.0;
                double theta = i * 2.0 * Math.PI / div;
                double thetap = (i + 1) * 2.0 * Math.PI / div;
                // p, q, r are the output x, y, z of the chord start and Px, Qx, Rx of its end;
                // each branch routes the plane's two coordinates into them.
                double p, q, r, Px, Qx, Rx;
                // An unknown dir returns on the first pass, so no chords are added at all.
                if (dir == 'X')
                {
                    p = c0;
                    q = pm + dp * Math.Cos(theta);
                    r = qm + dq * Math.Sin(theta);
                    Px = c0;
                    Qx = pm + dp * Math.Cos(thetap);
                    Rx = qm + dq * Math.Sin(thetap);
                }
                else if (dir == 'Y')
                {
                    q = c0;
                    r = pm + dp * Math.Cos(theta);
                    p = qm + dq * Math.Sin(theta);
                    Qx = c0;
                    Rx = pm + dp * Math.Cos(thetap);
                    Px = qm + dq * Math.Sin(thetap);
                }
                else if (dir == 'Z')
                {
                    r = c0;
                    p = pm + dp * Math.Cos(theta);
                    q = qm + dq * Math.Sin(theta);
                    Rx = c0;
                    Px = pm + dp * Math.Cos(thetap);
                    Qx = qm + dq * Math.Sin(thetap);
                }
                else
                    return;

                LineData(ref nline, line, gtype, gid, p, q, r, Px, Qx, Rx);
            }
        }
        /// <summary>
        /// Appends the wireframe for one shape, dispatching on its code; unknown codes add nothing.
        /// gtype and gid are copied into every segment, rdiv sets the chords per ellipse, and eps
        /// is the size below which a box extent counts as zero.
        /// </summary>
        public static void Geometry2Lines(int gtype, int gid, int shape, Unit_t unit,
            ref int nline, Line_t[] line, int rdiv, double eps)
        {
            double[] g = new double[8];
            // Only the first eight parameters are copied; p, q, r name x, y, z bounds for the box,
            // ellipsoid and cylinder codes, while the other codes reinterpret g below.
            Array.Copy(unit.g, g, 8);
            double p1 = g[0], p2 = g[1], q1 = g[2], q2 = g[3], r1 = g[4], r2 = g[5];
            // Midpoints, used by the cylinder codes to place their axial edges.
            double p0 = (p1 + p2) / 2.0, q0 = (q1 + q2) / 2.0, r0 = (r1 + r2) / 2.0;
            if (shape == 1)
            {
                double dp = Math.Abs(p2 - p1);
                double dq = Math.Abs(q2 - q1);
                double dr = Math.Abs(r2 - r1);
                // Two zero extents give one segment along the third axis, one zero extent a
                // rectangle, otherwise a box of twelve edges. If all three are below eps the first
                // test wins and a single segment from p1 to p2 is added.
                if (dq < eps && dr < eps)
                    LineData(ref nline, line, gtype, gid, p1, q1, r1, p2, q1, r1);
                else if (dr < eps && dp < eps)
                    LineData(ref nline, line, gtype, gid, p1, q1, r1, p1, q2, r1);
                else if (dp < eps && dq < eps)
                    LineData(ref nline, line, gtype, gid, p1, q1, r1, p1, q1, r2);
                else if (dp < eps)
                    RectangleData(ref nline, line, gtype, gid, 'X', p1, q1, r1, q2, r2);
                else if (dq < eps)
                    RectangleData(ref nline, line, gtype, gid, 'Y', q1, r1, p1, r2, p2);
                else if (dr < eps)
                    RectangleData(ref nline, line, gtype, gid, 'Z', r1, p1, q1, p2, q2);
                else
                {
                    // Full box: bottom and top rectangles at z = r1 and r2, then the four vertical
                    // edges joining their corners.
                    RectangleData(ref nline, line, gtype, gid, 'Z', r1, p1, q1, p2, q2);
                    RectangleData(ref nline, line, gtype, gid, 'Z', r2, p1, q1, p2, q2);
                    LineData(ref nline, line, gtype, gid, p1, q1, r1, p1, q1, r2);
                    LineData(ref nline, line, gtype, gid, p2, q1, r1, p2, q1, r2);
                    LineData(ref nline, line, gtype, gid, p2, q2, r1, p2, q2, r2);
                    LineData(ref nline, line, gtype, gid, p1, q2, r1, p1, q2, r2);
                }
            }
            else if (shape == 2)
            {
                // Three ellipses through the center, one in each coordinate plane, giving 3*rdiv
                // segments.
                EllipseData(ref nline, line, gtype, gid, 'X', (p1 + p2) / 2.0, q1, r1, q2, r2, rdiv);
                EllipseData(ref nline, line, gtype, gid, 'Y', (q1 + q2) / 2.0, r1, p1, r2, p2, rdiv);
                EllipseData(ref nline, line, gtype, gid, 'Z', (r1 + r2) / 2.0, p1, q1, p2, q2, rdiv);
            }
            else if (shape == 11)
            {
                // Cylinder along x: end ellipses at x = p1 and p2 plus four axial lines through
                // the extreme points of the section, 2*rdiv+4 segments; codes 12 and 13 do the
                // same along y and z.
                EllipseData(ref nline, line, gtype, gid, 'X', p1, q1, r1, q2, r2, rdiv);
                EllipseData(ref nline, line, gtype, gid, 'X', p2, q1, r1, q2, r2, rdiv);
                LineData(ref nline, line, gtype, gid, p1, q1, r0, p2, q1, r0);
                LineData(ref nline, line, gtype, gid, p1, q2, r0, p2, q2, r0);
                LineData(ref nline, line, gtype, gid, p1, q0, r1, p2, q0, r1);
                LineData(ref nline, line, gtype, gid, p1, q0, r2, p2, q0, r2);
            }
            else if (shape == 12)
            {
                EllipseData(ref nline, line, gtype, gid, 'Y', q1, r1, p1, r2, p2, rdiv);
                EllipseData(ref nline, line, gtype, gid, 'Y', q2, r1, p1, r2, p2, rdiv);
                LineData(ref nline, line, gtype, gid, p0, q1, r1, p0, q2, r1);
                LineData(ref nline, line, gtype, gid, p0, q1, r2, p0, q2, r2);
                LineData(ref nline, line, gtype, gid, p1, q1, r0, p1, q2, r0);
                LineData(ref nline, line, gtype, gid, p2, q1, r0, p2, q2, r0);
            }
            else if (shape == 13)
            {
                EllipseData(ref nline, line, gtype, gid, 'Z', r1, p1, q1, p2, q2, rdiv);
                EllipseData(ref nline, line, gtype, gid, 'Z', r2, p1, q1, p2, q2, rdiv);
                LineData(ref nline, line, gtype, gid, p1, q0, r1, p1, q0, r2);
                LineData(ref nline, line, gtype, gid, p2, q0, r1, p2, q0, r2);
                LineData(ref nline, line, gtype, gid, p0, q1, r1, p0, q1, r2);
                LineData(ref nline, line, gtype, gid, p0, q2, r1, p0, q2, r2);
            }
            else if (shape == 31)
            {  //pillar along X
                // Triangular prism along x: g[0], g[1] bound x and the vertices are (y,z) =
                // (g[2],g[5]), (g[3],g[6]), (g[4],g[7]). This loop draws the triangle at each end
                // and the next the three side edges, nine segments.
                for (int i = 0; i < 2; i++)
                {
                    LineData(ref nline, line, gtype, gid, g[i + 0], g[2], g[5], g[i + 0], g[3], g[6]);
                    LineData(ref nline, line, gtype, gid, g[i + 0], g[3], g[6], g[i + 0], g[4], g[7]);
                    LineData(ref nline, line, gtype, gid, g[i + 0], g[4], g[7], g[i + 0], g[2], g[5]);
                }
                for (int i = 0; i < 3; i++)
                {
                    LineData(ref nline, line, gtype, gid, g[0], g[2 + i], g[5 + i], g[1], g[2 + i], g[5 + i]);
                }
            }
            else if (shape == 32)
            {  //pillar along Y
                // Along y, vertex k is (x,z) = (g[5+k], g[2+k]), keeping the cyclic z,x order.
                for (int i = 0; i < 2; i++)
                {
                    LineData(ref nline, line, gtype, gid, g[5], g[i + 0], g[2], g[6], g[i + 0], g[3]);
                    LineData(ref nline, line, gtype, gid, g[6], g[i + 0], g[3], g[7], g[i + 0], g[4]);
                    LineData(ref nline, line, gtype, gid, g[7], g[i + 0], g[4], g[5], g[i + 0], g[2]);
                }
                for (int i = 0; i < 3; i++)
                {
                    LineData(ref nline, line, gtype, gid, g[5 + i], g[0], g[2 + i], g[5 + i], g[1], g[2 + i]);
                }
            }
            else if (shape == 33)
            {  //pillar along Z
                // Along z, vertex k is (x,y) = (g[2+k], g[5+k]).
                for (int i = 0; i < 2; i++)
                {
                    LineData(ref nline, line, gtype, gid, g[2], g[5], g[i + 0], g[3], g[6], g[i + 0]);
                    LineData(ref nline, line, gtype, gid, g[3], g[6], g[i + 0], g[4], g[7], g[i + 0]);
                    LineData(ref nline, line, gtype, gid, g[4], g[7], g[i + 0], g[2], g[5], g[i + 0]);
                }
                for (int i = 0; i < 3; i++)
                {
                    LineData(ref nline, line, gtype, gid, g[2 + i], g[5 + i], g[0], g[2 + i], g[5 + i], g[1]);
                }
            }
            else if (shape == 41)
            {
                // Tapered box along x: g[0], g[1] bound x, (g[2], g[3]) is the (y,z) section
                // center, g[4], g[5] are full widths at x = g[0] and g[6], g[7] those at x = g[1].
                // The variables are reused with these meanings, giving two rectangles and four
                // slanted edges, twelve segments.
                p1 = g[0]; p2 = g[1];
                p0 = g[2]; q0 = g[3];
                double dp = g[4] / 2.0; double dq = g[5] / 2.0;
                double dp2 = g[6] / 2.0; double dq2 = g[7] / 2.0;
                RectangleData(ref nline, line, gtype, gid, 'X', p1, p0 - dp, q0 - dq, p0 + dp, q0 + dq);
                RectangleData(ref nline, line, gtype, gid, 'X', p2, p0 - dp2, q0 - dq2, p0 + dp2, q0 + dq2);
                LineData(ref nline, line, gtype, gid, p1, p0 - dp, q0 - dq, p2, p0 - dp2, q0 - dq2);
                LineData(ref nline, line, gtype, gid, p1, p0 - dp, q0 + dq, p2, p0 - dp2, q0 + dq2);
                LineData(ref nline, line, gtype, gid, p1, p0 + dp, q0 - dq, p2, p0 + dp2, q0 - dq2);
                LineData(ref nline, line, gtype, gid, p1, p0 + dp, q0 + dq, p2, p0 + dp2, q0 + dq2);
            }
            else if (shape == 42)
            {
                // Along y the center is z = g[2], x = g[3]; dp halves a width in z and dq one in
                // x.
                q1 = g[0]; q2 = g[1];
                r0 = g[2]; p0 = g[3];
                double dp = g[4] / 2.0; double dq = g[5] / 2.0;
                double dp2 = g[6] / 2.0; double dq2 = g[7] / 2.0;
                RectangleData(ref nline, line, gtype, gid, 'Y', q1, r0 - dp, p0 - dq, r0 + dp, p0 + dq);
                RectangleData(ref nline, line, gtype, gid, 'Y', q2, r0 - dp2, p0 - dq2, r0 + dp2, p0 + dq2);
                LineData(ref nline, line, gtype, gid, p0 - dq, q1, r0 - dp, p0 - dq2, q2, r0 - dp2);
                LineData(ref nline, line, gtype, gid, p0 - dq, q1, r0 + dp, p0 - dq2, q2, r0 + dp2);
                LineData(ref nline, line, gtype, gid, p0 + dq, q1, r0 - dp, p0 + dq2, q2, r0 - dp2);
                LineData(ref nline, line, gtype, gid, p0 + dq, q1, r0 + dp, p0 + dq2, q2, r0 + dp2);
            }
            else if (shape == 43)
            {
                // Along z the center is x = g[2], y = g[3], with dp in x and dq in y.
                r1 = g[0]; r2 = g[1];
                p0 = g[2]; q0 = g[3];
                double dp = g[4] / 2.0; double dq = g[5] / 2.0;
                double dp2 = g[6] / 2.0; double dq2 = g[7] / 2.0;
                RectangleData(ref nline, line, gtype, gid, 'Z', r1, p0 - dp, q0 - dq, p0 + dp, q0 + dq);
                RectangleData(ref nline, line, gtype, gid, 'Z', r2, p0 - dp2, q0 - dq2, p0 + dp2, q0 + dq2);
                LineData(ref nline, line, gtype, gid, p0 - dp, q0 - dq, r1, p0 - dp2, q0 - dq2, r2);
                LineData(ref nline, line, gtype, gid, p0 - dp, q0 + dq, r1, p0 - dp2, q0 + dq2, r2);
                LineData(ref nline, line, gtype, gid, p0 + dp, q0 - dq, r1, p0 + dp2, q0 - dq2, r2);
                LineData(ref nline, line, gtype, gid, p0 + dp, q0 + dq, r1, p0 + dp2, q0 + dq2, r2);
            }
            else if (shape == 51)
            {
                // Same parameter layout as 41, but each end is an ellipse and the four joining
                // lines run through the extreme points of both ellipses, 2*rdiv+4 segments.
                p1 = g[0]; p2 = g[1];
                p0 = g[2]; q0 = g[3];
                double dp = g[4] / 2.0; double dq = g[5] / 2.0;
                double dp2 = g[6] / 2.0; double dq2 = g[7] / 2.0;
                EllipseData(ref nline, line, gtype, gid, 'X', p1, p0 - dp, q0 - dq, p0 + dp, q0 + dq, rdiv);
                EllipseData(ref nline, line, gtype, gid, 'X', p2, p0 - dp2, q0 - dq2, p0 + dp2, q0 + dq2, rdiv);
                LineData(ref nline, line, gtype, gid, p1, p0, q0 + dq, p2, p0, q0 + dq2);
                LineData(ref nline, line, gtype, gid, p1, p0, q0 - dq, p2, p0, q0 - dq2);
                LineData(ref nline, line, gtype, gid, p1, p0 + dp, q0, p2, p0 + dp2, q0);
                LineData(ref nline, line, gtype, gid, p1, p0 - dp, q0, p2, p0 - dp2, q0);
            }
            else if (shape == 52)
            {
                // Layout of 42: z center in g[2], x center in g[3].
                q1 = g[0]; q2 = g[1];
                r0 = g[2]; p0 = g[3];
                double dp = g[4] / 2.0; double dq = g[5] / 2.0;
                double dp2 = g[6] / 2.0; double dq2 = g[7] / 2.0;
                EllipseData(ref nline, line, gtype, gid, 'Y', q1, r0 - dp, p0 - dq, r0 + dp, p0 + dq, rdiv);
                EllipseData(ref nline, line, gtype, gid, 'Y', q2, r0 - dp2, p0 - dq2, r0 + dp2, p0 + dq2, rdiv);
                LineData(ref nline, line, gtype, gid, p0, q1, r0 + dp, p0, q2, r0 + dp2);
                LineData(ref nline, line, gtype, gid, p0, q1, r0 - dp, p0, q2, r0 - dp2);
                LineData(ref nline, line, gtype, gid, p0 + dq, q1, r0, p0 + dq2, q2, r0);
                LineData(ref nline, line, gtype, gid, p0 - dq, q1, r0, p0 - dq2, q2, r0);
            }
            else if (shape == 53)
            {
                r1 = g[0]; r2 = g[1];
                p0 = g[2]; q0 = g[3];
                double dp = g[4] / 2.0; double dq = g[5] / 2.0;
                double dp2 = g[6] / 2.0; double dq2 = g[7] / 2.0;
                EllipseData(ref nline, line, gtype, gid, 'Z', r1, p0 - dp, q0 - dq, p0 + dp, q0 + dq, rdiv);
                EllipseData(ref nline, line, gtype, gid, 'Z', r2, p0 - dp2, q0 - dq2, p0 + dp2, q0 + dq2, rdiv);
                LineData(ref nline, line, gtype, gid, p0, q0 + dq, r1, p0, q0 + dq2, r2);
                LineData(ref nline, line, gtype, gid, p0, q0 - dq, r1, p0, q0 - dq2, r2);
                LineData(ref nline, line, gtype, gid, p0 + dp, q0, r1, p0 + dp2, q0, r2);
                LineData(ref nline, line, gtype, gid, p0 - dp, q0, r1, p0 - dp2, q0, r2);
            }
        }
        /// <summary>
        /// Returns the center matching the parameter layouts of Geometry2Lines; an unrecognised
        /// code leaves (0,0,0). Boxes, ellipsoids and cylinders use bound midpoints, prisms the
        /// axial midpoint and the triangle centroid, tapered shapes the axial midpoint and the
        /// stored section center.
        /// </summary>
        public static void Geometry2Center(int shape, double[] g, out double x0, out double y0, out double z0)
        {
            x0 = y0 = z0 = 0.0;
            if (shape == 1 || shape == 2 || shape == 11 || shape == 12 || shape == 13)
            {
                x0 = (g[0] + g[1]) / 2.0;
                y0 = (g[2] + g[3]) / 2.0;
                z0 = (g[4] + g[5]) / 2.0;
            }
            else if (shape == 31)
            {
                x0 = (g[0] + g[1]) / 2.0;
                // Example: vertices (y,z) = (0,0), (3,0), (0,3) give y0 = 1 and z0 = 1.
                y0 = (g[2] + g[3] + g[4]) / 3.0;
                z0 = (g[5] + g[6] + g[7]) / 3.0;
            }
            else if (shape == 32)
            {
                y0 = (g[0] + g[1]) / 2.0;
                z0 = (g[2] + g[3] + g[4]) / 3.0;
                x0 = (g[5] + g[6] + g[7]) / 3.0;
            }
            else if (shape == 33)
            {
                z0 = (g[0] + g[1]) / 2.0;
                x0 = (g[2] + g[3] + g[4]) / 3.0;
                y0 = (g[5] + g[6] + g[7]) / 3.0;
            }
            else if (shape == 41 || shape == 51)
            {
                x0 = (g[0] + g[1]) / 2.0;
                y0 = g[2];
                z0 = g[3];
            }
            else if (shape == 42 || shape == 52)
            {
                y0 = (g[0] + g[1]) / 2.0;
                z0 = g[2];
                x0 = g[3];
            }
            else if (shape == 43 || shape == 53)
            {
                z0 = (g[0] + g[1]) / 2.0;
                x0 = g[2];
                y0 = g[3];
            }
        }
        /// <summary>
        /// For each of the numcell+1 nodes along dir, appends two segments in the plane dir =
        /// node[i]: one spanning the tedir range at the minimum of withoutdir, one spanning the
        /// withoutdir range at the minimum of tedir, so each node draws an L on the low faces of
        /// region. region is indexed [axis, 0 = min, 1 = max], and 2*(numcell+1) segments are
        /// added.
        /// </summary>
        public static void Mesh2Line(double[,] region, char dir, int numcell, double[] node, int[] inode,
            ref int nline, Line_t[] line)
        {
            // X runs lines in y and z, Y in z and x; any other dir is treated as Z, running x and
            // y.
            int withoutdir = dir == 'X' ? 2 : (dir == 'Y') ? 0 : 1;
            int withdir = dir == 'X' ? 0 : (dir == 'Y') ? 1 : 2;
            int tedir = (dir == 'Y') ? 2 : (dir == 'X') ? 1 : 0;
            for (int i = 0; i <= numcell; i++)
            {
                line[nline].pos[1, withdir] = line[nline].pos[0, withdir] = node[i];
                line[nline].pos[0, tedir] = region[tedir, 0];
                line[nline].pos[1, tedir] = region[tedir, 1];
                line[nline].pos[0, withoutdir] = region[withoutdir, 0];
                line[nline].pos[1, withoutdir] = region[withoutdir, 0];
                // gid -1 marks a section boundary node and -2 an interior division; both are
                // negative, so NearestLine never picks these lines.
                line[nline].gid = (inode[i] == 1) ? -1 : -2;
                line[nline++].gtype = 0;

                line[nline].pos[1, withdir] = line[nline].pos[0, withdir] = node[i];
                line[nline].pos[0, tedir] = region[tedir, 0];
                line[nline].pos[1, tedir] = region[tedir, 0];
                line[nline].pos[0, withoutdir] = region[withoutdir, 0];
                line[nline].pos[1, withoutdir] = region[withoutdir, 1];
                line[nline].gid = (inode[i] == 1) ? -1 : -2;
                line[nline++].gtype = 0;
            }
        }
        /// <summary>
        /// division[i-1] is the count for the interval ending at box i, truncated to int.
        /// </summary>
        public static int Section2NumCell(int max_section, TextBox[] section, NumericUpDown[] division)
        {
            int numcell = 0;
            // An empty first box means no mesh, so the result is 0. Otherwise the count stops at
            // the first empty box, and box i contributes the divisions of the interval that ends
            // at it. max_section is the index of the last box (MaxMesh), which counts too.
            if (section[0].Text != string.Empty)
            {
                for (int i = 1; i <= max_section; i++)
                {
                    if (section[i].Text == string.Empty)
                        break;
                    numcell += (int)division[i - 1].Value;
                }
            }
            return numcell;
        }
        /// <summary>
        /// Fills node with scaled positions along one axis and inode with 1 at entered boundaries,
        /// 0 at interior points, under the same stop rule as Section2NumCell, so it writes
        /// numcell+1 entries. Example: boxes "0" and "10", division 2, scale 1 give node 0, 5, 10
        /// and inode 1, 0, 1. With an empty first box nothing is written.
        /// </summary>
        public static void Section2Node(int max_section, TextBox[] section, NumericUpDown[] division,
            double[] node, int[] inode, double scale)
        {
            if (section[0].Text != string.Empty)
            {
                int nnode = 0;
                // double.Parse uses the current culture and throws on text it cannot read.
                node[nnode] = scale * double.Parse(section[0].Text);
                inode[nnode++] = 1;
                for (int s = 1; s <= max_section; s++)
                {
                    if (section[s].Text == string.Empty)
                        break;
                    // prev is parsed again from the previous box, so each interval's endpoints
                    // come straight from the entries.
                    double prev = scale * double.Parse(section[s - 1].Text);
                    double value = scale * double.Parse(section[s].Text);
                    int count = (int)division[s - 1].Value;
                    // A division of zero adds no nodes for that interval, not even its end
                    // boundary, and the loop body never runs to divide by zero.
                    for (int n = 1; n <= count; n++)
                    {
                        node[nnode] = prev + (value - prev) * n / count;
                        // Only the last point of an interval lands on the entered value and is
                        // marked 1.
                        inode[nnode++] = (n == count) ? 1 : 0;
                    }
                }
            }
        }
        /// <summary>
        /// Linear scan of p[n1..n2] inclusive for the entry closest to x; the strict comparison
        /// keeps the lowest index on ties. Example: p = {0, 1, 2}, x = 1.5 returns 1. If n2 &lt; n1
        /// it returns n1.
        /// </summary>
        public static int NearestIndex(double x, int n1, int n2, double[] p)
        {
            int minIndex = n1;
            double minimum = Math.Abs(x - p[n1]);
            for (int i = n1; i <= n2; i++)
            {
                double diff = Math.Abs(x - p[i]);
                if (diff < minimum)
                {
                    minimum = diff;
                    minIndex = i;
                }
            }
            return minIndex;
        }
        /// <summary>
        /// Hit-tests point (x,y) against the projected endpoints xp, yp in pixels, returning the
        /// first matching index or -1; reverse scans from the last line back. Lines with negative
        /// gid and zero-length lines are skipped, the latter because their length divides below.
        /// </summary>
        public static int NearestLine(int x, int y, int nline, Line_t[] line, bool reverse)
        {
            for (int i = 0; i < nline; i++)
            {
                int j = (reverse) ? nline - 1 - i : i;
                if (line[j].gid < 0)
                    continue;
                double p1 = line[j].xp[0], p2 = line[j].xp[1];
                double q1 = line[j].yp[0], q2 = line[j].yp[1];
                double dp = p1 - p2, dq = q1 - q2;
                double dl = Math.Sqrt(dp * dp + dq * dq);
                if (dl <= 0.0)
                    continue;
                // Cross product over length is the distance to the infinite line; the dot product
                // of the two endpoint vectors is negative only inside the circle whose diameter is
                // the segment, which keeps hits off its extensions. Example: segment
                // (0,0)-(100,0), point (50,5): distance 5, product -2475, a hit; point (120,0):
                // distance 0, product 2400, a miss.
                double distance = Math.Abs((p1 - x) * (q2 - y) - (p2 - x) * (q1 - y)) / dl;
                double prod = (p1 - x) * (p2 - x) + (q1 - y) * (q2 - y);
                if (distance < 8.0 && prod < 0)  // pixels
                    return j;
            }
            return -1;
        }
        /// <summary>
        /// Draws a three-axis marker from screen point (x0,y0), each axis da long before projection
        /// by theta and phi in degrees, labelled at 1.2 times its tip. Screen y grows downward, so
        /// dy is subtracted. Example: theta 90, phi 0 collapses X to a point, points Y right and Z
        /// up.
        /// </summary>
        public static void AxisXYZ(Graphics g, double x0, double y0, double da, double theta, double phi)
        {
            double dx, dy;
            Font font = new Font(FontFamily.GenericMonospace, 10);
            dx = da * -Math.Sin(phi * (Math.PI / 180));
            dy = da * (-Math.Cos(theta * (Math.PI / 180)) * Math.Cos(phi * (Math.PI / 180)));
            g.DrawLine(Pens.Black, (float)(x0), (float)(y0),
                (float)(x0 + dx), (float)(y0 - dy));
            // The -6 offsets shift the label's top-left corner so the text sits roughly centred on
            // the spot.
            g.DrawString("X", font, Brushes.Black, (float)(x0 + 1.2 * dx - 6),
                (float)(y0 - 1.2 * dy - 6));
            dx = da * Math.Cos(phi * (Math.PI / 180));
            dy = da * (-Math.Cos(theta * (Math.PI / 180)) * Math.Sin(phi * (Math.PI / 180)));
            g.DrawLine(Pens.Black, (float)(x0), (float)(y0),
                (float)(x0 + dx), (float)(y0 - dy));
            g.DrawString("Y", font, Brushes.Black, (float)(x0 + 1.2 * dx - 6),
                (float)(y0 - 1.2 * dy - 6));
            dx = 0.0;
            dy = da * Math.Sin(theta * (Math.PI / 180));
            g.DrawLine(Pens.Black, (float)(x0), (float)(y0),
                (float)(x0 + dx), (float)(y0 - dy));
            g.DrawString("Z", font, Brushes.Black, (float)(x0 + 1.2 * dx - 6),
                (float)(y0 - 1.2 * dy - 6));
            // The font is made per call and disposed here; the stock pens and brushes are shared
            // and left alone.
            font.Dispose();
        }
        /// <summary>
        /// For version below 17, rewrites the old codes 44-46 and 54-56 into 41-43 and 51-53 in
        /// place: axial bounds, section center, g[4] as the mean of the two section extents and
        /// g[5] as 0, with g[6], g[7] left unchanged. new_shape stays 0 for every other code and
        /// for version 17 or later, so 0 means no conversion.
        /// </summary>
        public static void oldGeometry(int version, int old_shape, out int new_shape, ref double[] g)
        {
            new_shape = 0;
            if (version < 17)
            {  //older version
                // All six bounds are read before any slot is overwritten, since the new layout
                // reuses the same indices.
                double p1 = g[0], p2 = g[1], q1 = g[2];
                double q2 = g[3], r1 = g[4], r2 = g[5];
                if (old_shape == 44 || old_shape == 54)
                {  //XP->X, YP->Y, ZP->Z
                    new_shape = old_shape - 3;
                    g[0] = p1; g[1] = p2;
                    // Example: old 44 with g = {0,10,-2,2,-4,4} becomes 41 with g =
                    // {0,10,0,0,6,0}.
                    g[2] = (q1 + q2) / 2.0; g[3] = (r1 + r2) / 2.0;
                    g[4] = (Math.Abs(q1 - q2) + Math.Abs(r1 - r2)) / 2.0;
                    g[5] = 0;
                }
                else if (old_shape == 45 || old_shape == 55)
                {
                    new_shape = old_shape - 3;
                    // Old 45 and 55 follow layout 42: y bounds, then z center and x center.
                    g[0] = q1; g[1] = q2;
                    g[2] = (r1 + r2) / 2.0; g[3] = (p1 + p2) / 2.0;
                    g[4] = (Math.Abs(r1 - r2) + Math.Abs(p1 - p2)) / 2.0;
                    g[5] = 0;
                }
                else if (old_shape == 46 || old_shape == 56)
                {
                    new_shape = old_shape - 3;
                    g[0] = r1; g[1] = r2;
                    g[2] = (p1 + p2) / 2.0; g[3] = (q1 + q2) / 2.0;
                    g[4] = (Math.Abs(p1 - p2) + Math.Abs(q1 - q2)) / 2.0;
                    g[5] = 0;
                }
            }
        }
        #endregion
    }
}
