/*
 * Edits a Gradient property through two colour dialogs shown one after the other, first for the
 * begin colour and then for the end colour, and paints a preview of the gradient in the property
 * grid's value box.
 */
using RalriRia.Clases;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalriRia.Temas
{
    /// <summary>
    /// Editor de diseño para los colores Gradient del tema: pide el color inicial y el final, y
    /// muestra el degradado en la rejilla de propiedades.
    /// </summary>
    public class GradientEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var actual = value as Gradient ?? new Gradient();
            using (var inicio = new ColorDialog { Color = actual.BeginColor, FullOpen = true })
            using (var fin = new ColorDialog { Color = actual.EndColor, FullOpen = true })
            {
                // Cancelling either dialog returns the original value unchanged; a new Gradient is
                // built only when both dialogs are accepted.
                if (inicio.ShowDialog() != DialogResult.OK) return value;
                // When the old end colour is empty, the end dialog starts from the begin colour
                // just chosen, so a new gradient defaults to a single colour.
                fin.Color = actual.EndColor.IsEmpty ? inicio.Color : actual.EndColor;
                if (fin.ShowDialog() != DialogResult.OK) return value;
                return new Gradient { BeginColor = inicio.Color, EndColor = fin.Color };
            }
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            if (!(e.Value is Gradient gradiente) || e.Bounds.Width <= 0 || e.Bounds.Height <= 0) return;
            // At 90 degrees the blend runs from BeginColor at the top to EndColor at the bottom.
            using (var brush = new LinearGradientBrush(e.Bounds, gradiente.BeginColor, gradiente.EndColor, 90))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
        }
    }
}
