using DatosCompartidos.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ObdeTro.Controles.Combos
{
    public class CboPermisos : RalriRia.Combos.GnComboBox, INotifyPropertyChanged
    {
        #region Enum
        #endregion

        #region Eventos
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler IdPermisoChanged;
        #endregion

        #region Variables
        /// <summary>
        /// Evaluated on each read, unlike a value computed once at construction.
        /// </summary>
        private bool IsDesignMode
        {
            get
            {
                return (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode);
            }
        }
        private static List<Permiso> _permisos = new List<Permiso>();
        private static DateTime _fechaUltUpdate;

        string _selectedId;
        bool _mostrarTodos;
        bool _mostrarNinguno;
        private bool _soloActivos = true;
        /// <summary>
        /// Set by CargaDatos on the worker thread before the first fill is posted; before that,
        /// fills and selection changes raise no events.
        /// </summary>
        bool _cargado;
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

        public bool MostrarNinguno
        {
            get { return _mostrarNinguno; }
            set
            {
                if (_mostrarNinguno != value)
                {
                    _mostrarNinguno = value;
                    RellenaDatos();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string IdPermiso
        {
            get => _selectedId;
            set
            {
                if (_selectedId != value)
                {
                    _selectedId = value;
                    // Searches the items currently shown, not the cached list, so an id set before
                    // the first fill selects nothing here; RellenaDatos applies it later through
                    // _selectedId.
                    SelectedItem = Items
                        .Cast<Permiso>()
                        .FirstOrDefault(p => p.Id == value);

                    IdPermisoChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IdPermiso)));
                }
            }
        }

        public bool SoloActivos
        {
            get { return _soloActivos; }
            set
            {
                if (value != _soloActivos)
                {
                    _soloActivos = value;
                    RellenaDatos();
                }
            }
        }
        #endregion
        #region Constructor
        public CboPermisos()
        {
            InitializeComponent();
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
            // Example: a list fetched 200 seconds ago is reused and one fetched 301 seconds ago is
            // fetched again; _fechaUltUpdate starts at its minimum value, so the first call
            // fetches.
            if (_permisos == null || (_fechaUltUpdate.AddSeconds(300) < DateTime.Now))
            {
                _permisos = DatosCompartidos.Caches.getPermisos(false);
                _fechaUltUpdate = DateTime.Now;
            }
            _cargado = true;
        }
        private void RellenaDatos()
        {
            if (IsDesignMode)
                return;
            int selIndex = 0;
            int defIndex = -1;
            int currentIndex = 0;
            Items.Clear();
            if (_mostrarTodos)
            {
                Items.Add(new Permiso() { Id = "", Nombre = "Todos" });
                currentIndex++;
            }
            if (_mostrarNinguno)
            {
                Items.Add(new Permiso() { Id = null, Nombre = "Ninguno" });
                currentIndex++;
            }
            foreach (Permiso perm in _permisos)
            {
                // With SoloActivos on, an inactive permiso is still listed when it is the selected
                // one, so an existing value stays visible.
                if (!_soloActivos || perm.Activo || perm.Id.Equals(_selectedId))
                {
                    Items.Add(perm);
                    // The last entry marked Defecto wins; defIndex stays -1 when no entry is.
                    if (perm.Defecto)
                        defIndex = currentIndex;
                    if (perm.Id.Equals(_selectedId))
                        selIndex = currentIndex;
                    currentIndex += 1;
                }
            }
            
            if (string.IsNullOrEmpty(_selectedId))
            {
                if (_mostrarTodos)
                    SelectedIndex = 0;
                else if (_mostrarNinguno)
                    this.Text = "Ninguno";
                else if (Items.Count > 0)
                {
                    if (selIndex > 0)
                        SelectedIndex = selIndex;
                    else if (defIndex >= 0)
                        SelectedIndex = defIndex;
                }
            }
            if (_cargado)
            {
                try
                {
                    // A stored id is matched against the filtered items; if it was filtered out,
                    // the earlier selection stays.
                    if (!String.IsNullOrEmpty(_selectedId))
                    {
                        foreach (Permiso permiso in Items)
                        {
                            if ((permiso.Id?.Equals(_selectedId)) ?? (_selectedId == null))
                            {
                                SelectedItem = permiso;
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors while matching are only written to the console; the events below are
                    // raised anyway.
                    Console.WriteLine(ex.Message);
                }
                IdPermisoChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IdPermiso)));
                if (onCambio != null) onCambio(this, new EventArgs());
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_cargado) return;
            this._selectedId = ((Permiso)SelectedItem)?.Id;
            IdPermisoChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IdPermiso)));
            if (onCambio != null) onCambio(this, new EventArgs());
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
