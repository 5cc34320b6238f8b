/*
 * Shows one class record, held as a DataRow, in a grid of fields, and writes changes to its
 * concept and observation back into that row. Assigning rowClase fills or clears every control
 * while cargandoClase is set, so the concept combo's handler ignores changes made by the code.
 * Edits the user commits update the row and raise onCambioClase. The weather icon is taken from
 * resources by id, with tooltip text from a lookup table fetched once. The signature is loaded on
 * a background task and applied on the UI thread only if the same class is still shown.
 */
using ValdaRio.Properties;
using RalriRia.Temas;
using ObdeTro;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WSCliente;

namespace ValdaRio.Diario
{
    public partial class infoClaseDiario : RalriRia.Formularios.GnControlBase
    {
        /// <summary>
        /// The row currently shown; concept and observation edits are written straight into it.
        /// </summary>
        private DataRow _rowClase;
        private DataTable dtTiempo;
        /// <summary>
        /// True while the rowClase setter fills controls, so comboConcepto_SelectedIndexChanged
        /// returns early instead of treating the load as a user edit.
        /// </summary>
        private bool cargandoClase = false;
        /// <summary>
        /// -1 when no row is shown; CargaFirma compares its captured copy against this to drop
        /// results for a class no longer displayed.
        /// </summary>
        private int _claId = -1;
        private readonly bool _designMode = false;

        /// <summary>
        /// Raised after the concept or observation in the current row has been changed.
        /// </summary>
        public event EventHandler onCambioClase;

        /// <summary>
        /// Hides the base MinimumSize from the designer and property grid; outside code can read it
        /// but not set it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new Size MinimumSize
        {
            get { return base.MinimumSize; }
            private set { base.MinimumSize = value; }
        }

        ToolTip ToolTippictureBoxTiempo = new ToolTip();
        public infoClaseDiario()
        {
            InitializeComponent();
            // Checked after InitializeComponent and setTheme, so the designer still gets the
            // layout but none of the web service loading below.
            _designMode = (LicenseManager.UsageMode == LicenseUsageMode.Designtime);
            setTheme();
            if (_designMode) return;
            // Suscribirse al evento estático para cambios de tema
            RalriRia.Clases.Theme.ThemeChanged += Theme_ThemeChanged;
            // Unsubscribes on dispose, because the static ThemeChanged event otherwise keeps a
            // reference to this control.
            Disposed += (s, e) => RalriRia.Clases.Theme.ThemeChanged -= Theme_ThemeChanged;

            Comun.CargaCombo(comboEstado, WS.Servicios.MyWSDiario.getDataSetEstados().Tables[0], "", -1);
            cargaConceptos();
            // The vehicle field is shown only when this application option is enabled.
            txtVehiculo.Visible = DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.ComprobacionVehiculo);
        }
        ~infoClaseDiario()
        {
            // Quitar la suscripción
            RalriRia.Clases.Theme.ThemeChanged -= Theme_ThemeChanged;
        }
        // Este método se dispara cuando CAMBIA el tema **global**
        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }
        private void setTheme()
        {
        }
        public DataRow rowClase
        {
            get { return _rowClase; }

            set
            {
                if (_designMode) return;
                if (value == null)
                {
                    // Set before changing the combos so their change events do not write into a
                    // row.
                    cargandoClase = true;
                    _rowClase = null;
                    _claId = -1;
                    setImagenTiempo(null);
                    textFecha.Text = "";
                    textHora.Text = "";

                    // State 4 and concept 0 are the defaults used here and for null values in the
                    // else branch.
                    comboEstado.SelectedValue = 4;
                    comboConcepto.SelectedValue = 0;
                    comboConcepto.Enabled = true;
                    textBoxKmIni.Text = "";
                    textBoxKmFin.Text = "";
                    textNombre.Text = "";
                    textPermiso.Text = "";
                    txtVehiculo.Text = "";
                    gFotoAlu.CargaFoto(0);
                    lblCreado.Text = "";
                    textObs.Text = "";
                    panelFirma1.Firma = null;
                    cargandoClase = false;
                }
                else
                {
                    // Same guard as above while the new row's values go into the controls.
                    cargandoClase = true;
                    _rowClase = value;
                    _claId = -1;
                    // If ClaId does not parse, TryParse leaves _claId at 0, so CargaFirma skips
                    // the fetch and clears the signature.
                    int.TryParse(value["ClaId"].ToString(), out _claId);
                    setImagenTiempo(value["ClaTimId"].ToString());
                    textFecha.Text = value["ClaFecha"] == DBNull.Value ? "" : value.Field<DateTime>("ClaFecha").ToShortDateString();
                    textHora.Text = value["ClaHora"].ToString();
                    comboEstado.SelectedValue = value["ClaEstado"] == DBNull.Value ? 4 : Convert.ToInt32(value["ClaEstado"].ToString());
                    comboConcepto.SelectedValue = value["ClaConId"] != DBNull.Value ? Convert.ToInt32(value["ClaConId"].ToString()) : 0;
                    comboConcepto.Enabled = value.Field<bool>("ConteptoCambiable");
                    textBoxKmIni.Text = value["ClaKmIni"].ToString();
                    textBoxKmFin.Text = value["ClaKmFin"].ToString();
                    textNombre.Text = value["AluNombreTlf"].ToString();
                    textPermiso.Text = value["AluPermiso"].ToString();
                    txtVehiculo.Text = value["Vehiculo"].ToString();
                    gFotoAlu.CargaFoto(value["ClaAluId"].ToString());
                    lblCreado.Text = value["creado"].ToString();
                    textObs.Text = value["ClaObs"].ToString();
                    cargandoClase = false;
                    // Called after _claId is set, so the background task captures the new class
                    // id.
                    CargaFirma();
                }
            }
        }

        private void pictureBoxTiempo_MouseHover(object sender, EventArgs e)
        {
            ToolTippictureBoxTiempo.SetToolTip((Control)sender, ((Control)sender).Tag.ToString());
        }
        /// <summary>
        /// Builds the resource name from the id padded to two digits, e.g. "3" becomes "T03d". Any
        /// failure clears both the image and the tooltip text.
        /// </summary>
        private void setImagenTiempo(string TimId)
        {
            if (string.IsNullOrEmpty(TimId))
            {
                pictureBoxTiempo.Image = null;
                pictureBoxTiempo.Tag = "";
            }
            else
            {
                System.Resources.ResourceManager resources = Resources.ResourceManager;
                try
                {
                    pictureBoxTiempo.Image = (Bitmap)resources.GetObject("T" + TimId.PadLeft(2, '0') + "d");
                    // The weather lookup table is fetched on first use and reused on later calls.
                    if (dtTiempo == null)
                    {
                        dtTiempo = WSCombo.getDataTabla(WSComboTipo.TiempoViario);
                    }
                    DataRow[] rows = dtTiempo.Select("value = " + TimId.ToString());
                    if (rows.Length != 0)
                    {
                        // Tooltip text is "Tiempo " plus the matching display value in lower case;
                        // with no matching row the Tag is not changed.
                        pictureBoxTiempo.Tag = "Tiempo " + rows[0]["display"].ToString().ToLower();
                    }
                }
                catch { pictureBoxTiempo.Image = null; pictureBoxTiempo.Tag = ""; }
            }
        }

        private void comboConcepto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cargandoClase)
            {
                return;
            }
            if (_rowClase == null)
            {
                return;
            }
            // A row with a value in ClaVLiId keeps its concept: the user is warned and the combo
            // is set back to the stored ClaConId.
            if (_rowClase["ClaVLiId"].ToString() != ""
                && _rowClase["ClaConId"].ToString() != comboConcepto.SelectedValue.ToString())
            {
                RalriRia.ShowControl.ShowWarning.Show("La clase seleccionada tiene asignada un vale y no es posible cambiar el concepto");
                comboConcepto.SelectedValue = Convert.ToInt32(_rowClase["ClaConId"].ToString());
                return;
            }
            // A state other than 4, 0 or null needs privilege 126; without it the combo is
            // silently set back to the stored concept.
            if (_rowClase["ClaEstado"].ToString() != "4"
                && _rowClase["ClaEstado"].ToString() != "0"
                && _rowClase["ClaEstado"] != DBNull.Value
                && !Privilegios.ShowPrivilegios(126))
            {
                comboConcepto.SelectedValue = Convert.ToInt32(_rowClase["ClaConId"].ToString());
                return;
            }

            // The blank first item has text " ", so picking it leaves ClaConId unchanged, though
            // onCambioClase is still raised.
            if (comboConcepto.Text.Trim() != string.Empty)
            {
                _rowClase["ClaConId"] = ((DataRowView)comboConcepto.SelectedItem)["value"];
                _rowClase.EndEdit();
            }
            if (onCambioClase != null)
            {
                onCambioClase(this, new EventArgs());
            }
        }

        /// <summary>
        /// Wired to the KeyDown of most text boxes; suppressing every key stops typing into them
        /// while still letting the text be selected.
        /// </summary>
        private void txtSoloLectura_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Inserts a leading row with a DBNull value and a blank display at index 0, so the combo
        /// can show no concept.
        /// </summary>
        private void cargaConceptos()
        {
            DataTable dataTable = WSCombo.getDataTablaConceptos(true, true, false);
            DataRow row = dataTable.NewRow();
            row[0] = System.DBNull.Value;
            row[1] = " ";
            dataTable.Rows.InsertAt(row, 0);
            Comun.CargaCombo(comboConcepto, dataTable, "", -1);
        }

        /// <summary>
        /// Wired to both Leave and Validated, so leaving the box can store ClaObs and raise
        /// onCambioClase twice.
        /// </summary>
        private void textObs_Validated(object sender, EventArgs e)
        {
            if (rowClase == null) return;
            rowClase["ClaObs"] = textObs.Text;
            onCambioClase?.Invoke(this, e);
        }
        /// <summary>
        /// Return commits the observation without leaving the box and marks the key as handled.
        /// </summary>
        private void textObs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (rowClase == null) return;
                rowClase["ClaObs"] = textObs.Text;
                if (this.onCambioClase != null) onCambioClase(this, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies _claId to a local so the task and the UI-thread check use the id at the time of
        /// the call; ids of 0 or less give a null signature.
        /// </summary>
        private void CargaFirma()
        {
            int claId = _claId;
            Task.Run(() =>
            {
                string firma = null;
                if (claId > 0)
                {
                    firma = WS.Servicios.MyWSDiario.getDiarioFirma(claId);
                }
                panelFirma1.BeginInvoke(new MethodInvoker(() =>
                {
                    // Runs on the UI thread via BeginInvoke; if another row was loaded meanwhile,
                    // _claId differs and the result is discarded.
                    if (claId == _claId) panelFirma1.Firma = firma;
                }));
            });
        }

        private void textBoxKmIni_Load(object sender, EventArgs e)
        {

        }
    }
}
