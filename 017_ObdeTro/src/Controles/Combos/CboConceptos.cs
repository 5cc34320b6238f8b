/*
 * Fills a combo box with concepto records from a list shared by every instance, refetched from
 * DatosCompartidos.Caches when it is more than 30 seconds old. When the window handle is created,
 * the list is loaded on a worker thread and the fill is posted back to the UI thread; only after
 * that fill does _controlCargado turn true. Until then the filter setters and IdConcepto just
 * store their values, and the first fill applies them. Each fill rebuilds the items, selects the
 * default entry and then the requested id, and raises IdConceptoChanged and onCambio. Once loaded,
 * user selection raises the same two events.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Combos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace ObdeTro.Controles.Combos
{
    public class CboConceptos : GnComboBox, INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// Shared by all instances, so one load serves every combo; CargaDatos writes it from
        /// worker threads.
        /// </summary>
        private static List<DatosCompartidos.Modelos.Concepto> _conceptos;
        private static DateTime _fechaUltUpdate;
        private bool _designMode;
        /// <summary>
        /// Turns true only after the first RellenaDatos has run on the UI thread; it gates the
        /// setters and the events in OnSelectedIndexChanged.
        /// </summary>
        private bool _controlCargado;
        private int _AluId;
        private CboConceptosTipo _TipoCombo;
        private bool _mostrarTodos;
        private bool _soloClases;
        private bool _soloActivos;
        private bool _soloTeorica;
        private bool _soloManiobra;
        #endregion

        #region Eventos
        public new event EventHandler onCambio;
        #endregion
        #region Propiedades
        public int AluId
        {
            get => _AluId;
            set
            {
                // The setter only refreshes the shared list on a worker thread; the items stay as
                // they are until the next RellenaDatos.
                _AluId = value;
                if (_designMode)
                    return;
                else
                    Task.Run(() =>
                    {
                        CargaDatos();
                    });
            }
        }
        public CboConceptosTipo Tipo
        {
            get { return _TipoCombo; }
            set
            {
                if (_TipoCombo != value)
                {
                    _TipoCombo = value;
                }
            }
        }
        public bool MostrarTodos
        {
            get { return _mostrarTodos; }
            set
            {
                if (_mostrarTodos != value)
                {
                    _mostrarTodos = value;
                    // Before the first fill the flag is only stored, and the fill posted by
                    // OnHandleCreated reads it; the other filter setters below follow the same
                    // pattern.
                    if (!_controlCargado || DesignMode)
                        return;
                    RellenaDatos();
                }
            }
        }
        public bool SoloClases
        {
            get { return _soloClases; }
            set
            {
                if (_soloClases != value)
                {
                    _soloClases = value;
                    if (!_controlCargado || DesignMode)
                        return;
                    RellenaDatos();
                }
            }
        }
        public bool SoloActivos
        {
            get { return _soloActivos; }
            set
            {
                if (_soloActivos != value)
                {
                    _soloActivos = value;
                    if (!_controlCargado || DesignMode)
                        return;
                    RellenaDatos();
                }
            }
        }
        public bool SoloTeorica
        {
            get { return _soloTeorica; }
            set
            {
                if (_soloTeorica != value)
                {
                    _soloTeorica = value;
                    if (!_controlCargado || DesignMode)
                        return;
                    RellenaDatos();
                }
            }
        }
        public bool SoloManiobras
        {
            get { return _soloManiobra; }
            set
            {
                if (_soloManiobra != value)
                {
                    _soloManiobra = value;
                    if (!_controlCargado || DesignMode)
                        return;
                    RellenaDatos();
                }
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true, System.ComponentModel.BindingDirection.TwoWay)]
        [System.ComponentModel.Browsable(true)]
        public int IdConcepto
        {
            get => _selectedId;
            set
            {
                if (_selectedId != value)
                {
                    // Ids set before the load ends are stored and applied by the first fill.
                    _selectedId = value;
                    if (!_controlCargado)
                        return;
                    setItemId(value);
                }
            }
        }

        public DatosCompartidos.Modelos.Concepto SelectedItem { get { return (DatosCompartidos.Modelos.Concepto)base.SelectedItem; } set { base.SelectedItem = value; } }
        #endregion
        int _selectedId = -1;
        #region Constructor
        public CboConceptos()
        {
            _designMode = (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode);
            Label = "Concepto";
            DisplayMember = "Nombre";
            ValueMember = "Id";
        }
        #endregion
        #region Propiedades
        #endregion
        #region Metodos
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Items may only be touched on the UI thread, so the cache loads on the thread pool
            // and the fill is posted back with BeginInvoke. The flag is set after the fill so the
            // fill's own selection changes raise no events from OnSelectedIndexChanged.
            Task.Run(() =>
            {
                CargaDatos();
                this.BeginInvoke((Action)delegate ()
                {
                    RellenaDatos();
                    _controlCargado = true;
                });
            });
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Runs for every index change, including those made inside RellenaDatos, so
            // _selectedId follows the visible item; an empty selection gives 0.
            _selectedId = SelectedItem?.Id ?? 0;
            if (!_controlCargado)
                return;
            IdConceptoChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IdConcepto)));
            if (onCambio != null) onCambio(this, new EventArgs());
        }

        public new event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region Metodos privados
        public event EventHandler IdConceptoChanged;

        public void setItemId(int id)
        {
            _selectedId = id;
            // Looks the id up in the whole shared list, not in the filtered items; an unknown id
            // gives null.
            SelectedItem = _conceptos.FirstOrDefault(c => c.Id == id);
        }

        private void CargaDatos()
        {
            // Example: a list loaded 20 seconds ago is reused and one loaded 31 seconds ago is
            // fetched again; the first call always fetches because the list starts null.
            if (_conceptos == null || ((DateTime.Now - _fechaUltUpdate) > new TimeSpan(0, 0, 30)))
            {
                _conceptos = DatosCompartidos.Caches.GetConceptos(false);
                _fechaUltUpdate = DateTime.Now;
            }
        }

        private void RellenaDatos()
        {
            // Captured first because the SelectedIndex assignment below goes through
            // OnSelectedIndexChanged, which overwrites _selectedId with the default item's id.
            int idPedido = _selectedId;
            Items.Clear();
            int selIndex = 0;
            int currentIndex = 0;
            if (_mostrarTodos)
            {
                // The placeholder takes index 0, so counting of the real entries starts at 1.
                Items.Add(new DatosCompartidos.Modelos.Concepto { Id = 0, Nombre = "Todos" });
                currentIndex += 1;
            }
            foreach (DatosCompartidos.Modelos.Concepto tm in _conceptos)
            {
                // The filters combine: an entry must pass every flag that is on.
                if (_soloActivos && !tm.Activo) continue;
                if (_soloClases && !tm.Clase) continue;
                if (_soloManiobra && !tm.Maniobra) continue;
                if (_soloTeorica && !tm.Teorica) continue;
                Items.Add(tm);
                if (tm.Defecto)
                    selIndex = currentIndex;
                currentIndex += 1;
            }

            if (Items.Count > 0)
                this.SelectedIndex = selIndex;
            if (_conceptos != null)
            {
                // The requested id overrides the default only if it survived the filters;
                // otherwise the default stays selected.
                if (idPedido != -1)
                {
                    foreach (DatosCompartidos.Modelos.Concepto tm in Items)
                    {
                        if (tm.Id == idPedido)
                        {
                            SelectedItem = tm;
                            break;
                        }
                    }
                }
                // Raised after every fill, even when the selection did not change, so listeners
                // re-read IdConcepto.
                IdConceptoChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IdConcepto)));
                if (onCambio != null) onCambio(this, new EventArgs());
            }
        }
        #endregion
    }
}
