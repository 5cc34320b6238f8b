/*
 * Combo box of vehicles from a shared cache, optionally limited to active ones and optionally
 * headed by a blank entry with id 0. On every handle creation, a background task reads the list
 * from the cache, marks the control loaded, and posts the item fill to the UI thread. The
 * selection is held as an id: IdVehiculo moves it among the current items, each rebuild restores
 * it, and selection changes write it back and raise IdProfesorChanged, PropertyChanged and, once
 * loaded, onCambio. Changing MostrarTodos, MostrarNinguno or SoloActivos rebuilds the list at
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using DatosCompartidos.Modelos.Utilidades;
using WSCliente;

namespace ObdeTro.Controles.Combos
{
    public class CboVehiculos : RalriRia.Combos.GnComboBox, INotifyPropertyChanged
    {
        /// <summary>
        /// Held per instance and replaced on each load.
        /// </summary>
        private List<Vehiculo> _vehiculos = new List<Vehiculo>();

        private bool _cargado = false;

        private bool _soloActivos = true;

        private bool _mostrarTodos = false;
        private bool _mostrarNinguno = false;

        /// <summary>
        /// Starts at 0, the same id as the blank entry, so the first fill selects the first item,
        /// whether that is the blank entry or the first vehicle.
        /// </summary>
        private int _idVehiculo = 0;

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
                    if (_mostrarTodos && _mostrarNinguno) { _mostrarNinguno = false; }
                    RellenaDatos();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public int IdVehiculo
        {
            get
            {
                return _idVehiculo;
            }
            set
            {
                if (_idVehiculo != value)
                {
                    _idVehiculo = value;
                    // Before loading, the id is only stored and the fill applies it. An id not
                    // among the current items leaves the selection as it was.
                    if (DesignMode || !_cargado) return;

                    var vehiculo = Items.Cast<Vehiculo>().FirstOrDefault(v => v.Id == _idVehiculo);
                    if (vehiculo != null) SelectedItem = vehiculo;
                }
            }
        }

        public Vehiculo Vehiculo
        {
            get
            {
                // Searches the full loaded list, so a vehicle hidden by SoloActivos is still
                // returned. Id 0 gives null unless a loaded vehicle has that id.
                return _vehiculos.FirstOrDefault(v => v.Id == _idVehiculo);
            }
        }

        /// <summary>
        /// Raised with the property name "IdVehiculo" when the selected id changes.
        /// </summary>
        public event EventHandler IdProfesorChanged;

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


        #region constructor
        public CboVehiculos()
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
            // No age check here, so every handle creation reads from the cache again.
            _vehiculos = DatosCompartidos.Caches.GetVehiculos(false);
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
                // Both header options add the same blank vehicle. The flag only decides whether
                // one appears, and picking it sets IdVehiculo to 0.
                Items.Add(new Vehiculo() { Id = 0, Matricula = "", Marca = "", Modelo = "", Color = "" });
                j++;
            }
            else if (_mostrarNinguno)
            {
                Items.Add(new Vehiculo() { Id = 0, Matricula = "", Marca = "", Modelo = "", Color = "" });
                j++;
            }

            foreach (var t in _vehiculos)
            {
				if(!_soloActivos || t.Activo)
				{
					Items.Add(t);
					// selectedIndex is a position in Items, header included. Example: a blank
					// header plus active vehicles with ids 3 and 9, and IdVehiculo 9, gives
					// selectedIndex 2. If nothing matches, it stays 0.
					if (t.Id == _idVehiculo)
					{
						selectedIndex = j;
					}
					j++;
				}
            }
			
			
			// With any id of 0 or more and at least one item, some item is selected here. A
			// negative id leaves the selection unchanged.
			if (Items.Count > 0 && _idVehiculo >= 0)
			{
				this.SelectedIndex = selectedIndex;
			}
			// Once loaded, onCambio follows every rebuild.
			if (_cargado)
			{
				if (_idVehiculo != -1)
				{
					foreach (Vehiculo vehiculo in Items)
					{
						if (vehiculo.Id == _idVehiculo)
						{
							SelectedItem = vehiculo;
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
            int nuevoValor = ((Vehiculo)SelectedItem)?.Id ?? 0;
            if (_idVehiculo != nuevoValor)
            {
                _idVehiculo = ((Vehiculo)SelectedItem)?.Id ?? 0;
                IdProfesorChanged?.Invoke(this, new PropertyChangedEventArgs("IdVehiculo"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IdVehiculo"));
                // IdProfesorChanged and PropertyChanged fire even before loading, while onCambio
                // fires only after.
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
