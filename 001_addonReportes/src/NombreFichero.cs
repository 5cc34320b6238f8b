using System.Drawing;
using System.Windows.Forms;
using RalriRia.Formularios;
using RalriRia.TextBoxes;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;

namespace addonReportes
{
    /// <summary>
    /// Pide el nombre del fichero exportado con el propuesto ya escrito. Aceptar deja en nombre el
    /// texto escrito; al cerrar de otro modo queda el propuesto.
    /// </summary>
    public class NombreFichero : GnFormBase
    {
        public string nombre;
        private readonly GnTextBox txtNombre;

        public NombreFichero(string _nombre)
        {
            nombre = _nombre;
            txtNombre = new GnTextBox { Name = "txtNombre", Text = _nombre, Dock = DockStyle.Top };
            var gnToolStrip1 = new GnToolStrip { Name = "gnToolStrip1" };
            var toolStripAceptar = new GnToolStripButtonAceptar { Name = "toolStripAceptar" };
            toolStripAceptar.Click += (s, e) =>
            {
                nombre = txtNombre.Text;
                DialogResult = DialogResult.OK;
                Close();
            };
            gnToolStrip1.Items.Add(toolStripAceptar);
            Controls.Add(txtNombre);
            Controls.Add(gnToolStrip1);
            Text = "Nombre del fichero";
            ClientSize = new Size(420, 100);
        }
    }
}
