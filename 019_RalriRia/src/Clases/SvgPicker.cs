/*
 * Design-time editor that opens a modal dialog filtered to .svg files and turns the chosen file
 * into an SvgFile named after the file without its extension.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

namespace RalriRia.Clases
{
    /// <summary>
    /// Editor de diseño para las propiedades SvgFile: elige un fichero .svg del disco.
    /// </summary>
    public class SvgPicker : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (var dialogo = new OpenFileDialog { Filter = "Imágenes SVG (*.svg)|*.svg" })
            {
                // Cancelling returns the current value unchanged, so the property keeps its icon.
                if (dialogo.ShowDialog() != DialogResult.OK) return value;
                // Reads the whole file into Contenido, which computes its Hash as it is set.
                return SvgFile.GetFrom(Path.GetFileNameWithoutExtension(dialogo.FileName), File.ReadAllBytes(dialogo.FileName));
            }
        }
    }
}
