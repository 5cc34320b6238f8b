/*
 * Shows a combo box of languages that fills itself from the shared cache once its window handle
 * exists, and does nothing at design time or when no user is authenticated. Creating the handle
 * starts a background task that reads the list and then posts RellenaDatos back to the UI thread
 * with BeginInvoke. The chosen id is held as a string in _selectedId, so Value or setItemId can be
 * set before the items arrive and the first fill applies it. The DGT flag switches the displayed
 * name and keeps only languages flagged ActivoDGT. ValueChanged and onCambio fire after each fill,
 * and ValueChanged also fires on each later selection change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using WSCliente;

namespace ObdeTro.Controles.Combos {
    public class CboIdiomas : RalriRia.Combos.GnComboBox, INotifyPropertyChanged {
        #region Declaracion de variables
        /// <summary>
        /// Full list read from the cache, from which RellenaDatos rebuilds Items on every fill.
        /// </summary>
        private List<Idioma> _idiomas;
        #endregion

        #region Datos propios del componente
        /// <summary>
        /// Set by a fill that has data. Until then, DGT changes only store the flag and
        /// OnSelectedIndexChanged ignores the selection changes made while items are added.
        /// </summary>
        private bool _controlCargado;
        #endregion

        #region Eventos declarados
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        #endregion

        #region Propiedades propias
        /// <summary>
        /// True in the designer and also whenever the session is not authenticated, so without a
        /// login the combo never loads and Value assignments are dropped.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !AuthHeader.Autentificado;
        private bool _dgt;
        private string _selectedId = "";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public new string Value {
            get { return _selectedId; }
            set {
                if (IsDesignMode) return;
                // Only a different id triggers a lookup, so assigning the current id again does
                // not reselect.
                if (value != _selectedId) {
                    _selectedId = value;
                    setItemId(value);
                }
            }
        }

        public bool DGT {
            get { return _dgt; }
            set {
                if (_dgt != value) {
                    _dgt = value;
                    // Before the load only the flag is stored, and the first fill applies the
                    // filter and the display member.
                    if (IsDesignMode || !_controlCargado) return;
                    if (_dgt) {
                        DisplayMember = "NombreDGT";
                    } else
                        DisplayMember = "Nombre";
                    // The refill tries to reselect the stored id. If that language lacks
                    // ActivoDGT, nothing is selected, but _selectedId keeps the id.
                    RellenaDatos();
                }
            }
        }
        #endregion

        public CboIdiomas() {
            //Etiqueta x defecto
            Label = "Idioma";

            //Columna que deseamos mostrar por defecto
            DisplayMember = "Nombre";

            //Id del valor seleccionado
            ValueMember = "Id";
        }

        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);

            if (IsDesignMode) return;

            // The cache read runs on a thread-pool task so it does not block the UI thread, and
            // the handle just created lets cargaDatos post back with BeginInvoke.
            Task.Run(() => {
                cargaDatos();
            });
        }

        #region Metodos publicos
        /// <summary>
        /// Stores the id first so that a value set before the load survives. When Items has no
        /// match, FirstOrDefault yields null, which clears the selection while the stored id stays.
        /// </summary>
        public void setItemId(string id) {
            _selectedId = id;
            // Items are added directly, so DataSource is usually null and the id is looked up in
            // Items; before the load it is applied on the next fill.
            if (DataSource != null) {
                SelectedItem = ((List<Idioma>)DataSource).FirstOrDefault(i => i.Id.Equals(id));
            } else if (Items.Count > 0) {
                SelectedItem = Items.Cast<Idioma>().FirstOrDefault(i => i.Id.Equals(id));
            }
        }
        #endregion

        #region Metodos privados
        #region Carga de datos
        /// <summary>
        /// Runs on the background task. If the cache call throws, the exception is swallowed,
        /// BeginInvoke is never reached, and the combo stays empty with _controlCargado false.
        /// </summary>
        private void cargaDatos() {
            if (IsDesignMode) return;
            try
            {
                this._idiomas = Caches.GetIdiomas();

                BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                }));
            }
            catch (Exception ex) {
                // ignored
            }
        }

        /// <summary>
        /// Runs on the UI thread. It rebuilds Items ordered by Orden, listing every language with
        /// DGT off and only the ActivoDGT ones with it on, then reselects the stored id, raises
        /// both events and marks the control loaded.
        /// </summary>
        private void RellenaDatos() {
            int itemCont = 0;

            // Set on every fill, since the designer may assign DisplayMember after DGT.
            DisplayMember = _dgt ? "NombreDGT" : "Nombre";
            Items.Clear();
            
            foreach (Idioma item in _idiomas.OrderBy(t => t.Orden)) {
                if(!_dgt || item.ActivoDGT) {
                    Items.Add(item);
                    itemCont++;
                }
            }

            if (_idiomas != null) {
                if (_selectedId != null) {
                    // If no item matches, nothing is selected and _selectedId keeps the unmatched
                    // value for Value to return.
                    foreach (Idioma item in Items) {
                        if (item.Id.Equals(_selectedId)) {
                            SelectedItem = item;
                            break;
                        }
                    }
                }

                // Raised on every fill, even when the selection did not change.
                ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
                onCambio?.Invoke(this, new EventArgs());
                // Set only now, so on the first fill the SelectedItem assignment above is ignored
                // by OnSelectedIndexChanged.
                _controlCargado = true;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// After the load, a selection copies the item's Id into _selectedId and raises
        /// ValueChanged, but not onCambio.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);

            // Changes that leave no item selected (such as clearing for a refill) keep the stored id.
            if (!_controlCargado || SelectedItem == null) return;
            _selectedId = ((Idioma)SelectedItem).Id;
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
    }
}
