/*
 * Fills a combo box with secciones built from the DataTable returned by DatosCompartidos.Caches.
 * They can be filtered by activity, by the sections the current user may access and by the user's
 * own section. Nothing loads or fills in the designer or while WSCliente.AuthHeader reports no
 * authenticated user. On handle creation the load runs on a worker thread, sets _cargado and posts
 * RellenaDatos to the UI thread. The selected id lives in _idSeccion, where -1 means none
 * requested; OnSelectedIndexChanged keeps it in step with the visible item and raises
 * IdSeccionChanged, plus onCambio once loaded.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ObdeTro.Controles.Combos
{
    public class CboSecciones : RalriRia.Combos.GnComboBox, INotifyPropertyChanged
    {
        #region Enum
        #endregion

        #region Eventos
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler IdSeccionChanged;
        #endregion

        #region Variables
        private bool IsDesignMode
        {
            get
            {
                // Also true while no user is authenticated, so loading and filling wait for a
                // session.
                return (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !WSCliente.AuthHeader.Autentificado);
            }
        }
        private static List<Seccion> _secciones = new List<Seccion>();
        private static DateTime _fechaUltUpdate;

        private int _idSeccion = -1;
        private bool _mostrarTodos;
        private bool _soloActivas = true;
        /// <summary>
        /// On by default: only sections listed by getSeccionesUsuario are shown, plus the selected
        /// one.
        /// </summary>
        bool _soloDisponibles = true;
        private bool _cargado;
        private bool _soloSeccionActual;
        private System.ComponentModel.IContainer components;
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
                    RellenaDatos();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public int IdSeccion
        {
            get => _idSeccion;
            set
            {
                if (_idSeccion != value)
                {
                    _idSeccion = value;
                    // Before the load only the id is stored and the first fill selects it; after
                    // the load, the lookup runs on the full cached list, not on the filtered
                    // items.
                    if (DesignMode || !_cargado)
                        return;
                    SelectedItem = _secciones.FirstOrDefault(s => s.Id == _idSeccion);
                }
            }
        }

        public bool SoloSeccionActual
        {
            get
            {
                return _soloSeccionActual;
            }
            set
            {
                if (_soloSeccionActual != value)
                {
                    _soloSeccionActual = value;
                    // Runs whether the flag is turned on or off: the requested id becomes the
                    // user's section, converted from the header value, before the refill.
                    _idSeccion = Convert.ToInt32(WSCliente.AuthHeader.Seccion);
                    SelectedValue = _idSeccion;
                    RellenaDatos();
                }
            }
        }

        public bool SoloActivas
        {
            get { return _soloActivas; }
            set
            {
                if (value != _soloActivas)
                {
                    _soloActivas = value;
                    RellenaDatos();
                }
            }
        }
        [Description("Muestra solo las secciones a las que tiene acceso el usuario")]
        public bool SoloDisponibles
        {
            get { return _soloDisponibles; }
            set
            {
                if (_soloDisponibles != value)
                {
                    _soloDisponibles = value;
                    RellenaDatos();
                }
            }
        }
        /// <summary>
        /// When no section is requested, the fill preselects the user's own section; this has no
        /// effect while _idSeccion is 0 or more.
        /// </summary>
        private bool _activarSeccionActual = true;
        public bool ActivarSeccionActual
        {
            get { return _activarSeccionActual; }
            set
            {
                if (_activarSeccionActual != value)
                {
                    _activarSeccionActual = value;
                    if (!_cargado || IsDesignMode)
                        return;
                    RellenaDatos();
                }
            }
        }
        #endregion
        #region Constructor
        public CboSecciones()
        {
            InitializeComponent();
            DisplayMember = "SeccionNombre";
            ValueMember = "Id";
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode)
                return;
            Task.Run(() =>
            {
                CargaDatos();
                this.BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                }));
            });
        }
        #endregion
        #region Metodos privados

        private void CargaDatos()
        {
            if (_secciones == null || (_fechaUltUpdate.AddSeconds(300) < DateTime.Now))
            {
                // A new list is built and only then swapped in, so a fill running on the UI thread
                // never iterates a half-built list.
                List<Seccion> nuevas = new List<Seccion>();
                foreach (DataRow dr in DatosCompartidos.Caches.getSecciones(false).Rows)
                {
                    Seccion seccion = new Seccion(dr);
                    nuevas.Add(seccion);
                }
                _secciones = nuevas;
                _fechaUltUpdate = DateTime.Now;
            }
            // Set even when the cached list is reused, so the fill posted next raises onCambio.
            _cargado = true;
        }
        private void RellenaDatos()
        {
            if (IsDesignMode)
                return;
            int selIndex = 0;
            int preIndex = 0;
            int currentIndex = 0;
            Items.Clear();
            if (_mostrarTodos && !_soloSeccionActual)
            {
                Items.Add(new Seccion() { Id = 0, Nombre = "Todos" });
                currentIndex++;
            }
            List<int> seccionesUsuario = DatosCompartidos.Caches.getSeccionesUsuario(false);
            foreach (Seccion tmp in _secciones)
            {
                if (_soloSeccionActual && !tmp.Id.ToString().Equals(WSCliente.AuthHeader.Seccion))
                    continue;
                if (_soloActivas && !tmp.Activa) continue;
                // The selected section passes the access filter even when the user can't reach it,
                // so an assigned value stays displayable.
                if (_soloDisponibles && !seccionesUsuario.Contains(tmp.Id) && tmp.Id != _idSeccion)
                    continue;
                Items.Add(tmp);
                if (tmp.Id == _idSeccion)
                    selIndex = currentIndex;
                // preIndex marks the user's own section; it stays 0 if that section was filtered
                // out.
                if (tmp.Id == Convert.ToInt32(WSCliente.AuthHeader.Seccion))
                    preIndex = currentIndex;
                currentIndex += 1;
            }
            if (Items.Count > 0)
            {
                if (_idSeccion >= 0)
                {
                    SelectedIndex = selIndex;
                }
                else if(_activarSeccionActual)
                {
                    SelectedIndex = preIndex;
                }
            }
            if (_cargado)
            {
                if (_idSeccion != -1)
                {
                    foreach (Seccion tmp in Items)
                    {
                        if (tmp.Id == _idSeccion)
                        {
                            SelectedItem = tmp;
                            break;
                        }
                    }
                }
                // Only onCambio is raised here; IdSeccionChanged comes from OnSelectedIndexChanged
                // when the selection moved.
                if (onCambio != null) onCambio(this, new EventArgs());
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Runs even before the load, so _idSeccion and IdSeccionChanged follow every selection
            // the fill makes, while onCambio waits for _cargado. An unchanged id raises nothing.
            int id = ((Seccion)SelectedItem)?.Id ?? 0;
            if (_idSeccion != id)
            {
                this._idSeccion = ((Seccion)SelectedItem)?.Id ?? 0;
                IdSeccionChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IdSeccion)));
                if (!_cargado) return;
                onCambio?.Invoke(this, new EventArgs());
            }
        }
        
        #endregion
        #region Controles y display
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CboConceptos
            // 
            this.Name = "CboConceptos";
            this.Size = new System.Drawing.Size(215, 21);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
        #region Funciones publicas
        #endregion
    }
}
