using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using WSCliente;

namespace ObdeTro.Controles.Combos
{
    public class CboProfesores : RalriRia.Combos.GnComboBox, INotifyPropertyChanged
    {
        /// <summary>
        /// Static list shared by all instances. Together with _fechaUltUpdate, it decides when
        /// CargaDatos reads the source again.
        /// </summary>
        private static List<Profesor> _profesores = new List<Profesor>();
        private static DateTime _fechaUltUpdate;

        private bool _cargado = false;

        /// <summary>
        /// -1 means nothing has been chosen yet. The fill then neither sets SelectedIndex nor
        /// searches by id.
        /// </summary>
        private int _idProfesor = -1;
        private bool _soloActivos = true;

        private bool _mostrarTodos = false;
        private bool _mostrarNinguno = false;

        private IContainer components = null;
        #region Eventos
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region propiedades
        private bool IsDesignMode => LicenseManager.UsageMode ==
                                            LicenseUsageMode.Designtime || DesignMode || !AuthHeader.Autentificado;
        public bool MostrarTodos
        {
            get { return _mostrarTodos; }
            set
            {
                if (_mostrarTodos != value)
                {
                    _mostrarTodos = value;
                    // Before loading, only the flag is stored, and the first fill uses it.
                    if (DesignMode || !_cargado) return;
                    if (_mostrarTodos && _mostrarNinguno) { _mostrarNinguno = false; }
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
                    if (DesignMode || !_cargado) return;
                    if (_mostrarTodos && _mostrarNinguno) { _mostrarNinguno = false; }
                    RellenaDatos();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public int IdProfesor
        {
            get
            {
                return _idProfesor;
            }
            set
            {
                if (_idProfesor != value)
                {
                    _idProfesor = value;
                    // Before loading, the id is only stored and the fill applies it. An id that
                    // isn't among the current items leaves the selection unchanged while the field
                    // already holds the new id.
                    if (DesignMode || !_cargado) return;

                    var profesor = Items.Cast<Profesor>().FirstOrDefault(p => p.Id == _idProfesor);
                    if (profesor != null) SelectedItem = profesor;
                }
            }
        }

        public Profesor Profesor
        {
            get
            {
                // Searches the full cached list, so a teacher hidden by SoloActivos is still
                // found. The id-0 header entries are not in that list.
                return _profesores.FirstOrDefault(p => p.Id == _idProfesor);
            }
        }

        public event EventHandler IdProfesorChanged;

        public bool SoloActivos
        {
            get { return _soloActivos; }
            set
            {
                if (value != _soloActivos)
                {
                    _soloActivos = value;
                    // Unlike the other flags, this rebuilds even before loading, using whatever
                    // the static list holds at that moment.
                    RellenaDatos();
                }
            }
        }
        #endregion


        #region constructor
        public CboProfesores()
        {
            InitializeComponent();
            DisplayMember = "NombreCompleto";
            ValueMember = "Id";
        }
        #endregion

        #region carga
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode) return;

            // CargaDatos runs on the task thread, so _cargado is already true when the posted
            // RellenaDatos runs.
            Task.Run(() =>
            {
                CargaDatos();
                BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                }));
            });
        }
        private void CargaDatos()
        {
            // _fechaUltUpdate starts at DateTime.MinValue, so the first load always fetches. After
            // a fetch at time t, later loads reuse the list until t+300 s and fetch again after
            // that.
            if (_profesores == null || _fechaUltUpdate.AddSeconds(300) < DateTime.Now)
            {
                _profesores = DatosCompartidos.Caches.getProfesores(false);
                _fechaUltUpdate = DateTime.Now;
            }
            _cargado = true;
        }

        private void RellenaDatos()
        {
            if (IsDesignMode) return;
            int selectedIndex = 0;
            int j = 0;
            Items.Clear();
            if (_mostrarTodos)
            {
                Items.Add(new Profesor() { Id = 0, Nombre = "Todos"});
                j++;
            }
            else if (_mostrarNinguno)
            {
                Items.Add(new Profesor() { Id = 0, Nombre = "Ninguno"});
                j++;
            }

            foreach (var t in _profesores)
            {
                if (!_soloActivos || t.Activo)
                {
                    Items.Add(t);
                    if (t.Id == _idProfesor)
                    {
                        selectedIndex = j;
                    }
                    j++;
                }
            }


            // If no teacher matches, selectedIndex stays 0 and the first item is selected. That
            // item is the header when there is one, otherwise the first listed teacher.
            if (Items.Count > 0 && _idProfesor >= 0)
            {
                this.SelectedIndex = selectedIndex;
            }

            // Once loaded, onCambio follows every rebuild, whether or not the selection changed.
            if (_cargado)
            {
                if (_idProfesor != -1)
                {
                    foreach (Profesor profesor in Items)
                    {
                        if (profesor.Id == _idProfesor)
                        {
                            SelectedItem = profesor;
                            break;
                        }
                    }
                }

                if (onCambio != null)
                {
                    onCambio(this, new EventArgs());
                }
            }
        }
        #endregion

        #region eventos
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // A null selection maps to id 0.
            int nuevoValor = ((Profesor)SelectedItem)?.Id ?? 0;
            if (_idProfesor != nuevoValor)
            {
                _idProfesor = ((Profesor)SelectedItem)?.Id ?? 0;
                // IdProfesorChanged fires even before loading, while onCambio fires only after.
                IdProfesorChanged?.Invoke(this, new PropertyChangedEventArgs("IdProfesor"));
                if (!_cargado) return;
                onCambio?.Invoke(this, new EventArgs());
            }
        }
        #endregion

        #region auxiliares
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.SuspendLayout();

            this.Name = "CboConceptos";
            this.Size = new System.Drawing.Size(215, 21);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
