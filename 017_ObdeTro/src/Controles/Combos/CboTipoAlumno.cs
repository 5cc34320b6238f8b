/*
 * Fills a combo box with tipos de alumno sorted by name, from a list shared by all instances and
 * refetched from DatosCompartidos.Caches when older than 30 seconds. Nothing loads in the designer
 * or while no user is authenticated. Handle creation starts cargaDatos on a worker thread, which
 * posts RellenaDatos to the UI thread and then sets _cargaCompletada. Until that flag is set, the
 * setters only store their values and selection changes raise no events. Value holds the selected
 * id, where 0 means none, and changes are reported through ValueChanged and onCambio.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Combos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ObdeTro.Controles.Combos
{
    public class CboTipoAlumno : RalriRia.Combos.GnComboBox, System.ComponentModel.INotifyPropertyChanged
    {
        #region Variables
        private bool IsDesignMode
        {
            get
            {
                // Includes the authentication check, so an unauthenticated session never starts
                // the load.
                return (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime || DesignMode ||
                    !WSCliente.AuthHeader.Autentificado);
            }
        }
        private static List<TipoAlumno> _tiposalumno;
        private static DateTime _fechaUltUpdate;

        private bool _mostrarTodos;
        private bool _soloActivos;
        /// <summary>
        /// Set on the UI thread right after the first fill; it gates refills from the setters and
        /// the change events.
        /// </summary>
        private bool _cargaCompletada;
        int _selectedId;
        #endregion

        #region Eventos
        public event EventHandler onCambio;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region Propiedades
        public bool MostrarTodos
        {
            get { return _mostrarTodos; }
            set
            {
                if (_mostrarTodos != value)
                {
                    _mostrarTodos = value;
                    if (IsDesignMode || !_cargaCompletada)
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
                    if (IsDesignMode || !_cargaCompletada)
                        return;
                    RellenaDatos();
                }
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Bindable(true, System.ComponentModel.BindingDirection.TwoWay)]
        [System.ComponentModel.Browsable(true)]
        public int Value
        {
            get => _selectedId;
            set
            {
                if (IsDesignMode)
                    return;
                if (value != _selectedId)
                {
                    _selectedId = value;
                    // Before the load only the id is kept and the first fill selects it; after the
                    // load the selection changes and ValueChanged is raised.
                    if (!_cargaCompletada || IsDesignMode)
                        return;
                    setItemId(value);
                    ValueChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Value)));
                }
            }
        }
        public TipoAlumno TipoAlumno
        {
            get { return SelectedItem as TipoAlumno; }
        }
        #endregion
        #region Constructor
        public CboTipoAlumno()
        {
            Label = "Tipo de alumno";
            DisplayMember = "Nombre";
            ValueMember = "Id";
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode)
                return;
            Task.Run(() =>
            {
                cargaDatos();
            });
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Runs for every change, including those a fill makes, so _selectedId follows the
            // visible item; an empty selection gives 0.
            _selectedId = ((DatosCompartidos.Modelos.TipoAlumno)SelectedItem)?.Id ?? 0;
            if (_cargaCompletada)
            {
                if (onCambio != null) onCambio(this, new EventArgs());
                ValueChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Value)));
            }
        }
        #endregion
        #region Metodos
        public new event EventHandler ValueChanged;
        #endregion
        #region Metodos privados
        private void cargaDatos()
        {
            if (IsDesignMode)
                return;
            // Any exception while loading or posting the fill is swallowed, which leaves
            // _cargaCompletada false, so the setters keep only storing values.
            try
            {
                if ((_tiposalumno == null) || ((DateTime.Now - _fechaUltUpdate) > new TimeSpan(0, 0, 30)))
                {
                    _tiposalumno = DatosCompartidos.Caches.GetTiposAlumno(false);
                    _fechaUltUpdate = DateTime.Now;
                }
                // The fill must run on the UI thread. The flag is set after it so the fill's own
                // selection changes raise no events from OnSelectedIndexChanged.
                this.BeginInvoke((Action)delegate ()
                {
                    RellenaDatos();
                    _cargaCompletada = true;
                });
            }
            catch (Exception)
            {
            }
        }

        private void RellenaDatos()
        {
            Items.Clear();
            int selIndex = 0;
            int currentIndex = 0;
            if (_mostrarTodos)
                Items.Add(new TipoAlumno { Id = 0, Nombre = "Todos" });
            foreach (TipoAlumno tm in _tiposalumno.AsEnumerable().OrderBy(t => t.Nombre))
            {
                // With SoloActivos on, an inactive type stays listed when it is the selected one.
                if (!_soloActivos || tm.Activo || tm.Id == _selectedId)
                {
                    Items.Add(tm);
                    if (tm.Defecto)
                        selIndex = currentIndex;
                    currentIndex += 1;
                }
            }

            if (Items.Count > 0)
            {
                if (_selectedId == 0)
                {
                    if (_mostrarTodos)
                        SelectedIndex = 0;
                    else
                        SelectedIndex = selIndex;
                }
            }
            if (_tiposalumno != null)
            {
                // A positive id overrides the default when its entry survived the filter.
                if (_selectedId > 0)
                {
                    foreach (TipoAlumno tm in Items)
                    {
                        if (tm.Id == _selectedId)
                        {
                            SelectedItem = tm;
                            break;
                        }
                    }
                }
                this.ValueChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Value)));
                if (onCambio != null) onCambio(this, new EventArgs());
            }
        }

        public void setItemId(int id)
        {
            _selectedId = id;
            if (_tiposalumno != null)
            {
                // Searches the whole cached list, not the filtered items; an unknown id sets the
                // selection to null.
                SelectedItem = _tiposalumno.FirstOrDefault(r2 => r2.Id.Equals(id));
            }
        }
        #endregion
    }
}
