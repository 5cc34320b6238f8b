/*
 * Wraps a text box with a search button so that a five-character postal code can be typed or
 * picked from a dialog, then looks up the municipalities and localities for that code and fills
 * the linked combos. Typing calls asignaValoresCombo once the text reaches five characters, and
 * the button path loads the same data inline after the dialog closes. Both paths read from a
 * static cache keyed by postal code, so each code is fetched from the web service once per process
 * and shared by every instance. The province, municipality and locality combos are assigned from
 * outside and filled in that order, and a user's change of municipality refills the locality
 * combo.
 */
using RalriRia.Combos;
using ObdeTro.Componentes;
using ObdeTro.Controles.Combos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ObdeTro.Controles
{
    public partial class GnCodigoPostal : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance and keyed by the exact text of the inner box. Entries are never
        /// removed. A code whose dataset is null or has no tables is stored as an empty list, so it
        /// is not fetched again.
        /// </summary>
        private static Dictionary<string, List<MunicipioPoblacion>> CacheCP = new Dictionary<string, List<MunicipioPoblacion>>();
        private bool _designMode;
        /// <summary>
        /// Holds the current lookup result. It starts empty and is replaced by the cached list each
        /// time a code is loaded.
        /// </summary>
        private List<MunicipioPoblacion> _municipiosPoblaciones = new List<MunicipioPoblacion>();
        /// <summary>
        /// Locality returned by the search dialog. Only the button path sets it, so typing a code
        /// leaves the previous value in place.
        /// </summary>
        private string _poblacion = null;
        /// <summary>
        /// Guards AsignaEventosCombo so the municipality handler is subscribed at most once.
        /// </summary>
        private bool _eventosAsignados;
        public event EventHandler Cambio;
        public event EventHandler CambioPoblacionesMunicipios;
        private CboProvincias _comboProvincias;
        private GnComboBox _comboMunicipios;
        private GnComboBox _comboPoblaciones;
        public event EventHandler<string> CambioMunicipio;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Hides UserControl.TextChanged. It is raised from the Text setter and from the inner
        /// box's TextChanged handler, and its argument is a PropertyChangedEventArgs naming Text.
        /// </summary>
        public new event EventHandler TextChanged;

        public bool Requerido
        {
            get
            {
                return this.gnTextBoxWithButton1.Requerido;
            }
            set
            {
                // Assigns and repaints only when the value actually changes.
                if (this.gnTextBoxWithButton1.Requerido != value)
                {
                    this.gnTextBoxWithButton1.Requerido = value;
                    this.Invalidate();
                }
            }
        }



        /// <summary>
        /// Hidden from the designer and the property grid, so the combos are linked in code after
        /// construction.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public CboProvincias ComboProvincias
        {
            get
            {
                return this._comboProvincias;
            }
            set
            {
                if (this._comboProvincias != value)
                {
                    this._comboProvincias = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public GnComboBox ComboMunicipios
        {
            get
            {
                return this._comboMunicipios;
            }
            set
            {
                if (this._comboMunicipios != value)
                {
                    this._comboMunicipios = value;
                    // Handler wiring needs both combos, so it runs when the second of the two is
                    // assigned, in whichever order they are set.
                    if (_comboPoblaciones != null)
                    {
                        AsignaEventosCombo();
                    }
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public GnComboBox ComboPoblaciones
        {
            get
            {
                return this._comboPoblaciones;
            }
            set
            {
                if (this._comboPoblaciones != value)
                {
                    this._comboPoblaciones = value;
                    if (_comboMunicipios != null)
                    {
                        AsignaEventosCombo();
                    }
                }
            }
        }

        public string Poblacion
        {
            get { return this._poblacion; }

        }
        public List<MunicipioPoblacion> MunicipiosPoblaciones
        {
            get { return this._municipiosPoblaciones; }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public new string Text
        {
            get
            {
                return this.gnTextBoxWithButton1.Text;
            }
            set
            {
                // Compares first, so setting the same code raises no TextChanged from this setter.
                if (this.gnTextBoxWithButton1.Text != value)
                {
                    this.gnTextBoxWithButton1.Text = value;
                    TextChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));

                }
            }
        }
        public GnCodigoPostal()
        {
            InitializeComponent();
            this.gnTextBoxWithButton1.KeyUp += GnTextBoxWithButton1_KeyUp;
            this.gnTextBoxWithButton1.TextChanged += GnTextBoxWithButton1_TextChanged;
            this.gnTextBoxWithButton1.Svg = RalriRia.Clases.SvgFile.GetFrom("Buscar", Properties.Resources.Buscar);
        }

        private void GnTextBoxWithButton1_TextChanged(object sender, EventArgs e)
        {
            TextChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
        }

        private void GnTextBoxWithButton1_KeyUp(object sender, KeyEventArgs e)
        {
            if (_designMode)
            {
                return;
            }
            // The lookup runs only when the text is exactly five characters long, for example
            // after typing the fifth digit of 28001. It runs on every key release at that length,
            // including keys that do not change the text, but repeated codes are served from the
            // cache.
            if (this.gnTextBoxWithButton1.Text.Length == 5)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
                asignaValoresCombo();
                // Cambio is raised even when the lookup failed, because asignaValoresCombo
                // discards its exceptions.
                this.Cambio?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Loads the data for the current code and refills the combos in the order province,
        /// municipalities, localities, then raises CambioPoblacionesMunicipios. Any exception stops
        /// the sequence at that step and is discarded, so the combos can be left partly updated and
        /// the event is not raised.
        /// </summary>
        private void asignaValoresCombo()
        {
            try
            {
                cargaMunicipiosPoblaciones();
                // The value already comes from the inner box, so the setter's comparison finds no
                // change and raises nothing.
                this.Text = this.gnTextBoxWithButton1.Text;
                cambiaComboProvincia();
                cambiaMunicipios();
                cambiaPoblaciones();
                CambioPoblacionesMunicipios?.Invoke(this, new EventArgs());
            }
            catch { }

        }

        /// <summary>
        /// Adds the current code to the cache if needed, then points _municipiosPoblaciones at the
        /// cached list. The check and the web service call both sit inside the lock, so two callers
        /// with the same code cannot both reach Add, which would throw on the duplicate key.
        /// </summary>
        void cargaMunicipiosPoblaciones()
        {
            lock (CacheCP)
            {
                if (!CacheCP.ContainsKey(this.gnTextBoxWithButton1.Text))
                {
                    CacheCP.Add(this.gnTextBoxWithButton1.Text, MunicipioPoblacion.ConvertDataSet(WSCliente.WS.Servicios.MyWSGeneral.getDataSetPoblaciones(this.gnTextBoxWithButton1.Text)));
                }
            }
            // Read outside the lock. The key is present because it was added above or earlier, and
            // entries are never removed.
            this._municipiosPoblaciones = CacheCP[this.gnTextBoxWithButton1.Text];
        }

        /// <summary>
        /// Runs the same sequence as asignaValoresCombo, but without the try, so a failing lookup
        /// or combo update reaches the caller.
        /// </summary>
        public void CargaMunicipiosPoblaciones()
        {
                cargaMunicipiosPoblaciones();
                cambiaComboProvincia();
                cambiaMunicipios();
                cambiaPoblaciones();
                CambioPoblacionesMunicipios?.Invoke(this, new EventArgs());
        }
        private void gnTextBoxWithButton1_ButtonClick(object sender, EventArgs e)
        {
            if (_designMode)
            {
                return;
            }
            // The dialog supplies both the code and the chosen locality. The form is closed and
            // disposed at the end whether or not it returned OK.
            GTextCodPosForm TextCodPos = new GTextCodPosForm();
            TextCodPos.ShowDialog(this);
            if (TextCodPos.DialogResult == DialogResult.OK)
            {
                // Left-pads with zeros to five characters, so 8025 becomes 08025. This keeps the
                // cache key and the two-digit province prefix in the same form as a typed code.
                this.Text = TextCodPos.CodigoPostal.PadLeft(5, '0');
                this._poblacion = TextCodPos.Poblacion;
                try
                {
                    lock (CacheCP)
                    {
                        // Uses the same cached load as cargaMunicipiosPoblaciones, inlined here.
                        // Unlike the typing path, this path does not raise
                        // CambioPoblacionesMunicipios.
                        if (!CacheCP.ContainsKey(this.gnTextBoxWithButton1.Text))
                        {
                            CacheCP.Add(this.gnTextBoxWithButton1.Text, MunicipioPoblacion.ConvertDataSet(WSCliente.WS.Servicios.MyWSGeneral.getDataSetPoblaciones(this.gnTextBoxWithButton1.Text)));
                        }
                    }
                    this._municipiosPoblaciones = CacheCP[this.gnTextBoxWithButton1.Text];
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
                    cambiaComboProvincia();
                    cambiaMunicipios();
                    cambiaPoblaciones();
                }
                catch { }
                // Raised after an OK result even if loading or filling the combos threw.
                Cambio?.Invoke(this, new EventArgs());
            }
            TextCodPos.Close();
            TextCodPos.Dispose();
        }

        /// <summary>
        /// Takes the first two characters of the code as IdProvincia, so 08025 gives 8. A
        /// non-numeric prefix or a text shorter than two characters throws, and the callers that
        /// use a try discard the exception.
        /// </summary>
        private void cambiaComboProvincia()
        {
            if (_comboProvincias != null && !string.IsNullOrEmpty(this.Text))
            {
                this._comboProvincias.IdProvincia = Convert.ToInt32(this.Text.Substring(0, 2));
            }
        }

        private void cambiaMunicipios()
        {
            if (_comboMunicipios != null)
            {
                // Lists each municipality name once, in first-seen order, and selects the first
                // one.
                string[] Municipios = _municipiosPoblaciones.Select(mp => mp.Municipio).Distinct().ToArray();
                _comboMunicipios.Items.Clear();
                foreach (string item in Municipios)
                {
                    this._comboMunicipios.Items.Add(item);

                }
                this._comboMunicipios.SelectedIndex = 0;
            }
        }

        private void cambiaPoblaciones()
        {
            if (_comboPoblaciones != null)
            {
                _comboPoblaciones.Items.Clear();
                // Tracks every locality already seen across all municipalities, so a name shared
                // by two municipalities is added to the combo only once. The initial fill
                // therefore lists the localities of every municipality for the code, not just the
                // selected one.
                List<string> listaEntidades = new List<string>();
                foreach (MunicipioPoblacion m in _municipiosPoblaciones)
                {
                    foreach (string p in m.Poblaciones)
                    {
                        if (!listaEntidades.Contains(p))
                        {

                            this._comboPoblaciones.Items.Add(p);
                        }
                        listaEntidades.Add(p);

                    }

                }
                this._comboPoblaciones.SelectedIndex = 0;
            }
        }



        void AsignaEventosCombo()
        {
            if (!_eventosAsignados)
            {
                _comboMunicipios.SelectionChangeCommitted += _comboMunicipios_SelectionChangeCommitted;
                _eventosAsignados = true;
            }
        }


        /// <summary>
        /// Fires only when the user commits a change, not when cambiaMunicipios sets SelectedIndex
        /// in code. It refills the localities from the first entry whose name matches the chosen
        /// municipality and preselects the locality with the same name as the municipality, if
        /// there is one. Otherwise nothing is selected.
        /// </summary>
        private void _comboMunicipios_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this._municipiosPoblaciones == null)
            {
                return;
            }
            _comboPoblaciones.Items.Clear();
            string municipio = this._comboMunicipios.SelectedItem.ToString();
            MunicipioPoblacion mp = _municipiosPoblaciones.FirstOrDefault(m => m.Municipio.Equals(municipio));
            if (mp != null)
            {
                foreach (string item in mp.Poblaciones)
                {
                    this._comboPoblaciones.Items.Add(item);
                    if (item.Equals(municipio))
                    {
                        this._comboPoblaciones.SelectedItem = municipio;
                    }
                }
            }
        }


    }



}
