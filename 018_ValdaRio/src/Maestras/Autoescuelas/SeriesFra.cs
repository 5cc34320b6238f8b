/*
 * Edits one invoice series row. CargarDatos fetches a DataSet for the current Id, fills in
 * defaults when Id is 0, binds it to bS and maps the stored invoice-type code onto
 * comboTipoFactura. The accept handler checks the numbering on the server, writes the combo choice
 * back as a code, sends the DataSet through WSDal and refreshes the series cache. CargarDatos must
 * run after Id and Tipo are set, because the handlers read bS.DataSource as a DataSet.
 */
using DatosCompartidos;
using RalriRia.Clases;
using ObdeTro;
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.ShowControl;
using WSCliente;
using static WSCliente.WS.Servicios;
using Environment = System.Environment;
using Image = System.Drawing.Image;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using Panel = System.Windows.Forms.Panel;

namespace ValdaRio.Maestras.Autoescuelas
{
    public partial class SeriesFra : ObdeTro.Controles.Formularios.GnDetalles
    {
        /// <summary>
        /// Series kind written to DoSTipo for new rows; 1 shows the "Venta" heading, any other
        /// value "Compra".
        /// </summary>
        public int Tipo = 1;
        private bool _modoEdicion ;
        public SeriesFra(bool modoEdicion)
        {
            InitializeComponent();
            _modoEdicion = modoEdicion;
            // Column 2 holds the logo panel, so a width of 0 plus hiding the panel removes the
            // logo area from the layout.
            if (_modoEdicion)
            {
                tableLayoutPanel1.ColumnStyles[2].Width = 185;
                panelFotoImp.Visible = true;
            }
            else
            {
                tableLayoutPanel1.ColumnStyles[2].Width = 0;
                panelFotoImp.Visible = false;
            }
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {

            DataSet ds = ((DataSet)bS.DataSource);
            // The as cast yields null when the cell is DBNull or not a boxed int, and the check
            // below then uses 0 as the id.
            int? serieId = ds.Tables[0].Rows[0]["DoSId"] as int?;
            int num = numericUpDown1.Value;

            if (!CompruebaDocNum(serieId ?? 0, num))
                return;

            // Moving focus and calling EndEdit push pending control edits into the row before it
            // is read and sent.
            textBox1.Focus();
            bS.EndEdit();
            WSDal dal = new WSDal("DocSeries");
            // Index to stored code: 0 N, 1 AN, 2 CR, 3 AR, 4 RP. CargarDatos reads the same table
            // in reverse, so both must change together. Any other index leaves the column
            // untouched.
            switch (comboTipoFactura.SelectedIndex)
            {
                case 0:
                    ds.Tables[0].Rows[0]["DoSTipoFactura"] = "N";
                    break;
                case 1:
                    ds.Tables[0].Rows[0]["DoSTipoFactura"] = "AN";
                    break;
                case 2:
                    ds.Tables[0].Rows[0]["DoSTipoFactura"] = "CR";
                    break;
                case 3:
                    ds.Tables[0].Rows[0]["DoSTipoFactura"] = "AR";
                    break;
                case 4:
                    ds.Tables[0].Rows[0]["DoSTipoFactura"] = "RP";
                    break;
            }
            if (ds.Tables[0].Rows[0]["DoSNombre"].ToString() == string.Empty)
                ds.Tables[0].Rows[0]["DoSNombre"] = "";

            dal.setDataSet(ds);
            DatosCompartidos.Caches.GetSeriesFactura(true);

            // Outside edit mode the logo panel is hidden, so the user is told to reopen the series
            // to set a logo.
            if (!_modoEdicion)
            {

                ShowWarning.Show(
                    "Si deseas configurar el logo en las impresiones, modifica la serie de facturación", false);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        public void CargarDatos()
        {
            // Id 0 asks for a blank row; the defaults below mark it active, set its kind from Tipo
            // and start numbering at 1.
            DataSet ds = MyWSUtilidades.getDataSetDocSeries(0, Id);

            if (Id == 0)
            {
                ds.Tables[0].Rows[0]["DoSActivo"] = true;
                ds.Tables[0].Rows[0]["DoSTipo"] = Tipo;
                ds.Tables[0].Rows[0]["DoSNumeracion"] = 1;
            }
            else
            {
                // Only existing series load a logo, under the "Sec" key that the panel's Tag also
                // supplies when saving.
                panelFotoImp.BackgroundImage = CacheImagenes.CargaImagen(Id, "Sec");
            }

            bS.DataSource = ds;
            bS.DataMember = "Table";
            bS.EndEdit();

            if (Tipo == 1)
                labelTipo.Text = "Venta";
            else
                labelTipo.Text = "Compra";

            // A code outside the five cases leaves the combo's current selection as it is, which
            // on first load is index 0 ("Normal").
            switch (ds.Tables[0].Rows[0]["DoSTipoFactura"])
            {
                case "N":
                    comboTipoFactura.SelectedIndex = 0;
                    break;
                case "AN":
                    comboTipoFactura.SelectedIndex = 1;
                    break;
                case "CR":
                    comboTipoFactura.SelectedIndex = 2;
                    break;
                case "AR":
                    comboTipoFactura.SelectedIndex = 3;
                    break;
                case "RP":
                    comboTipoFactura.SelectedIndex = 4;
                    break;
            }
        }
        private void Pagos_FormClosed(object sender, FormClosedEventArgs e)
        {
            Memoria.BorrarMemoria();
        }


        private void panelFotoImp_DoubleClick(object sender, EventArgs e)
        {

            // The panel is taken from sender so that its Tag supplies the cache key.
            Panel pb = (Panel)sender;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Image img;
                try
                {
                    // Image.FromFile throws OutOfMemoryException for files GDI+ cannot read as an
                    // image, which is why that exception is caught here.
                    img = Image.FromFile(ofd.FileName);
                }
                catch (OutOfMemoryException)
                {
                    ShowWarning.Show("El archivo seleccionado no es una imagen válida", false);
                    return;
                }
                pb.BackgroundImage = img;
                if (pb.BackgroundImage != null)
                {
                    CacheImagenes.SetImage(Id, pb.Tag.ToString(), pb.BackgroundImage);
                }
                else
                {
                    CacheImagenes.SetImage(Id, pb.Tag.ToString(), new byte[] { });
                }
            }
        }

        private void gnButton1_Click(object sender, EventArgs e)
        {
            // Name and numbering are captured first because CargarDatos rebinds bS and replaces
            // what the controls show.
            string nombre = textBox1.Text;
            string numeracion = numericUpDown1.Value.ToString();

            CargarDatos();
           // Id holds the section id only for this lookup and is reset to 0 at the end of the
           // handler.
           Id = Convert.ToInt32(AuthHeader.Seccion);
            DataSet dsSeccion = MyWSSecciones.getDataSetSecciones(Id);
            DataSet dsSerie = ((DataSet)bS.DataSource);
            dsSerie.Tables[0].Rows[0]["DosTipo"] = Tipo;
            dsSerie.Tables[0].Rows[0]["DoSNumeracion"] = numeracion;
            // Fiscal fields come from the first section row, under different column names; for
            // example SecLocalidad goes to DosLocalidadFiscal and SecTelefono1 to
            // DosContactoFiscal.
            dsSerie.Tables[0].Rows[0]["DosNombreFiscal"] = dsSeccion.Tables[0].Rows[0]["SecNombre"];
            dsSerie.Tables[0].Rows[0]["DosCifFiscal"] = dsSeccion.Tables[0].Rows[0]["SecCif"];
            dsSerie.Tables[0].Rows[0]["DosDomicilioFiscal"] = dsSeccion.Tables[0].Rows[0]["SecDomicilio"];
            dsSerie.Tables[0].Rows[0]["DosCodPosFiscal"] = dsSeccion.Tables[0].Rows[0]["SecCodPos"];
            dsSerie.Tables[0].Rows[0]["DosLocalidadFiscal"] = dsSeccion.Tables[0].Rows[0]["SecLocalidad"];
            dsSerie.Tables[0].Rows[0]["DosProvinciaFiscal"] = dsSeccion.Tables[0].Rows[0]["SecProId"];
            dsSerie.Tables[0].Rows[0]["DosProvinciaFiscal"] = dsSeccion.Tables[0].Rows[0]["SecProId"];
            dsSerie.Tables[0].Rows[0]["DosContactoFiscal"] = dsSeccion.Tables[0].Rows[0]["SecTelefono1"];
            bS.DataSource = dsSerie;
            bS.EndEdit();
            textBox1.Text = nombre;
            Id = 0;
            checkBox1.Checked = true;

        }

        private bool CompruebaDocNum(int DoSId, int DoSNumeracion)
        {
            // The server check is true when the numbering is already in use. Only then is the user
            // asked, and OK lets the save continue; for example, a taken number 5 followed by
            // Cancel returns false.
            if (MyWSConta.CompruebaDocNum(DoSId, DoSNumeracion))
            {

                if (ShowWarning.Show(
                        $"La numeración {DoSNumeracion} ya existe en {textBox1.Text}."+
                        $"{Environment.NewLine}" +
                        $"¿Desea continuar igualmente?", true) ==
                    DialogResult.OK)
                {
                    return true;
                }

                return false;
            }

            return true;
        }
    }
}
