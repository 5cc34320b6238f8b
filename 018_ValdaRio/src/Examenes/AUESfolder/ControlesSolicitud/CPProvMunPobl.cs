/*
 * Keeps the postal code, province, municipality and locality consistent and exposes each one as a
 * two-way bindable string. The constructor hands the three combos to the postal code box, which
 * fills them from its own lookup. A change in that box raises PropertyChanged for all five
 * properties, while a change in a combo raises only its own. IdMunicipio has no storage of its
 * own: it is found by matching the selected municipality name against MunicipiosPoblaciones, so it
 * only has a value once that list is loaded.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ObdeTro.Controles;
using ObdeTro.Controles.Combos;
using RalriRia.Combos;

namespace ValdaRio.Examenes.AUESfolder.ControlesSolicitud
{
    /// <summary>
    /// Address block of the DGT request (GenerarSolicitudAUES): postal code, province, municipality and
    /// locality. Typing or picking the postal code fills the other three through GnCodigoPostal; each value is
    /// bound two-way to the request's address (codigoPostal, provincia, municipio, poblacion).
    /// </summary>
    public class CPProvMunPobl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GnCodigoPostal txtCodPos;
        private CboProvincias comboProvincia;
        private GnComboBox comboMunicipio;
        private GnComboBox comboPoblacion;

        public CPProvMunPobl()
        {
            InitializeComponent();
            txtCodPos.ComboProvincias = comboProvincia;
            txtCodPos.ComboMunicipios = comboMunicipio;
            txtCodPos.ComboPoblaciones = comboPoblacion;
            // Passing null makes Cambiado notify every property at once, because one postal code
            // change can affect all of them.
            txtCodPos.Cambio += (s, e) => Cambiado(null);
            comboProvincia.IdProvinciaChanged += (s, e) => Cambiado(nameof(IdProvincia));
            // IdMunicipio is derived from Municipio, so both must be notified whenever the
            // selection moves.
            comboMunicipio.SelectedIndexChanged += (s, e) => { Cambiado(nameof(Municipio)); Cambiado(nameof(IdMunicipio)); };
            comboPoblacion.SelectedIndexChanged += (s, e) => Cambiado(nameof(Poblacion));
        }

        [Bindable(true, BindingDirection.TwoWay)]
        public string CodigoPostal
        {
            // An empty box reads as null, so setting either null or "" on an empty box counts as
            // equal and returns early.
            get => string.IsNullOrEmpty(txtCodPos.Text) ? null : txtCodPos.Text;
            set
            {
                // Setting the same code again skips reloading the lists and skips raising
                // PropertyChanged a second time.
                if (CodigoPostal == value)
                    return;
                txtCodPos.Text = value ?? "";
                // A full code loads its municipalities and localities, as typing it would.
                if (!DesignMode && txtCodPos.Text.Length == 5)
                {
                    // Any failure in the load is swallowed. The code stays set and PropertyChanged
                    // still fires, even if the combos were not refilled.
                    try
                    {
                        txtCodPos.CargaMunicipiosPoblaciones();
                    }
                    catch
                    {
                    }
                }
                Cambiado(nameof(CodigoPostal));
            }
        }

        [Bindable(true, BindingDirection.TwoWay)]
        public string IdProvincia
        {
            get => comboProvincia.IdProvincia?.ToString();
            set
            {
                int id;
                // Text that does not parse as an integer, including null, clears the province. For
                // example, "28" selects id 28 and "abc" sets null.
                comboProvincia.IdProvincia = int.TryParse(value, out id) ? id : (int?)null;
            }
        }

        /// <summary>
        /// Code of the selected municipality within its province, as the postal code lookup gives it.
        /// </summary>
        [Bindable(true, BindingDirection.TwoWay)]
        public string IdMunicipio
        {
            get
            {
                // Uses an exact, case-sensitive == on the name, unlike Selecciona. It returns null
                // when nothing is selected or the name is not in the lookup list.
                var m = txtCodPos.MunicipiosPoblaciones.FirstOrDefault(mp => mp.Municipio == Municipio);
                return m == null ? null : m.CodMunicipio.ToString();
            }
            set
            {
                // A code that is not in the lookup list is ignored and leaves the current
                // municipality as it is.
                var m = txtCodPos.MunicipiosPoblaciones.FirstOrDefault(mp => mp.CodMunicipio.ToString() == value);
                if (m != null)
                    Municipio = m.Municipio;
            }
        }

        [Bindable(true, BindingDirection.TwoWay)]
        public string Municipio
        {
            get => comboMunicipio.SelectedItem?.ToString();
            set => Selecciona(comboMunicipio, value);
        }

        [Bindable(true, BindingDirection.TwoWay)]
        public string Poblacion
        {
            get => comboPoblacion.SelectedItem?.ToString();
            set => Selecciona(comboPoblacion, value);
        }

        /// <summary>
        /// Selects the entry whose text matches, ignoring case and padding; a name that is not in the list is
        /// added, since the student's stored value may predate the postal code tables.
        /// </summary>
        private static void Selecciona(GnComboBox combo, string valor)
        {
            // Null or empty leaves the current selection untouched rather than clearing it.
            if (string.IsNullOrEmpty(valor))
                return;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (string.Equals(combo.Items[i].ToString().Trim(), valor.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
            // The value is stored trimmed. For example, " abc " with no match adds "abc" as the
            // last item and selects it, so the getter then returns "abc".
            combo.Items.Add(valor.Trim());
            combo.SelectedIndex = combo.Items.Count - 1;
        }

        private void Cambiado(string propiedad)
        {
            if (propiedad == null)
            {
                // Notifications are raised in the order of this array, one event per property.
                foreach (var p in new[] { nameof(CodigoPostal), nameof(IdProvincia), nameof(Municipio), nameof(IdMunicipio), nameof(Poblacion) })
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p));
                return;
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propiedad));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtCodPos = new GnCodigoPostal();
            this.comboProvincia = new CboProvincias();
            this.comboMunicipio = new GnComboBox(this.components);
            this.comboPoblacion = new GnComboBox(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            for (int i = 0; i < 4; i++)
                this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.txtCodPos, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboProvincia, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboMunicipio, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboPoblacion, 3, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // txtCodPos
            // 
            this.txtCodPos.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtCodPos.Name = "txtCodPos";
            // 
            // comboProvincia
            // 
            this.comboProvincia.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboProvincia.Label = "Provincia";
            this.comboProvincia.Name = "comboProvincia";
            // 
            // comboMunicipio
            // 
            this.comboMunicipio.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboMunicipio.Label = "Municipio";
            this.comboMunicipio.Name = "comboMunicipio";
            // 
            // comboPoblacion
            // 
            this.comboPoblacion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.comboPoblacion.Label = "Población";
            this.comboPoblacion.Name = "comboPoblacion";
            // 
            // CPProvMunPobl
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CPProvMunPobl";
            this.Size = new System.Drawing.Size(1143, 59);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
