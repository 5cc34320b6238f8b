/*
 * Shows a combo box of road types that can be driven by either of two keys, the type id or its INE
 * code, and keeps the two in step as a pair. The list is read from the shared cache on a
 * background task once the handle exists and filled on the UI thread through BeginInvoke, and keys
 * set before then are stored and resolved by the fill. An optional extra entry with an empty id
 * and configurable text can be sorted in with the rest, and changing it refills the items after
 * the load. IdTipoViaChanged and TipoViaINEChanged fire after each fill and each selection change.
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
    public class CboTiposVia : RalriRia.Combos.GnComboBox, INotifyPropertyChanged {
        #region Declaracion de variables
        private List<TipoVia> _tiposVia;
        #endregion

        #region Datos propios del componente
        private bool _controlCargado;
        /// <summary>
        /// Id key. An empty string means unset, and null means the last id lookup found nothing.
        /// </summary>
        private string _selectedId = "";
        /// <summary>
        /// INE key, paired with the id. The fill uses it only when the id is null, or empty while
        /// this code is not empty.
        /// </summary>
        private string _selectedIne = "";
        private bool _mostrarTodos = false;
        private string _textoTodos = "Todos";
        #endregion

        #region Eventos declarados
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler IdTipoViaChanged;
        public event EventHandler TipoViaINEChanged;
        #endregion

        #region Propiedades propias
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !AuthHeader.Autentificado;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string IdTipoVia {
            get { return _selectedId; }
            set {
                if (IsDesignMode) return;

                // Before the load only the id is stored. After it, the lookup also overwrites the
                // INE code, and IdTipoViaChanged is raised even when no item matches.
                if (value != _selectedId) {
                    _selectedId = value;
                    if (IsDesignMode || !_controlCargado) return;
                    setItemId(value);
                    IdTipoViaChanged?.Invoke(this, new PropertyChangedEventArgs("IdTipoVia"));
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string TipoViaINE {
            get { return _selectedIne; }
            set {
                // Stores the code without a design-mode check. After the load it looks the item up
                // by INE code, which also replaces the id.
                if (value != _selectedIne) {
                    _selectedIne = value;
                    if (IsDesignMode || !_controlCargado) return;
                    setItemIdIne(value);
                    IdTipoViaChanged?.Invoke(this, new PropertyChangedEventArgs("IdTipoVia"));
                }
            }
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public TipoVia TipoVia {
            get { return SelectedItem as TipoVia; }
        }

        public bool MostrarTodos {
            get { return _mostrarTodos; }
            set {
                if (_mostrarTodos != value) {
                    _mostrarTodos = value;

                    if (IsDesignMode || !_controlCargado) return;

                    RellenaDatos();
                }
            }
        }

        public string TextoTodos {
            get { return _textoTodos; }
            set {
                if (_textoTodos != value) {
                    _textoTodos = value;

                    if (IsDesignMode || !_controlCargado) return;

                    RellenaDatos();
                }
            }
        }

        #endregion
        public CboTiposVia() {
            //Etiqueta x defecto
            Label = "Tipo de vía";

            //Columna que deseamos mostrar por defecto
            ValueMember = "Id";
            DisplayMember = "Nombre";
        }

        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);

            if (IsDesignMode) return;

            Task.Run(() => {
                cargaDatos();
            });
        }


        #region Metodos publicos
        /// <summary>
        /// Selects by id and takes the INE code from the match. With no match, both the selection
        /// and the INE code become null.
        /// </summary>
        public void setItemId(string id) {
            _selectedId = id;
            SelectedItem = Items.Cast<TipoVia>().FirstOrDefault(t => t.Id == _selectedId);
            _selectedIne = ((TipoVia)SelectedItem)?.Ine;
        }
        /// <summary>
        /// Works like setItemId but keyed by INE code. With no match the id becomes null, which the
        /// next fill treats as a request to match by INE code.
        /// </summary>
        public void setItemIdIne(string id) {
            _selectedIne = id;
            // Items without an INE code never match.
            SelectedItem = Items.Cast<TipoVia>().FirstOrDefault(t => string.Equals(t.Ine, _selectedIne));
            _selectedId = ((TipoVia)SelectedItem)?.Id;
        }
        #endregion

        #region Metodos privados
        #region Carga de datos
        /// <summary>
        /// RellenaDatos does not set _controlCargado itself, so this callback sets it after the
        /// first fill. A cache read that throws is swallowed and leaves the combo unloaded.
        /// </summary>
        private void cargaDatos() {
            if (IsDesignMode) return;

            try
            {
                this._tiposVia = Caches.GetTiposVia();

                BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                    _controlCargado = true;
                }));
            }
            catch (Exception ex) {
                // ignored
            }
        }

        private void RellenaDatos() {
            var listado = new List<TipoVia>();
            Items.Clear();

            if (_mostrarTodos) {
                listado.Add(new TipoVia {
                    Id = "",
                    Nombre = _textoTodos
                });
            }

            listado.AddRange(_tiposVia);
            int itemCont = 0;

            foreach (TipoVia item in listado.OrderBy(t => t.Nombre)) {
                Items.Add(item);
                itemCont++;
            }

            // An empty id gives way to a pending INE code; otherwise the INE branch runs only after
            // setItemId finds no match and sets the id to null.
            if (_selectedId != null && (_selectedId != "" || string.IsNullOrEmpty(_selectedIne))) {
                foreach (TipoVia item in Items) {
                    if (item.Id.Equals(_selectedId)) {
                        SelectedItem = item;
                        // Copies the matched item's INE code so the pair stays consistent.
                        _selectedIne = item.Ine;
                        break;
                    }
                }
            } else if (_selectedIne != null) {
                foreach (TipoVia item in Items) {
                    if (string.Equals(item.Ine, _selectedIne)) {
                        SelectedItem = item;
                        // Copies the matched item's id so the pair stays consistent.
                        _selectedId = item.Id;
                        break;
                    }
                }
            }

            // Both events fire after every fill, whether or not a key matched.
            IdTipoViaChanged?.Invoke(this, new PropertyChangedEventArgs("IdTipoVia"));
            TipoViaINEChanged?.Invoke(this, new PropertyChangedEventArgs("TipoViaINE"));

            onCambio?.Invoke(this, new EventArgs());
        }
        #endregion
        #endregion

        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);

            if (!_controlCargado) return;

            // A null selection sets both keys to null.
            _selectedId = ((TipoVia)SelectedItem)?.Id;
            _selectedIne = ((TipoVia)SelectedItem)?.Ine;

            IdTipoViaChanged?.Invoke(this, new PropertyChangedEventArgs("IdTipoVia"));
            TipoViaINEChanged?.Invoke(this, new PropertyChangedEventArgs("TipoViaINE"));
        }
    }
}
