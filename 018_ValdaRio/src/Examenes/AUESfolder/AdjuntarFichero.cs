/*
 * Dialog that collects one attachment path and a document type. A file comes either from dropping
 * it onto the framed label or from clicking the label to browse. Both paths reject files over 2
 * MB, store the path in Fichero and show it on the label. Accept closes with OK only when both
 * Fichero and a combo selection are set.
 */
using System;
using RalriRia;
using System.Data;
using System.Windows.Forms;

namespace ValdaRio.Examenes.AUESfolder
{
    public partial class AdjuntarFichero : RalriRia.Formularios.GnFormBase
    {
        public AdjuntarFichero()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Full path of the chosen file. It stays empty until a drop or browse passes the checks,
        /// and a rejected file leaves the earlier value in place.
        /// </summary>
        public string Fichero = "";
        private void ConfirmarConvocatoria_Load(object sender, EventArgs e)
        {

        }
        public bool Aceptado = false;
        /// <summary>
        /// Text of the chosen combo item, or an empty string when nothing is selected.
        /// </summary>
        public string TipoFichero
        {
            get
            {
                if (comboBox1.SelectedItem == null)
                {
                    return "";
                }
                return comboBox1.SelectedItem.ToString();
            }
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // The file check runs first, so with neither set only the missing-file warning appears
            // and the form stays open.
            if (Fichero == "")
            {
                RalriRia.ShowControl.ShowWarning.Show("No se ha seleccionado ningún fichero");
            }
            else if (comboBox1.SelectedItem == null)
            {
                RalriRia.ShowControl.ShowWarning.Show("No se ha seleccionado el tipo de fichero");
            }
            else
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void label3_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only the first dropped path is used; any others are ignored.
            if (files.Length > 0)
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(files[0]);
                // The limit is 1048576*2 = 2,097,152 bytes: a file of exactly that size passes,
                // one byte more is rejected.
                if (fileInfo.Length > 1048576*2)
                {
                    RalriRia.ShowControl.ShowWarning.Show("El fichero es demasiado grande. El tamaño máximo es de 2MB");
                    return;
                }
                // Extensions are compared lowercased, so ".PDF" and ".Jpg" are accepted like
                // ".pdf" and ".jpg".
                if (fileInfo.Extension.ToLower() != ".jpg" && fileInfo.Extension.ToLower() != ".jpeg" && fileInfo.Extension.ToLower() != ".png" && fileInfo.Extension.ToLower() != ".pdf")
                {
                    RalriRia.ShowControl.ShowWarning.Show("Solo se permiten ficheros PDF, JPG o PNG");
                    return;
                }
                Fichero = files[0];
                label3.Text = Fichero;
            }
        }

        private void label3_DragOver(object sender, DragEventArgs e)
        {
            // Only file drops get a Link effect, which is what lets DragDrop fire on the label.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Files picked here get the dialog's extension filter and the same 2 MB check
                // applied to drops.
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(openFileDialog1.FileName);
                if (fileInfo.Length > 1048576*2)
                {
                    RalriRia.ShowControl.ShowWarning.Show("El fichero es demasiado grande. El tamaño máximo es de 2MB");
                    return;
                }
                Fichero = openFileDialog1.FileName;
                label3.Text = Fichero;
            }
        }
    }
}
