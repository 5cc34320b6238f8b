using System.ComponentModel;
using System.Windows.Forms;

namespace RalriRia.TextBoxes
{
    /// <summary>
    /// Nombre con el que algunas pantallas usan GnTextBoxNumerico, como un NumericUpDown: Value
    /// decimal (se guarda entero) y Margin que se puede asignar.
    /// </summary>
    public class TextBoxNumerico : GnTextBoxNumerico
    {
        public new decimal Value
        {
            get => base.Value;
            set => base.Value = (int)value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
        public new Padding Margin
        {
            get => ((Control)this).Margin;
            set => ((Control)this).Margin = value;
        }
    }
}
