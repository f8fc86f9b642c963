/*
 * Provides the calculation-settings dialog, the enabling of manual scale inputs, and an
 * interactive wireframe view of the model geometry. MakeLineData rebuilds the shared Line array
 * from the mesh, the units and the checked observation lines and planes, and assigns each segment
 * a colour and width. PlotGeometry then calls Projection, which uses the bounding box from GetSpan
 * together with Theta, Phi, Gfctr and the offsets to set screen coordinates, and invalidates the
 * picture so picGeometry_Paint draws them. Mouse, wheel and button handlers change the view state
 * and repeat that sequence, and MakeLineData must run before projection whenever the input data
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OpenSTF
{
    public partial class FormOpenSTF : Form
    {
        private void mnuCalc_Click(object sender, EventArgs e)
        {
            // The dialog receives MaxNode, and every control is loaded from the form's stored
            // settings before it is shown.
            frmCalc f = new frmCalc(MaxNode);
            try
            {
                f.rbnCPU.Checked = bCPU;
                f.rbnGPU.Checked = !bCPU;
                f.nudCPUThread.Value = nCPUThread;
                f.chkCPUnovector.Checked = bCPUnovector;

                f.chkGPUUM.Checked = bGPUUM;
                f.nudGPUDevice.Value = iGPUDevice;
                f.chkGPUnovector.Checked = bGPUnovector;

                f.chkMPI.Checked = bMPI;
                // Row 0 keeps its own host text and checkbox, and only its process count is set
                // here. Rows at or beyond nMPINode are reset to unchecked, empty host and 1
                // process.
                for (int i = 0; i < f.chkMPINode.Length; i++)
                {
                    if (i > 0)
                    {
                        f.chkMPINode[i].Checked = i < nMPINode ? bMPINode[i] : false;
                        f.txtMPIHost[i].Text = i < nMPINode ? sMPIHost[i] : string.Empty;
                    }
                    f.nudMPIProcess[i].Value = (i < nMPINode ? nMPIProcess[i] : 1);
                }
                f.nudMPIDivX.Value = nMPIDiv[0];
                f.nudMPIDivY.Value = nMPIDiv[1];
                f.nudMPIDivZ.Value = nMPIDiv[2];
            }
            catch { }
            if (f.ShowDialog() == DialogResult.OK)
            {
                bCPU = f.rbnCPU.Checked;
                nCPUThread = (int)f.nudCPUThread.Value;
                bCPUnovector = f.chkCPUnovector.Checked;

                bGPUUM = f.chkGPUUM.Checked;
                iGPUDevice = (int)f.nudGPUDevice.Value;
                bGPUnovector = f.chkGPUnovector.Checked;

                bMPI = f.chkMPI.Checked;
                int n = 0;
                // Only rows with a non-empty host are kept, and they are packed to the front. For
                // example, hosts "a", "", "c" in rows 0 to 2 are stored in slots 0 and 1, with
                // nMPINode = 2. This means row 0 is dropped too if its host is empty.
                for (int i = 0; i < f.chkMPINode.Length; i++)
                {
                    if (f.txtMPIHost[i].Text != string.Empty)
                    {
                        bMPINode[n] = f.chkMPINode[i].Checked;
                        sMPIHost[n] = f.txtMPIHost[i].Text;
                        nMPIProcess[n] = (int)f.nudMPIProcess[i].Value;
                        n++;
                    }
                }
                nMPINode = n;
                nMPIDiv[0] = (int)f.nudMPIDivX.Value;
                nMPIDiv[1] = (int)f.nudMPIDivY.Value;
                nMPIDiv[2] = (int)f.nudMPIDivZ.Value;
            }
            // The dialog is disposed only after its control values have been copied, because the
            // settings are read from those controls after ShowDialog returns.
            f.Dispose();
        }

        private void chkL1dScale_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box disables the manual min, max and division inputs and their labels,
            // and unchecking enables them again.
            lblL1dScaleMin.Enabled = lblL1dScaleMax.Enabled = lblL1dScaleDiv.Enabled =
            txtL1dScaleMin.Enabled = txtL1dScaleMax.Enabled = nudL1dScaleDiv.Enabled = !chkL1dScale.Checked;
        }

        private void chkP2dScale_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the one-dimensional case, but there is no division input.
            lblP2dScaleMin.Enabled = lblP2dScaleMax.Enabled =
            txtP2dScaleMin.Enabled = txtP2dScaleMax.Enabled = !chkP2dScale.Checked;
        }

        // geometry
        private void picGeometry_Paint(object sender, PaintEventArgs e)
        {
            // The Paint event forwards to the Graphics overload, so the clipboard copy can render
            // the same picture into a bitmap.
            picGeometry_Paint(e.Graphics);
        }
        /// <summary>
        /// Draws the segments at the xp/yp screen coordinates that Projection last computed, so the
        /// picture is stale if Line was rebuilt without projecting. No background is filled here.
        /// </summary>
        private void picGeometry_Paint(Graphics g)
        {
            int[] prgb = { 0, 0, 0 };
            int pwidth = 1;
            // The pen starts black at width 1 to match prgb and pwidth. It is changed only when a
            // line's colour or width differs from the previous line.
            Pen p = new Pen(Color.FromArgb(prgb[0], prgb[1], prgb[2]), pwidth);
            for (int i = 0; i < NLine; i++)
            {
                if (Line[i].rgb[0] != prgb[0] ||
                    Line[i].rgb[1] != prgb[1] ||
                    Line[i].rgb[2] != prgb[2])
                {
                    p.Color = Color.FromArgb(Line[i].rgb[0], Line[i].rgb[1], Line[i].rgb[2]);
                    prgb[0] = Line[i].rgb[0];
                    prgb[1] = Line[i].rgb[1];
                    prgb[2] = Line[i].rgb[2];
                }
                if (Line[i].width != pwidth)
                {
                    pwidth = Line[i].width;
                    p.Width = pwidth;
                }
                g.DrawLine(p, Line[i].xp[0], Line[i].yp[0], Line[i].xp[1], Line[i].yp[1]);
            }

            string str = txtTitle.Text;
            // The cell count is added only when some direction has cells. For example, Nx=10,
            // Ny=20, Nz=5 appends "cells=10x20x5" below the title.
            if (Nx > 0 || Ny > 0 || Nz > 0)
            {
                str += Environment.NewLine + (bJapanese ? "セル数" : "cells") + "=" + Nx.ToString() + "x" + Ny.ToString() + "x" + Nz.ToString();
            }
            g.DrawString(str, Font, Brushes.Black, 10, 10);

            // The axis triad is drawn 50 px from the left and 50 px above the bottom, oriented by
            // the same Theta and Phi as the model.
            utils.AxisXYZ(g, 50.0, picGeometry.Height - 50, 35.0, Theta, Phi);

            if (chkGeometryNumber.Checked)
            {
                int fsize = Font.Height;
                // Each label starts half a font height left of and above the projected unit centre
                // set by Projection. Numbers are one-based, matching the gid values given to unit
                // segments.
                for (int num = 0; num < numUnit; num++)
                {
                    string rstr = (num + 1).ToString() + " " + Unit[num].name;
                    g.DrawString(rstr, Font, Brushes.Magenta,
                        Unit[num].pcenter[0] - (int)(0.5 * fsize),
                        Unit[num].pcenter[1] - (int)(0.5 * fsize));
                }
            }
            p.Dispose();
        }
        private void Plot_Clicked(object sender, EventArgs e)
        {
             // Plot saves the unit being edited before the lines are rebuilt, then resets zoom and
             // pan but keeps the view angles.
             if (sender == btnGeometryPlot)
            {
                StoreUnit();
                Gfctr = 1;
                Xoffset = Yoffset = 0;
            }
            else if (sender == btnGeometryZoomIn)
                Gfctr *= 1.2;
            else if (sender == btnGeometryZoomOut)
                Gfctr /= 1.2;
            else if (sender == btnGeometryX)
            {
                // The X/Y/Z buttons set an axis-aligned view and record it in iXYZ, which
                // MouseMove uses to invert the projection for the coordinate readout.
                Theta = 90.0;
                Phi = 0.0;
                Gfctr = 1.0;
                Xoffset = Yoffset = 0;
                iXYZ = 1;
            }
            else if (sender == btnGeometryY)
            {
                Theta = 90.0;
                Phi = 90.0;
                Gfctr = 1.0;
                Xoffset = Yoffset = 0;
                iXYZ = 2;
            }
            else if (sender == btnGeometryZ)
            {
                Theta = 0.0;
                Phi = -90.0;
                Gfctr = 1.0;
                Xoffset = Yoffset = 0;
                iXYZ = 3;
            }
            // Every button rebuilds the line data before projecting, so changes to mesh,
            // current-unit or observation options take effect here.
            MakeLineData();
            PlotGeometry();
        }

        private void PlotGeometry()
        {
            // With no segments nothing is projected or repainted, so the previous picture stays.
            if (NLine > 0)
            {
                Projection();
                picGeometry.Invalidate();
            }
        }

        private void picGeometry_MouseDown(object sender, MouseEventArgs e)
        {
            Xold = e.X;
            Yold = e.Y;
            MouseDrag = true;
            picGeometry.Focus();

            // 前方オプションはShiftキーが押しているとき
            bool bShift = (ModifierKeys & Keys.Shift) == Keys.Shift;
            // The Shift state is passed to NearestLine, which returns a segment index, or a
            // negative value when no segment is found.
            int k = utils.NearestLine(e.X, e.Y, NLine, Line, bShift);
            // Only segments with a positive gid belong to a unit, where gid is the one-based unit
            // number. Mesh and observation segments have gid values of zero or below and do not
            // change the selection.
            if (k >= 0 && Line[k].gid > 0)
            {
                // The current unit is stored before the selected one is loaded, so edits are not
                // lost. The lines are then rebuilt so the colours follow the new selection.
                StoreUnit();
                iUnit = Line[k].gid - 1;
                LoadUnit();
                MakeLineData();
                PlotGeometry();
            }
        }

        private void picGeometry_MouseUp(object sender, MouseEventArgs e)
        {
            MouseDrag = false;
        }

        private void picGeometry_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && MouseDrag)
            {
                // The rotation rate shrinks as the picture grows. For example, 600x400 px gives C
                // = 0.5, so a 100 px vertical drag changes Theta by 50 degrees.
                double C = 500.0 / (picGeometry.Width + picGeometry.Height);
                Theta -= C * (e.Y - Yold);
                Phi -= C * (e.X - Xold);
                // Theta is clamped to 0 to 180 degrees so the view never passes over a pole. Phi
                // is left unbounded.
                if (Theta < 0.0)
                    Theta = 0.0;
                if (Theta > 180.0)
                    Theta = 180;
                Xold = e.X;
                Yold = e.Y;
                // A free rotation leaves the axis-aligned view, so the hover readout below stops.
                iXYZ = 0;
                lblGeometryPosition.Text = bJapanese ? "θ=" + Theta.ToString("0") + "度 φ=" + Phi.ToString("0") + "度" :
                    "theta=" + Theta.ToString("0") + "deg phi=" + Phi.ToString("0") + "deg";
                PlotGeometry();
            }
            else if (e.Button == MouseButtons.Right && MouseDrag)
            {
                Xoffset += (e.X - Xold);
                // Yoffset is subtracted because screen y grows downward, while Projection adds
                // Yoffset before flipping the vertical axis.
                Yoffset -= (e.Y - Yold);
                Xold = e.X;
                Yold = e.Y;
                PlotGeometry();
            }
            else if (iXYZ > 0)
            {
                // Inverts Projection for the current axis view, using the same centre, scale and
                // offsets. Width/2 and Height/2 are integer divisions, as in the int arithmetic of
                // the picture size.
                double picW2 = picGeometry.Width / 2;
                double picH2 = picGeometry.Height / 2;
                double scale = Gfctr * Math.Min(picGeometry.Width, picGeometry.Height) / Dspan;
                double X = (e.X - picW2 - Xoffset) / scale;
                double Y = (e.Y - picH2 + Yoffset) / scale;
                string xs = "";
                string ys = "";
                double xp = 0.0;
                double yp = 0.0;

                if (iXYZ == 1)
                {
                    xs = "Y";
                    ys = "Z";
                    // In the +X view the screen right is +Y and the screen up is +Z, so Z is
                    // recovered by subtracting the downward screen offset Y.
                    xp = Ycenter + X;
                    yp = Zcenter - Y;
                }
                else if (iXYZ == 2)
                {
                    xs = "X";
                    ys = "Z";
                    // In the +Y view the screen right is -X (Phi = 90 gives l1 = -1), hence
                    // Xcenter - X.
                    xp = Xcenter - X;
                    yp = Zcenter - Y;
                }
                else if (iXYZ == 3)
                {
                    xs = "X";
                    ys = "Y";
                    // In the +Z view (Theta = 0, Phi = -90) the screen right is +X and the screen
                    // up is +Y.
                    xp = Xcenter + X;
                    yp = Ycenter - Y;
                }

                // Coordinates are divided by the scale factor, reversing the multiplication
                // applied to mesh positions in MakeLineData. The decimal places grow as the span
                // shrinks: for example, a span of 50 display units gives "0.00".
                double C = dScale[iScale];
                string fmt = (Dspan / C) > 100.0 ? "0.0" : (Dspan / C) > 10.0 ? "0.00" : "0.000";
                string unit = sScale[iScale];
                lblGeometryPosition.Text = xs + "=" + (xp / C).ToString(fmt) + unit + " " + ys + "=" + (yp / C).ToString(fmt) + unit;
            }
        }
        private void mouseWheel(object sender, MouseEventArgs e)
        {
            // Only the sign of the result is used, so each wheel event zooms by exactly 1.1
            // regardless of notch count. A zero result goes to the else branch and zooms out.
            int numberOfTextLinesToMove = e.Delta * SystemInformation.MouseWheelScrollLines / SystemInformation.MouseWheelScrollDelta;
            if (numberOfTextLinesToMove > 0)
                Gfctr *= 1.1;
            else
                Gfctr /= 1.1;
            PlotGeometry();
        }
        private void Projection()
        {
            int picW = picGeometry.Width;
            int picH = picGeometry.Height;

            double sinTheta = Math.Sin(Theta * Math.PI / 180.0);
            double cosTheta = Math.Cos(Theta * Math.PI / 180.0);
            double sinPhi = Math.Sin(Phi * Math.PI / 180.0);
            double cosPhi = Math.Cos(Phi * Math.PI / 180.0);

            // l and m are unit vectors perpendicular to the view direction (sinθcosφ, sinθsinφ,
            // cosθ) and give screen right and screen up. For example, θ=0 and φ=-90 give l=(1,0,0)
            // and m=(0,1,0), looking down Z.
            double l1 = -sinPhi;
            double l2 = cosPhi;
            double l3 = 0.0;
            double m1 = -cosTheta * cosPhi;
            double m2 = -cosTheta * sinPhi;
            double m3 = sinTheta;

            // The bounding box is recomputed on every projection, so the centre and span always
            // match the current Line array.
            GetSpan();

            // At Gfctr 1 the bounding-box diagonal fills the smaller picture side. For example,
            // Dspan 2 in a 600x400 box gives 200 px per unit.
            double scale = Gfctr * Math.Min(picW, picH) / Dspan;

            // The projected model centre is subtracted so that it lands at the picture middle,
            // shifted by the pan offsets.
            double bx = l1 * Xcenter + l2 * Ycenter + l3 * Zcenter;
            double by = m1 * Xcenter + m2 * Ycenter + m3 * Zcenter;

            for (int i = 0; i < NLine; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    double xx = Line[i].pos[j, 0];
                    double yy = Line[i].pos[j, 1];
                    double zz = Line[i].pos[j, 2];
                    double ax = l1 * xx + l2 * yy + l3 * zz;
                    double ay = m1 * xx + m2 * yy + m3 * zz;

                    Line[i].xp[j] = (int)(picW / 2.0 + scale * (ax - bx) + Xoffset);
                    // The vertical result is subtracted from the height because screen y runs
                    // downward while m points up.
                    Line[i].yp[j] = picH - (int)(picH / 2.0 + scale * (ay - by) + Yoffset);
                }
            }

            // 中心座標
            for (int num = 0; num < numUnit; num++)
            {
                double xx, yy, zz;
                // Unit centres are projected the same way so that paint can place the number
                // labels.
                utils.Geometry2Center(Unit[num].shape, Unit[num].g, out xx, out yy, out zz);
                double ax = l1 * xx + l2 * yy + l3 * zz;
                double ay = m1 * xx + m2 * yy + m3 * zz;

                Unit[num].pcenter[0] = (int)(picW / 2.0 + scale * (ax - bx) + Xoffset);
                Unit[num].pcenter[1] = picH - (int)(picH / 2.0 + scale * (ay - by) + Yoffset);
            }

        }
        private void GetSpan()
        {
            double xmin, xmax, ymin, ymax, zmin, zmax;
            // Seeding from the first endpoint keeps the box from including the origin when all
            // coordinates are positive. With no lines, the centre is 0 and the span falls back to
            // 1 below.
            xmax = xmin = NLine > 0 ? Line[0].pos[0, 0] : 0.0;
            ymax = ymin = NLine > 0 ? Line[0].pos[0, 1] : 0.0;
            zmax = zmin = NLine > 0 ? Line[0].pos[0, 2] : 0.0;
            for (int i = 0; i < NLine; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    if (Line[i].pos[j, 0] < xmin)
                        xmin = Line[i].pos[j, 0];
                    if (Line[i].pos[j, 0] > xmax)
                        xmax = Line[i].pos[j, 0];
                    if (Line[i].pos[j, 1] < ymin)
                        ymin = Line[i].pos[j, 1];
                    if (Line[i].pos[j, 1] > ymax)
                        ymax = Line[i].pos[j, 1];
                    if (Line[i].pos[j, 2] < zmin)
                        zmin = Line[i].pos[j, 2];
                    if (Line[i].pos[j, 2] > zmax)
                        zmax = Line[i].pos[j, 2];
                }
            }
            Xcenter = (xmin + xmax) / 2.0;
            Ycenter = (ymin + ymax) / 2.0;
            Zcenter = (zmin + zmax) / 2.0;
            Dspan = Math.Sqrt(
                (xmax - xmin) * (xmax - xmin) + (ymax - ymin) * (ymax - ymin) + (zmax - zmin) * (zmax - zmin));
            // When all points coincide the span would be zero, so it is set to 1 to keep the scale
            // in Projection finite.
            if (Dspan <= 0.0)
                Dspan = 1.0;
        }
        private void MakeLineData()
        {
            // The array is sized in a first counting pass and filled in a second pass. Each count
            // added here must cover what the matching fill routine writes, or the fill runs past
            // the array end.
            if (Unit == null) return;

            double C = dScale[iScale];

            /**********************
             * ユニットの線分
             **********************/
            int u;

            // 格子位置
            u = 0;
            Nx = utils.Section2NumCell(MaxMesh, txtXsection, nudXdivision);
            Ny = utils.Section2NumCell(MaxMesh, txtYsection, nudYdivision);
            Nz = utils.Section2NumCell(MaxMesh, txtZsection, nudZdivision);
            if (chkGeometryMesh.Checked)
            {
                // Two segments are counted for each grid node along each axis. For example,
                // Nx=Ny=Nz=10 gives 2*33 = 66.
                u += 2 * ((Nx + 1) + (Ny + 1) + (Nz + 1));
            }
            // 物体の境界線
            for (int num = 0; num < numUnit; num++)
            {
                if (Unit[num] == null)
                    continue;

                int shape = Unit[num].shape;
                if (shape == 1)
                    u += 12; // rectangle
                else if (shape == 2)
                    u += 216; // ellipsoid
                else if (shape == 11 || shape == 12 || shape == 13)
                    u += 148;  // cylinder
                else if (shape == 31 || shape == 32 || shape == 33)
                    u += 9;  // pillar
                else if (shape == 41 || shape == 42 || shape == 43)
                    u += 12; // pyramid
                else if (shape == 51 || shape == 52 || shape == 53)
                    u += 148; // cone
            }

            // 一次元ワードの線分
            for (int num = 0; num < MaxL1d; num++)
            {
                if (chkL1dNo[num].Checked)
                {
                    // Each checked one-dimensional entry is one straight segment.
                    u += 1;
                }
            }
            // 二次元ワードの線分
            for (int num = 0; num < MaxP2d; num++)
            {
                if (chkP2dNo[num].Checked)
                {
                    // Each checked plane is drawn as a four-edge rectangle.
                    u += 4;
                }
            }

            Line = new Line_t[u];
            for (int i = 0; i < u; i++)
                Line[i] = new Line_t();

            // u is reused as the write cursor; the fill routines advance it through ref.
            u = 0;

            // 区間と分割数
            double[] x = new double[Nx + 1];
            double[] y = new double[Ny + 1];
            double[] z = new double[Nz + 1];
            int[] nx = new int[Nx + 1];
            int[] ny = new int[Ny + 1];
            int[] nz = new int[Nz + 1];

            // Node positions are multiplied by the unit factor C, so all line coordinates are in
            // internal units.
            utils.Section2Node(MaxMesh, txtXsection, nudXdivision, x, nx, C);
            utils.Section2Node(MaxMesh, txtYsection, nudYdivision, y, ny, C);
            utils.Section2Node(MaxMesh, txtZsection, nudZdivision, z, nz, C);

            // dd holds the mesh extent per axis as [axis, min/max], taken from the first and last
            // node.
            double[,] dd = { { x[0], x[Nx] }, { y[0], y[Ny] }, { z[0], z[Nz] } };

            if (chkGeometryMesh.Checked)
            {
                utils.Mesh2Line(dd, 'X', Nx, x, nx, ref u, Line); // x位置
                utils.Mesh2Line(dd, 'Y', Ny, y, ny, ref u, Line);// y位置
                utils.Mesh2Line(dd, 'Z', Nz, z, nz, ref u, Line);// z位置
            }

            // The tolerance is proportional to model size. For example, extents of 10, 20 and 30
            // give 6e-5.
            double err = 1.0e-6 * (Math.Abs(dd[0, 0] - dd[0, 1]) + Math.Abs(dd[1, 0] - dd[1, 1]) + Math.Abs(dd[2, 0] - dd[2, 1]));

            for (int num = 0; num < numUnit; num++)
            {
                // num+1 gives each unit's segments a one-based id, which MouseDown turns back into
                // an index with gid-1.
                utils.Geometry2Lines(Unit[num].utype, num + 1, Unit[num].shape, Unit[num], ref u, Line, 72, err);
            }

            /**********************
             * 一次元ワード
             **********************/
            for (int num = 0; num < MaxL1d; num++)
            {
                // -3 is the id for one-dimensional observation lines, which the colour pass below
                // makes green and 2 px wide.
                int lnd = -3;
                if (chkL1dNo[num].Checked)
                {
                    string sDir = cboL1dDir[num].SelectedItem.ToString();
                    if (sDir == "X")
                    {
                        // For an X line, P1 is y and P2 is z. Both snap to the nearest mesh node,
                        // and the line spans the whole x extent. double.Parse throws on
                        // non-numeric text.
                        double yy = double.Parse(txtL1dP1[num].Text) * C;
                        double zz = double.Parse(txtL1dP2[num].Text) * C;
                        int jp = utils.NearestIndex(yy, 0, Ny, y);
                        int kp = utils.NearestIndex(zz, 0, Nz, z);
                        utils.LineData(ref u, Line, 0, lnd, dd[0, 0], y[jp], z[kp], dd[0, 1], y[jp], z[kp]);
                    }
                    else if (sDir == "Y")
                    {
                        // The axes follow cyclic order: a Y line takes z then x, and a Z line
                        // takes x then y.
                        double zz = double.Parse(txtL1dP1[num].Text) * C;
                        double xx = double.Parse(txtL1dP2[num].Text) * C;
                        int kp = utils.NearestIndex(zz, 0, Nz, z);
                        int ip = utils.NearestIndex(xx, 0, Nx, x);
                        utils.LineData(ref u, Line, 0, lnd, x[ip], dd[1, 0], z[kp], x[ip], dd[1, 1], z[kp]);
                    }
                    else if (sDir == "Z")
                    {
                        double xx = double.Parse(txtL1dP1[num].Text) * C;
                        double yy = double.Parse(txtL1dP2[num].Text) * C;
                        int ip = utils.NearestIndex(xx, 0, Nx, x);
                        int jp = utils.NearestIndex(yy, 0, Ny, y);
                        utils.LineData(ref u, Line, 0, lnd, x[ip], y[jp], dd[2, 0], x[ip], y[jp], dd[2, 1]);
                    }
                }
            }

            /**********************
             * 二次元ワード
             **********************/
            for (int num = 0; num < MaxP2d; num++)
            {
                // -4 is the id for two-dimensional observation planes, which are coloured like the
                // lines.
                int lnd = -4;
                if (chkP2dNo[num].Checked)
                {
                    string sDir = cboP2dDir[num].SelectedItem.ToString();
                    if (sDir == "X")
                    {
                        double xx = double.Parse(txtP2dP0[num].Text) * C;
                        int ip = utils.NearestIndex(xx, 0, Nx, x);
                        // The plane sits at the node nearest the entered position and spans the
                        // full extent of the other two axes in cyclic order: (Y,Z), (Z,X) and
                        // (X,Y).
                        utils.RectangleData(ref u, Line, 0, lnd, 'X', x[ip], dd[1, 0], dd[2, 0], dd[1, 1], dd[2, 1]);
                    }
                    else if (sDir == "Y")
                    {
                        double yy = double.Parse(txtP2dP0[num].Text) * C;
                        int jp = utils.NearestIndex(yy, 0, Ny, y);
                        utils.RectangleData(ref u, Line, 0, lnd, 'Y', y[jp], dd[2, 0], dd[0, 0], dd[2, 1], dd[0, 1]);
                    }
                    else if (sDir == "Z")
                    {
                        double zz = double.Parse(txtP2dP0[num].Text) * C;
                        int kp = utils.NearestIndex(zz, 0, Nz, z);
                        utils.RectangleData(ref u, Line, 0, lnd, 'Z', z[kp], dd[0, 0], dd[1, 0], dd[0, 1], dd[1, 1]);
                    }
                }
            }

            /**********************
             * 色と大きさ
             **********************/
            NLine = u;
            // NLine is set from the write cursor, so only segments that were actually filled are
            // projected and drawn.
            for (u = 0; u < NLine; u++)
            {
                // The current-unit text is parsed for every segment while the option is checked,
                // and int.Parse throws if it is not an integer.
                bool bCurrent = chkGeometryCurrent.Checked && Line[u].gid == int.Parse(txtGeometryNo.Text);
                // The branch order matters: negative ids are handled first, so mesh and
                // observation segments never take the highlight or material colours.
                if (Line[u].gid == -4 || Line[u].gid == -3)
                {
                    Line[u].rgb[0] = Color.LawnGreen.R;
                    Line[u].rgb[1] = Color.LawnGreen.G;
                    Line[u].rgb[2] = Color.LawnGreen.B;
                }
                else if (Line[u].gid == -2)
                {
                    // Segments with gid -2 are drawn light grey (220) and those with gid -1 darker
                    // grey (170).
                    Line[u].rgb[0] = Line[u].rgb[1] = Line[u].rgb[2] = 220;
                }
                else if (Line[u].gid == -1)
                {
                    Line[u].rgb[0] = Line[u].rgb[1] = Line[u].rgb[2] = 170;
                }
                else if (bCurrent)
                {
                    Line[u].rgb[0] = Color.Blue.R;
                    Line[u].rgb[1] = Color.Blue.G;
                    Line[u].rgb[2] = Color.Blue.B;
                }
                else if (Line[u].gtype == 1)
                {
                    Line[u].rgb[0] = Color.Black.R;
                    Line[u].rgb[1] = Color.Black.G;
                    Line[u].rgb[2] = Color.Black.B;
                }
                else if (Line[u].gtype == 2)
                {
                    Line[u].rgb[0] = Color.Magenta.R;
                    Line[u].rgb[1] = Color.Magenta.G;
                    Line[u].rgb[2] = Color.Magenta.B;
                }
                else
                {
                    Line[u].rgb[0] = Line[u].rgb[1] = Line[u].rgb[2] = 0;
                }
                // Highlighted and observation segments are 2 px wide and everything else is 1 px,
                // which keeps pen changes in paint to a minimum.
                Line[u].width = bCurrent || Line[u].gid == -3 || Line[u].gid == -4 ? 2 : 1;
            }
        }

        private void BtnGeometryCopy_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(bJapanese ? "プロット画面をクリップボードにコピーします。" :
                "Copy drawing area to the clipboard.",
                Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                int width = picGeometry.Width;
                int height = picGeometry.Height;

                Bitmap bmp = new Bitmap(width, height);
                Graphics g = Graphics.FromImage(bmp);
                // The bitmap is cleared to the picture's background because paint draws only lines
                // and text.
                g.Clear(picGeometry.BackColor);
                picGeometry_Paint(g);
                g.Dispose();

                DataObject obj = new DataObject();
                obj.SetData(bmp);
                // Passing true asks the clipboard to keep the data after the application exits.
                Clipboard.SetDataObject(obj, true);
            }
        }

        private void BtnGeometryHelp_Click(object sender, EventArgs e)
        {
            string msg;
            // Both language texts are built and one is chosen by bJapanese when shown.
            msg = "[プロット]：現在の形状をプロットします。表示方法を初期化します。\n";
            msg += "[X/Y/Z]：視点を+X/+Y/+Z方向にします｡\n";
            msg += "[+/-]：図形を拡大・縮小します。\n";
            msg += "[メッシュ]：メッシュを表示します。\n";
            msg += "[現在のユニット]：現在のユニットを青で表示します。\n";
            msg += "[ユニット番号]：ユニット番号をユニットの中心に表示します。\n";
            msg += "[コピー]：プロット画面をクリップボードにコピーします。\n\n";

            msg += "マウス左ボタンドラッグ：図形を回転します。\n";
            msg += "マウス右ボタンドラッグ：図形を平行移動します。\n";
            msg += "マウスホイール上下：図形を拡大・縮小します。\n\n";

            msg += "(物体の選択法)\n";
            msg += "物体の線分をクリックするとその線分が属するユニットが青色表示され、\n";
            msg += "形状データ入力部が該当ユニットになります｡\n";
            msg += "線分が重複するときはユニット番号が小さい方が優先されます。\n";
            msg += "Shiftキーを押しながらクリックするとユニット番号が大きい方が優先されます。\n\n";

            msg += "(色について)\n";
            msg += "　明灰：一般のメッシュ\n";
            msg += "　暗灰：区間区切り線\n";
            msg += "　黒　：電極\n";
            msg += "　紫　：誘電体\n";
            msg += "　緑　：観測線/面\n";
            msg += "　青　：選択されたユニット";

            string msg_en;
            msg_en = "[plot]: redraw\n";
            msg_en += "[X/Y/Z]: view from +X/+Y/+Z\n";
            msg_en += "[+/-]: zoom-in/out\n";
            msg_en += "[mesh]: draw mesh\n";
            msg_en += "[current unit]: draw current unit in blue\n";
            msg_en += "[unit number]: draw unit numbers\n";
            msg_en += "[copy]: copy drawing area to clipboard\n\n";

            msg_en += "mouse ledt drag: rotate\n";
            msg_en += "mouse right drag: translate\n";
            msg_en += "mouse wheel: zomm-in/out\n\n";

            msg_en += "(color)\n";
            msg_en += " light gray: mesh\n";
            msg_en += " dark gray: section\n";
            msg_en += " black: electorode\n";
            msg_en += " cyan: dielectrics\n";
            msg_en += " green: near1d/2d\n";
            msg_en += " blue: selected unit";

            MessageBox.Show(bJapanese ? msg : msg_en, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, before the
            // base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
