/*
 * Draws a pie chart with a raised, pseudo-3D look. AddValue and ClearAllData only edit a list of
 * colored values. On each Paint, the values are totalled and every item gets a wedge sized by its
 * share. Each wedge top is filled as a polygon of points along an elliptical arc plus the center.
 * Where a slice lies in the lower half of the ellipse, a darker side band is added between the arc
 * and the same arc shifted down by DEPTH. Both drawing helpers get their points from
 * GetPieArcPoints.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SusiMonitor
{
    public class PieChartCtrl : UserControl
    {
        #region Private declarations
        private System.ComponentModel.IContainer components;
        List<PIE_ITEM> m_lPieItems;
        /// <summary>
        /// Pixel thickness of the side band; the top ellipse is drawn Height - DEPTH tall so the
        /// band still fits inside the control.
        /// </summary>
        const int DEPTH = 10;
        /// <summary>
        /// Number of segments along each arc, so every arc is built from TRIANGLE_COUNT + 1 = 101
        /// points.
        /// </summary>
        const uint TRIANGLE_COUNT = 100;
        #endregion

        #region User manage functions
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PieChartCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Name = "PieChartCtrl";
            this.Size = new System.Drawing.Size(266, 233);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PieChartCtrl_Paint);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// When false, Paint draws only the flat wedge tops.
        /// </summary>
        bool m_bDrawShadow = true;

        public PieChartCtrl()
        {
            InitializeComponent();
            m_lPieItems = new List<PIE_ITEM>();
        }

        public void ClearAllData()
        {
            m_lPieItems.Clear();
        }

        public void AddValue(Color color, ulong nValue)
        {
            PIE_ITEM new_item;
            new_item = new PIE_ITEM();
            new_item.color = color;
            new_item.nValue = nValue;
            m_lPieItems.Add(new_item);
        }

        #region Events
        private void PieChartCtrl_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                ulong all_value = 0;
                foreach (PIE_ITEM item in m_lPieItems)
                {
                    all_value += item.nValue;
                }
                if (all_value == 0)
                {
                    return;
                }

                double start_angle = 0;
                double sweep_angle, to_start_angle, to_sweep_angle;
                Color color;
                foreach (PIE_ITEM item in m_lPieItems)
                {
                    // Example: values 1 and 3 give a total of 4, so the sweeps are 90 and 270
                    // degrees.
                    sweep_angle = 360.0f * item.nValue / all_value;
                    // Top
                    FillPie(e.Graphics, item.color, Width / 2, (Height - DEPTH) / 2, Width, Height - DEPTH, start_angle, sweep_angle);

                    //Gap and Bottom
                    if (m_bDrawShadow && start_angle < 180)
                    {
                        to_start_angle = start_angle;
                        // The band runs from the slice start all the way to 180, not to the slice
                        // end. Later slices paint over the excess: with sweeps 90 and 270, the
                        // first band covers 0–180 and the second redraws 90–180.
                        to_sweep_angle = 180 - start_angle;
                        // Halving each channel darkens the slice color for the side; FromArgb with
                        // three values makes it fully opaque.
                        color = Color.FromArgb(item.color.R / 2, item.color.G / 2, item.color.B / 2);
                        FillShadow(e.Graphics, color, Width / 2, (Height - DEPTH) / 2, Width, Height - DEPTH, DEPTH, to_start_angle, to_sweep_angle);
                    }
                    // Angles accumulate, so each wedge begins where the previous one ended.
                    start_angle += sweep_angle;
                }
            }
            catch (Exception x)
            {
                // Paint errors are reported in a message box instead of escaping the paint
                // handler.
                MessageBox.Show("[PieChartCtrl.cs] PieChartCtrl_Paint() error!\r\n" + x.ToString());
            }

        }


        /// <summary>
        /// Fill a PIE with a color.
        /// </summary>
        /// <param name="x">X of center</param>
        /// <param name="y">Y of center</param>
        /// <param name="width">Width of ellipse.</param>
        /// <param name="height">Height of ellipse.</param>
        /// <param name="startAngle">Start angle (deg).</param>
        /// <param name="sweepAngle">Sweep angle (deg).</param>
        private void FillPie(Graphics graphicsObject, Color color, int x, int y, int width, int height, double startAngle, double sweepAngle)
        {
            try
            {
                // 101 arc points plus one extra slot for the center, which closes the polygon into
                // a wedge.
                Point[] anglePoints = new Point[(TRIANGLE_COUNT + 1) + 1];
                GetPieArcPoints(x, y, width, height, startAngle, sweepAngle, ref anglePoints, TRIANGLE_COUNT + 1);
                anglePoints[TRIANGLE_COUNT + 1] = new Point(x, y);

                SolidBrush myBrush = new SolidBrush(color);
                graphicsObject.FillPolygon(myBrush, anglePoints);
                myBrush.Dispose();

                // A full 360 sweep (a single nonzero item) skips the gray outline, which would
                // otherwise draw a radius line from the center to the arc.
                if (sweepAngle < 360)
                {
                    Pen drawPen = new Pen(Color.Gray);
                    graphicsObject.DrawPolygon(drawPen, anglePoints);
                    drawPen.Dispose();
                }
            }
            catch (Exception x2)
            {
                MessageBox.Show("[PieChartCtrl.cs] FillPie() error!\r\n" + x2.ToString());
            }
        }

        /// <summary>
        /// Fill the side of a cylinder with a color.
        /// </summary>
        /// <param name="x">X of center</param>
        /// <param name="y">Y of center</param>
        /// <param name="width">Width of ellipse.</param>
        /// <param name="height">Height of ellipse.</param>
        /// <param name="depth">Depth of cylinder.</param>
        /// <param name="startAngle">Start angle (deg).</param>
        /// <param name="sweepAngle">Sweep angle (deg).</param>
        private void FillShadow(Graphics graphicsObject, Color color, int x, int y, int width, int height, int depth, double startAngle, double sweepAngle)
        {
            const uint NPOINT_CNT = TRIANGLE_COUNT + 1;

            // The first half holds the upper arc in order and the second half the lower arc
            // reversed, so the polygon walks around the band's outline without crossing itself.
            Point[] anglePoints = new Point[NPOINT_CNT * 2];
            GetPieArcPoints(x, y, width, height, startAngle, sweepAngle, ref anglePoints, NPOINT_CNT);

            Point[] anglePoints2 = new Point[NPOINT_CNT];
            // Same ellipse, moved down by depth pixels, gives the bottom edge of the band.
            GetPieArcPoints(x, y + depth, width, height, startAngle, sweepAngle, ref anglePoints2, NPOINT_CNT);
            for (int i = 0; i < NPOINT_CNT; i++)
            {
                // Example: i = 0 lands in slot 201 and i = 100 in slot 101, directly after the
                // last upper-arc point at slot 100.
                anglePoints[NPOINT_CNT * 2 - 1 - i] = anglePoints2[i];
            }

            SolidBrush myBrush = new SolidBrush(color);
            graphicsObject.FillPolygon(myBrush, anglePoints);
            myBrush.Dispose();

            Pen drawPen = new Pen(Color.Gray);
            graphicsObject.DrawPolygon(drawPen, anglePoints);
            drawPen.Dispose();
        }

        /// <summary>
        /// Get all points of a pie shape.
        /// </summary>
        /// <param name="x">X of centor (px)</param>
        /// <param name="y">Y of centor (px)</param>
        /// <param name="width">Th width of ellipse.</param>
        /// <param name="height">The height of ellipse.</param>
        /// <param name="startAngle">Start angle (deg).</param>
        /// <param name="sweepAngle">Sweep angle (deg).</param>
        /// <param name="anglePoints">Points</param>
        /// <param name="nPointCnt">Point count.</param>
        private void GetPieArcPoints(int x, int y, int width, int height, double startAngle, double sweepAngle, ref Point[] anglePoints, uint nPointCnt)
        {
            try
            {
                // With 101 points the step is sweep/100, so the last point falls exactly on
                // startAngle + sweepAngle.
                double diffAngle = sweepAngle / (nPointCnt - 1u);
                double currentAngle = startAngle;

                for (int i = 0; i < nPointCnt; i++)
                {
                    // Degrees are converted to radians. width / 2 is integer division, and the
                    // cast truncates toward zero, so points can be off by a pixel.
                    anglePoints[i].X = (int)(x + Math.Cos(currentAngle * (Math.PI / 180.0)) * (width / 2));
                    anglePoints[i].Y = (int)(y + Math.Sin(currentAngle * (Math.PI / 180.0)) * (height / 2));

                    currentAngle += diffAngle;
                }
            }
            catch (Exception x2)
            {
                MessageBox.Show("[PieChartCtrl.cs] GetPieArcPoints() error!\r\n" + x2.ToString());
            }
        }

        /// <summary>
        /// Joins the points as "(x, y), " pairs and trims the final ", " before showing them.
        /// </summary>
        private void MsgBox(Point[] points)
        {
            string msg = "";
            foreach (Point pt in points)
            {
                msg += "(" + pt.X + ", " + pt.Y + "), ";
            }
            msg = msg.Substring(0, msg.Length - 2);
            MessageBox.Show(msg);
        }
        #endregion

        /// <summary>
        /// Pairs a slice color with its raw value; the list stores these structs by value.
        /// </summary>
        struct PIE_ITEM
        {
            public System.Drawing.Color color;
            public ulong nValue;
            public PIE_ITEM(System.Drawing.Color c, ulong n)
            {
                color = c;
                nValue = n;
            }
        }
    }
}
