/*
 * Renders a text trace of pen strokes into a bitmap. Each line is a type code followed by numbers:
 * 0 moves the pen and flushes any pending curve, 1 draws a straight segment from the current
 * position, and 2 adds a point to a curve. Points are parsed with en-US rules. The bitmap is Width
 * wide and Width * 9 / 16 high, so 500 gives 281.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Web;

namespace ObdeTro
{
    public class TrazadoAndroid
    {

        private string Trazas;
        public int Width = 500;
        public TrazadoAndroid(string Trazas)
        {
            // Removing carriage returns lets CRLF text split cleanly on "\n".
            this.Trazas = Trazas.Replace("\r", "");
        }
        public Bitmap Imagen
        {
            get
            {
                var lineas = Trazas.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");
                Pen miPen = new Pen(Color.Black, 2);
                Bitmap b = new Bitmap(Width, Width * 9 / 16);
                System.Drawing.Graphics graph = Graphics.FromImage(b);
                float x = 0, y = 0;
                List<Point> puntosb = new List<Point>();
                object pce = null;
                foreach (var l in lineas)
                {
                    var p = l.Split(new char[] { ',' });
                    // r holds the fields after the type code. A line with too few numbers for its
                    // type throws when r is indexed, and any field that does not parse throws.
                    float[] r = new float[p.Length - 1];
                    for (int i = 1; i < p.Length; i++)
                    {
                        if (!float.TryParse(p[i], System.Globalization.NumberStyles.Any, ci, out r[i - 1]))
                        {
                            throw new Exception("DeserializeFirma origen corrupto");
                        }
                    }

                    if (p[0].Trim() == "0")
                    {
                        if (puntosb.Count > 0)
                        {
                            if (pce != null) puntosb.Add((Point)pce);
                            graph.DrawCurve(miPen, puntosb.ToArray());
                            puntosb = new List<Point>();
                            pce = null;
                        }
                        x = r[0];
                        y = r[1];
                    }
                    else if (p[0].Trim() == "1")
                    {
                        // Each type-1 line starts where the previous line or move ended.
                        graph.DrawLine(miPen, x, y, r[0], r[1]);
                        x = r[0];
                        y = r[1];
                    }
                    else if (p[0].Trim() == "2")
                    {
                        puntosb.Add(new Point(Convert.ToInt32(r[0]), Convert.ToInt32(r[1])));
                        // Reflects (r[2], r[3]) beyond (r[0], r[1]). For example, 10,10,20,15
                        // gives (30,20). Only the last such point is kept, and it is appended once
                        // when the curve is flushed.
                        pce = new Point(Convert.ToInt32(r[2] + (r[2] - r[0])), Convert.ToInt32(r[3] + (r[3] - r[1])));
                    }
                }
                // Draws the curve that is still pending after the last line.
                if (pce != null) puntosb.Add((Point)pce);
                if (puntosb.Count > 0) graph.DrawCurve(miPen, puntosb.ToArray());
                miPen.Dispose();
                graph.Dispose();
                // Each read of Imagen renders a new Bitmap, which the caller must dispose.
                return b;
            }
        }
        /// <summary>
        /// Returns the angle from point 1 to point 2 in degrees, in the range [0, 360). Atan2 can
        /// give negative values; for example, (0,0) to (0,-1) gives -90, which becomes 270.
        /// </summary>
        private float AnguloEntrePuntos(float px1, float py1, float px2, float py2)
        {
            float degrees = Convert.ToSingle(Math.Atan2(py2 - py1, px2 - px1) * 180.0 / Math.PI);
            if (degrees < 0)
            {
                degrees += 360;
            }

            if (degrees >= 360)
            {
                degrees -= 360;
            }

            return degrees;
        }
    }
}
