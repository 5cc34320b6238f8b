/*
 * Fills a province combo box, sorted by name, from a list fetched through Caches on a worker
 * thread once the window handle exists; the list is then put into the items on the UI thread.
 * Until that first fill has run, _cargaCompletada is false: MostrarTodos and IdProvincia only
 * store their values, and OnSelectedIndexChanged raises nothing. RellenaDatos then applies the
 * stored id and raises IdProvinciaChanged and onCambio once. From then on, every selection change
 * rewrites _selectedId and raises both events.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Combos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ObdeTro.Controles.Combos
{
    public class CboProvincias : GnComboBox, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// An unauthenticated web client is treated like design mode, so IdProvincia ignores writes
        /// and no load starts.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !WSCliente.AuthHeader.Autentificado;

        public event EventHandler onCambio;
        public new event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler IdProvinciaChanged;

        private List<Provincia> _provincias = new List<Provincia>();
        private bool _mostrarTodos;
        private bool _cargaCompletada = false;
        int? _selectedId = 0;
        private IContainer components;

        public bool MostrarTodos
        {
            get => _mostrarTodos;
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public int? IdProvincia
        {
            get => _selectedId;
            set
            {
                if (IsDesignMode)
                    return;

                // Before the first fill only the id is kept, and RellenaDatos selects it later.
                // After that fill the item is selected at once, and IdProvinciaChanged is raised
                // here as well as by the selection change.
                if (value != _selectedId)
                {
                    _selectedId = value;
                    if (!_cargaCompletada || IsDesignMode)
                        return;

                    setItemId(value);
                    IdProvinciaChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Value"));
                }
            }
        }
        public Provincia Provincia => SelectedItem as Provincia;

        public CboProvincias() : base()
        {
            Label = "Provincia";

            DisplayMember = "Nombre";
            ValueMember = "Id";
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode)
                return;

            System.Threading.Tasks.Task.Run(() => { cargaDatos(); });
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // A cleared selection stores null, so the next fill falls back to the first item
            // instead of searching for an id.
            _selectedId = (SelectedItem as Provincia)?.Id;
            if (_cargaCompletada)
            {
                onCambio?.Invoke(this, new EventArgs());
                IdProvinciaChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("IdProvincia"));
            }
        }

        /// <summary>
        /// Matches with Equals on each item's Id. When no item carries the id, SelectedItem is set
        /// to null.
        /// </summary>
        public void setItemId(int? id)
        {
            _selectedId = id;
            if (_provincias != null)
            {
                var item = Items.OfType<Provincia>().FirstOrDefault(r => r.Id.Equals(id));
                SelectedItem = item;
            }
        }

        private void cargaDatos()
        {
            if (IsDesignMode)
                return;

            try
            {
                _provincias = Caches.getProvincias(false);

                // The items are only changed on the UI thread. _cargaCompletada is set after
                // RellenaDatos, so selection changes during this first fill raise no events. An
                // exception from the fetch or BeginInvoke is swallowed and the control stays
                // unloaded, so later MostrarTodos and IdProvincia writes are only stored.
                BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                    _cargaCompletada = true;
                }));
            }
            catch (Exception) { }
        }

        private void RellenaDatos()
        {
            Items.Clear();
            int posicionDefecto = 0;

            if (_mostrarTodos)
            {
                Items.Add(new Provincia() { Id = 0, Nombre = "Todos" });
            }
            foreach (Provincia provincia in _provincias.AsEnumerable().OrderBy(t => t.Nombre))
            {
                Items.Add(provincia);
            }
            if (Items.Count > 0 && !_selectedId.HasValue)
            {
                if (_mostrarTodos)
                    SelectedIndex = 0;
                else
                    SelectedIndex = posicionDefecto;
            }

            if (_provincias != null)
            {
                if (_selectedId.HasValue)
                {
                    // An id that no item carries leaves no item selected after the clear above.
                    foreach (var item in Items)
                    {
                        if (item is Provincia t)
                        {
                            if (t.Id == _selectedId)
                            {
                                SelectedItem = item;
                                break;
                            }
                        }
                    }
                }
                IdProvinciaChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Value"));
                onCambio?.Invoke(this, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            DisplayMember = "Nombre";
            Size = new System.Drawing.Size(215, 21);
            ValueMember = "Id";
            ResumeLayout(false);
        }
    }
}
