/*
 * Combo box that lists filters from a shared cache, optionally narrowed to one table, with a blank
 * entry at the top, and keeps the choice as an integer id. When the window handle is created, a
 * background task fetches the filters and posts the item fill back to the UI thread with
 * BeginInvoke. Value, setItemId and the fill all write the same _selectedId, so an id set before
 * loading is applied once the items exist. The fill and later user selections raise ValueChanged
 * and onCambio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos.Modelos.Utilidades;
using WSCliente;

namespace ObdeTro.Controles.Combos
{
    public class CboFiltros : RalriRia.Combos.GnComboBox, INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so every instance shares the last list read from the cache, and each handle
        /// creation replaces it.
        /// </summary>
        private static List<Filtro> _filtros;
        private static DateTime _fechaUltUpdate;
        /// <summary>
        /// Set at the end of RellenaDatos. It gates OnSelectedIndexChanged and decides whether
        /// setting Tabla refills the items.
        /// </summary>
        private bool _controlCargado;
        #region Eventos
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        #endregion

        #region propiedades
        private int _selectedId;

        private string _tabla;

        /// <summary>
        /// True in the designer or when AuthHeader reports no authentication. The setters and
        /// loading then return early, so the control stays empty.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode ==
                                     LicenseUsageMode.Designtime || DesignMode || !AuthHeader.Autentificado;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public int Value
        {
            get
            {
                return _selectedId;
            }
            set
            {
                // Writing the current id again does nothing. A new id goes through setItemId,
                // which moves the selection only when a DataSource is bound.
                if (IsDesignMode) return;
                if (value != _selectedId)
                {
                    _selectedId = value;
                    setItemId(value);
                }
            }
        }

        public Filtro Filtro
        {
            get
            {
                // Searches the full static list rather than the shown items, so it finds a filter
                // even if Tabla hides it. Id 0 or an unknown id gives null.
                return _filtros.FirstOrDefault(f => f.Id == _selectedId);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public string Tabla
        {
            get
            {
                return _tabla;
            }
            set
            {
                if (IsDesignMode) return;
                if (value != _tabla)
                {
                    _tabla = value;
                    // Before the first fill, only the field changes, and that fill reads it later.
                    if (_controlCargado) RellenaDatos();
                }
            }
        }
        #endregion

        #region constructor
        public CboFiltros()
        {
			Label = "Filtrar por";
            DisplayMember = "Nombre";
            ValueMember = "Id";
        }
        #endregion

        #region carga
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode) return;
            // Runs off the UI thread so the cache read doesn't hold up the form.
            Task.Run(() =>
            {
                cargaDatos();
            });
        }

        public void setItemId(int id)
        {
            // Stored even with no DataSource, so RellenaDatos can apply it once the items exist.
            _selectedId = id;
            if (this.DataSource != null)
            {
                this.SelectedItem = ((List<Filtro>)this.DataSource)
                    .FirstOrDefault(i => i.Id == id);
            }
        }

        private void cargaDatos()
        {
            if (IsDesignMode) return;
            try
            {
                _filtros = DatosCompartidos.Caches.GetFiltros();
                // The fill is posted to the UI thread because Items can't be changed from the task
                // thread. Any exception from the cache read or the post is swallowed, and the
                // combo stays unfilled.
                this.BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                }));
            }
            catch (Exception) { }
        }

        private void RellenaDatos()
        {
            Items.Clear();
            int i = 0;
            // Placeholder with id 0 and a blank name, listed first, so picking it sets Value to 0.
            Filtro item = new Filtro { Id = 0, Nombre = "" };
            Items.Add(item);
            foreach (var t in _filtros.OrderBy(t => t.Nombre))
            {
                // An empty or null Tabla shows every filter. Otherwise only filters whose Tabla is
                // exactly equal (ordinal, case-sensitive) are added, sorted by Nombre.
                if (string.IsNullOrEmpty(_tabla) || t.Tabla.Equals(_tabla))
                {
                    Items.Add(t);
                    i++;
                }
            }

            if (_filtros != null)
            {
                // An id of 0 or less leaves the selection as the fill left it, and so does an id
                // missing from _filtros.
                if (_selectedId > 0)
                {
                    var filtro = _filtros.FirstOrDefault(f => f.Id == _selectedId);
                    if (filtro != null)
                    {
                        this.SelectedItem = filtro;
                    }
                }
                // Raised after every fill, whether or not anything was selected, so listeners can
                // read Value once data is there.
                ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
                if (onCambio != null)
                {
                    onCambio(this, new EventArgs());
                }
                _controlCargado = true;
            }
        }
        #endregion

        #region eventos
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Selection changes before the first fill completes, and null selections, are skipped
            // so they can't overwrite _selectedId.
            if (!_controlCargado || SelectedItem == null) return;
            _selectedId = ((Filtro)SelectedItem).Id;
            onCambio?.Invoke(this, new PropertyChangedEventArgs("Value"));
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
        #endregion
    }
}
