/*
 * Static helpers for custom-drawn controls. They build rounded-rectangle GraphicsPaths with all
 * corners, only the top, only the right or only the left rounded, and they paint a small down
 * arrow and checkbox glyphs. Corner size comes from getRoundDeep unless GetRoundPath receives an
 * explicit value. Each path is returned to the caller, which must dispose it. The glyph methods
 * move the origin to the rectangle centre so their points are in local coordinates, then call
 * ResetTransform, which also drops any transform the caller had set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace RalriRia.Clases
{
    public static class GnGraphics
    {
        /// <summary>
        /// Used as the diameter of each corner's arc box, not its radius.
        /// </summary>
        const int _roundCornerRadius = 6;
        /// <summary>
        /// A negative roundCorner, the default of -1, selects the automatic size; 0 or more is used
        /// as given.
        /// </summary>
        public static GraphicsPath GetRoundPath(Rectangle r, int roundCorner = -1)
        {
            GraphicsPath path = new GraphicsPath();
            int roundDeep;
            if (roundCorner >= 0) roundDeep = roundCorner;
            else roundDeep = getRoundDeep(r);

            // Corners are added clockwise, with start angles of 180, 270, 0 and 90 degrees.
            // GraphicsPath joins each arc to the next with a straight segment, which forms the
            // straight edges.
            path.AddArc(r.X, r.Y, roundDeep, roundDeep, 180, 90);
            path.AddArc(r.X + r.Width - roundDeep, r.Y, roundDeep, roundDeep, 270, 90);
            path.AddArc(r.X + r.Width - roundDeep, r.Y + r.Height - roundDeep, roundDeep, roundDeep, 0, 90);
            path.AddArc(r.X, r.Y + r.Height - roundDeep, roundDeep, roundDeep, 90, 90);
            // Draws the left edge from the bottom-left arc back up towards the top-left arc.
            path.AddLine(r.X, r.Y + r.Height - roundDeep, r.X, r.Y + roundDeep / 2);
            return path;
        }

        public static GraphicsPath GetRoundPathTop(Rectangle r)
        {
            GraphicsPath path = new GraphicsPath();
            int roundDeep = getRoundDeep(r);
            // Only the top corners are arcs; the lines that follow run down the right side, along
            // the bottom and back up the left side with square corners.
            path.AddArc(r.X, r.Y, roundDeep, roundDeep, 180, 90);
            path.AddArc(r.X + r.Width - roundDeep, r.Y, roundDeep, roundDeep, 270, 90);
            path.AddLine(r.X + r.Width, r.Y + roundDeep,
                            r.X + r.Width, r.Y + r.Height);
            path.AddLine(r.X + r.Width, r.Y + r.Height,
                            r.X, r.Y + r.Height);
            path.AddLine(r.X, r.Y + r.Height, r.X, r.Y - roundDeep);
            return path;
        }


        public static GraphicsPath GetRoundPathRight(Rectangle r)
        {
            GraphicsPath path = new GraphicsPath();
            int roundDeep = getRoundDeep(r);

            // Starts at the square top-left corner and runs right to where the top-right arc
            // begins.
            path.AddLine(r.X, r.Y,
                            r.X + r.Width - roundDeep, r.Y);
            path.AddArc(r.X + r.Width - roundDeep, r.Y, roundDeep, roundDeep, 270, 90);
            path.AddArc(r.X + r.Width - roundDeep, r.Y + r.Height - roundDeep, roundDeep, roundDeep, 0, 90);
            path.AddLine(r.X + r.Width - roundDeep, r.Y + r.Height,
                            r.X, r.Y + r.Height);


            path.AddLine(r.X, r.Y + r.Height, r.X, r.Y);


            return path;
        }

        public static GraphicsPath GetRoundPathLeft(Rectangle r)
        {
            GraphicsPath path = new GraphicsPath();
            int roundDeep = getRoundDeep(r);
            // Mirrors GetRoundPathRight: the left corners are arcs and the right corners are
            // square.
            path.AddArc(r.X, r.Y, roundDeep, roundDeep, 180, 90);
            path.AddLine(r.X + roundDeep, r.Y, r.X + r.Width, r.Y);
            path.AddLine(r.X + r.Width, r.Y, r.X + r.Width, r.Y + r.Height);
            path.AddLine(r.X + r.Width, r.Y + r.Height, r.X + roundDeep, r.Y + r.Height);
            path.AddArc(r.X, r.Y + r.Height - roundDeep, roundDeep, roundDeep, 90, 90);
            return path;
        }

        private static int getRoundDeep(Rectangle r)
        {
            // Caps the corner at 6 and at 2 less than each side: 100x20 gives 6, 5x3 gives 1, and
            // 2x2 gives 0, which is raised to 1.
            int roundDeep = Math.Min(Math.Min(_roundCornerRadius, r.Width - 2), r.Height - 2);
            if (roundDeep <= 0) roundDeep = 1;
            return roundDeep;
        }
        public static void DrawFlechaDown(Graphics Graphics, Rectangle rectButton, SolidBrush br)
        {
            Rectangle r = rectButton;
            rectButton.Width -= 4;
            // Moves the origin to the button centre; the triangle below is 6 units wide and 4.5
            // tall around that point.
            Graphics.TranslateTransform(r.Left + r.Width / 2f, r.Top + r.Height / 2f);
            GraphicsPath path = new GraphicsPath();
            PointF[] punto = new PointF[3];
            punto[0] = new PointF(-3, -1.5f);
            punto[1] = new PointF(3, -1.5f);
            punto[2] = new PointF(0, 3);
            path.AddLine(punto[0], punto[1]);
            path.AddLine(punto[1], punto[2]);
            path.CloseFigure();
            Graphics.RotateTransform(0f);
            Graphics.FillPath(br, path);
            // Clears every transform on the Graphics, not only the translation added here.
            Graphics.ResetTransform();
            path.Dispose();
        }
        /// <summary>
        /// Always draws the rounded outline with brLine. CheckedNormal adds a tick and
        /// CheckedDisabled adds a horizontal dash, both drawn with a 2-wide pen in br. Every other
        /// state shows only the outline.
        /// </summary>
        public static void DrawCheckBox(Graphics graphics, Rectangle rectArea, SolidBrush brLine, SolidBrush br, CheckBoxState state)
        {
            using (Pen pen = new Pen(br))
            {
                using (Pen penButton = new Pen(brLine))
                {
                    // The fixed corner size of 4 bypasses getRoundDeep.
                    GraphicsPath path = GetRoundPath(rectArea, 4);
                    graphics.DrawPath(penButton, path);
                    if (state == CheckBoxState.CheckedNormal)
                    {
                        graphics.TranslateTransform(rectArea.Left + rectArea.Width / 2f,
                                                    rectArea.Top + rectArea.Height / 2f);
                        GraphicsPath pathVisto = new GraphicsPath();
                        PointF[] punto = new PointF[3];
                        punto[0] = new PointF(-4, -1f);
                        // The tick runs from (-4,-1) down to (-1,2) and then up to (4,-3),
                        // relative to the box centre.
                        punto[1] = new PointF(-1, 2);
                        punto[2] = new PointF(4, -3);

                        pathVisto.AddLine(punto[0], punto[1]);
                        pathVisto.AddLine(punto[1], punto[2]);
                        graphics.RotateTransform(0f);
                        Pen penVisto = new Pen(br, 2);
                        graphics.DrawPath(penVisto, pathVisto);
                        graphics.ResetTransform();
                        pathVisto.Dispose();
                    }
                    else if (state == CheckBoxState.CheckedDisabled)
                    {
                        graphics.TranslateTransform(rectArea.Left + rectArea.Width / 2f,
                                                    rectArea.Top + rectArea.Height / 2f);

                        GraphicsPath pathVisto = new GraphicsPath();

                        PointF[] punto = new PointF[3];
                        // The dash spans 8 units across the centre line.
                        punto[0] = new PointF(-4, 0);
                        punto[1] = new PointF(4, 0);
                        pathVisto.AddLine(punto[0], punto[1]);
                        graphics.RotateTransform(0f);
                        Pen penVisto = new Pen(br, 2);
                        graphics.DrawPath(penVisto, pathVisto);
                        graphics.ResetTransform();
                        pathVisto.Dispose();
                    }


                    path.Dispose();
                }
            }
        }
    }
}
