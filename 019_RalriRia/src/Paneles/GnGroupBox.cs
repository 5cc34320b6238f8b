using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalriRia.Paneles
{
    /// <summary>
    /// GroupBox con los colores y la fuente del tema.
    /// </summary>
    public class GnGroupBox : GroupBox
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Color BackColor { get => base.BackColor; private set => base.BackColor = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(false), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Color ForeColor { get => base.ForeColor; private set => base.ForeColor = value; }

        public GnGroupBox()
        {
            Theme.ThemeChanged += Theme_ThemeChanged;
            setTheme();
        }

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }

        private void setTheme()
        {
            BackColor = Theme.Tema.GnGroupBoxBackgroundColor;
            ForeColor = Theme.Tema.GnGroupBoxTextColor;
            Font = Theme.GetWindowFont();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }
    }
}
