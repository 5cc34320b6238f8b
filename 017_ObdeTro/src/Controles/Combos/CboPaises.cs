/*
 * Shows a combo box of countries, read from the shared cache on a background task once the handle
 * exists and filled on the UI thread through BeginInvoke. A selection can be requested before the
 * load either by numeric id (Value, setItemId) or by Alpha3 code; the fill uses a pending Alpha3
 * code first and falls back to the id. After the load, each selection change rewrites _selectedId
 * and _alpha3 from the chosen country and raises Alpha3Changed. DisplayMember and ValueMember are
 * hidden and cannot be set from outside, which keeps the columns chosen in the constructor.
 * Nothing loads at design time or without an authenticated session.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using WSCliente;
using System.Collections.Generic;

namespace ObdeTro.Controles.Combos {
    public class CboPaises : RalriRia.Combos.GnComboBox, INotifyPropertyChanged {
        #region Declaracion de variables
        /// <summary>
        /// Cached country list. After the load, the Alpha3 setter searches this list directly
        /// rather than Items.
        /// </summary>
        private List<Pais> _paises;
        #endregion

        #region Datos propios del componente
        /// <summary>
        /// Numeric id that was requested or selected. Zero means none, since the fill only
        /// reselects ids above zero.
        /// </summary>
        private int _selectedId;
        /// <summary>
        /// Alpha3 code that was requested or selected. When it is not null, the fill uses it
        /// instead of _selectedId.
        /// </summary>
        private string _alpha3;
        private bool _controlCargado;
        #endregion

        #region Eventos declarados
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler Alpha3Changed;
        #endregion

        #region Propiedades propias
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !AuthHeader.Autentificado;

        /// <summary>
        /// The getter reads the selected item and gives 0 when nothing is selected, while the
        /// setter compares against the stored id. So before the load, Value reads 0 even after an
        /// assignment.
        /// </summary>
        public new int Value {
            get {
                if (SelectedItem == null) return 0;
                return ((Pais)SelectedItem).Id;
            }
            set {
                if (IsDesignMode) return;

                if (value != _selectedId) {
                    setItemId(value);
                }
            }
        }

        [Description("Permite seleccionar un elemento por la clave Alpha3")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string Alpha3 {
            get { return _alpha3; }
            set {
                if (IsDesignMode) return;

                // Before the load the code is only stored for the fill. After it, a code that
                // differs from the current item's code is looked up in the full list, and a code
                // not found gives null and clears the selection.
                if (_alpha3 != value) {
                    _alpha3 = value;
                    if (!_controlCargado) return;
                    if (value == null) {
                        // Selecting index 0 raises OnSelectedIndexChanged, which replaces the null
                        // just stored with the first country's code.
                        SelectedIndex = 0;
                    } else if (SelectedItem == null || !((Pais)SelectedItem).Alpha3.Equals(value)) {
                        Pais pais = _paises.FirstOrDefault(p => p.Alpha3 == value);
                        // A null pais clears the selection. OnSelectedIndexChanged then sets
                        // _selectedId to 0 and _alpha3 to its fallback literal, so the unmatched
                        // code is not kept.
                        SelectedItem = pais;
                    }
                }
            }
        }

        /// <summary>
        /// Hidden from the designer and given a private setter, so code outside the class cannot
        /// change the column names set in the constructor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new string DisplayMember {
            get => base.DisplayMember;
            private set => base.DisplayMember = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new string ValueMember {
            get => base.ValueMember;
            private set => base.ValueMember = value;
        }
        #endregion
        public CboPaises() {
            //Etiqueta x defecto
            Label = "Pais";

            //Columna que deseamos mostrar por defecto
            base.DisplayMember = "Nombre";

            //Id del valor seleccionado
            base.ValueMember = "Id";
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
        /// Stores the id for the fill and, once items exist, selects the match. An id that is not
        /// in Items clears the selection; after the load this goes through OnSelectedIndexChanged,
        /// which resets _selectedId to 0.
        /// </summary>
        public void setItemId(int id) {
            _selectedId = id;
            if (Items.Count > 0) {
                SelectedItem = Items.Cast<Pais>().FirstOrDefault(i => i.Id.Equals(id));
            }
        }
        #endregion

        #region Metodos privados
        #region Carga de datos
        /// <summary>
        /// Here the whole fill is written inline in the posted action, so it runs once per load.
        /// Exceptions from the cache call are swallowed and leave the combo empty and unloaded.
        /// </summary>
        private void cargaDatos() {
            if (IsDesignMode) return;

            try
            {
                this._paises = Caches.getPaises();

                BeginInvoke(new Action(() =>
                {
                    Items.Clear();
                    int itemCont = 0;

                    // Null entries are ordered as Orden 0 and then skipped, so Items holds only
                    // real countries.
                    foreach (Pais item in _paises.OrderBy(t => t?.Orden ?? 0))
                    {
                        if (item != null)
                        {
                            Items.Add(item);
                            itemCont++;
                        }
                    }

                    if (_alpha3 != null)
                    {
                        // Countries without an Alpha3 code never match, since the codes are
                        // compared with the string equality operator.
                        var pais = Items.Cast<Pais>().FirstOrDefault(p => p.Alpha3 == _alpha3);
                        if (pais != null)
                        {
                            SelectedItem = pais;
                        }
                    }
                    else if (_selectedId > 0)
                    {
                        // Reached only when no Alpha3 code is pending. A positive stored id is
                        // matched against Items.
                        foreach (Pais item in Items)
                        {
                            if (item.Id.Equals(_selectedId))
                            {
                                SelectedItem = item;
                                break;
                            }
                        }
                    }

                    // Raised after every load, even when nothing was selected.
                    Alpha3Changed?.Invoke(this, new PropertyChangedEventArgs("Alpha3"));
                    onCambio?.Invoke(this, new EventArgs());
                    // Set last, so the SelectedItem assignments above do not go through the update
                    // in OnSelectedIndexChanged.
                    _controlCargado = true;
                }));
            } catch (Exception ex) {
                // ignored
            }
        }
        #endregion
        #endregion

        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            if (!_controlCargado) return;
            // With nothing selected, the id becomes 0 and the code falls back to the literal
            // below. After a cleared selection, Alpha3 therefore reads that fixed code rather than
            // null.
            _selectedId = ((Pais)SelectedItem)?.Id ?? 0;
            _alpha3 = ((Pais)SelectedItem)?.Alpha3 ?? "ESP";
            Alpha3Changed?.Invoke(this, new PropertyChangedEventArgs("Alpha3"));
        }
    }
}
