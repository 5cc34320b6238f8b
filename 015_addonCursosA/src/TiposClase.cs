/*
 * Dialog that offers three fixed class types and hands the chosen text back through the public
 * tipoClase field, closing with DialogResult.OK.
 */
using RalriRia.Formularios;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace addonCursosA
{
    /// <summary>
    /// Elige el tipo de clase que impartirá el profesor en el curso A: teórica, destreza o circulación.
    /// Al cerrar sin aceptar, tipoClase queda vacío.
    /// </summary>
    public class TiposClase : GnFormBase
    {
        public string tipoClase = string.Empty;

        private ListBox lstTipos;
        private Button btnAceptar;

        public TiposClase()
        {
            InitializeComponent();
            lstTipos.Items.AddRange(new object[] { "Teórica", "Destreza", "Circulación" });
            lstTipos.SelectedIndex = 0;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Reached from the button, from Enter through AcceptButton and from a double click on
            // the list; the null guard leaves tipoClase empty when nothing is selected.
            tipoClase = lstTipos.SelectedItem == null ? string.Empty : lstTipos.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lstTipos = new ListBox();
            this.btnAceptar = new Button();
            this.SuspendLayout();
            this.lstTipos.Location = new Point(12, 12);
            this.lstTipos.Size = new Size(260, 80);
            this.lstTipos.Name = "lstTipos";
            this.lstTipos.DoubleClick += new EventHandler(this.btnAceptar_Click);
            this.btnAceptar.Location = new Point(172, 100);
            this.btnAceptar.Size = new Size(100, 30);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new Size(284, 142);
            this.Controls.Add(this.lstTipos);
            this.Controls.Add(this.btnAceptar);
            this.Name = "TiposClase";
            this.Text = "Tipo de clase";
            this.ResumeLayout(false);
        }
    }
}
