/*
 * Shows a combo box of invoice series, filtered by sale or purchase mode and optionally by invoice
 * type. The list is read from the shared cache on a background task once the handle exists, and
 * the combo is filled on the UI thread with BeginInvoke. The series list is static, so all
 * instances share the last list read, and Serie searches that list by the stored id. When no id
 * has been chosen, the fill takes the active section's default series for the mode. ModoFactura
 * and TipoFactura refill the items after the load, while MostrarTodos only shows its id-0 entry on
 * the next fill. ValueChanged and onCambio fire after each fill and on each selection change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using static DatosCompartidos.Modelos.Factura;
using WSCliente;

namespace ObdeTro.Controles.Combos {
    public class CboSeriesFactura : RalriRia.Combos.GnComboBox, INotifyPropertyChanged {
        #region Clases para el datasource
        /// <summary>
        /// Shared by every instance. Each control's load overwrites it, and Serie or a refill on
        /// any instance uses the latest list.
        /// </summary>
        private static List<SerieFactura> _series;
        private static DateTime _fechaUltUpdate;
        #endregion
        #region Datos propios del componente
        private bool _controlCargado;
        #endregion
        #region Eventos declarados
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        #endregion
        #region Propiedades propias
        /// <summary>
        /// Defaults to sales. It decides which series are listed and which section default is used
        /// when no id is set.
        /// </summary>
        ModoFacturaEnum _modoFactura = ModoFacturaEnum.Venta;
        private int _selectedId;
        private bool _mostrarTodos;
        /// <summary>
        /// Null means any invoice type; a value keeps only the series of that type.
        /// </summary>
        private TipoFacturaEnum? _tipoFactura;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public new int Value {
            get { return _selectedId; }
            set {
                if (IsDesignMode) return;

                if (value != _selectedId) {
                    _selectedId = value;
                    setItemId(value);
                }
            }
        }
        /// <summary>
        /// Searches the full shared list rather than Items, so it can return a series that the
        /// current filters hide from the combo. It gives null when no series has the stored id.
        /// </summary>
        public SerieFactura Serie {
            get {
                return _series.FirstOrDefault(s => s.Id == _selectedId);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public ModoFacturaEnum ModoFactura {
            get { return _modoFactura; }
            set {
                // A change after the load refills the combo. Because _selectedId is kept, the
                // series is reselected only if it still passes the new filter.
                if (value != _modoFactura) {
                    _modoFactura = value;

                    if (IsDesignMode || !_controlCargado) return;
                    RellenaDatos();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public TipoFacturaEnum? TipoFactura {
            get { return _tipoFactura; }
            set {
                if (value != _tipoFactura) {
                    _tipoFactura = value;

                    if (IsDesignMode || !_controlCargado) return;
                    RellenaDatos();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public bool MostrarTodos {
            get { return _mostrarTodos; }
            set {
                if (value != _mostrarTodos) {
                    _mostrarTodos = value;

                    if (IsDesignMode || !_controlCargado) return;
                }
            }
        }

        #endregion

        /// <summary>
        /// True at design time or without an authenticated session. In either case nothing loads
        /// and Value assignments are dropped.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
                                     DesignMode || !AuthHeader.Autentificado;

        public CboSeriesFactura() {
            //Etiqueta x defecto
            Label = "Serie de factura";

            //Columna que deseamos mostrar por defecto
            DisplayMember = "Nombre";

            //Id del valor seleccionado
            ValueMember = "Id";
        }

        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);

            if (IsDesignMode) return;

            Task.Run(() => {
                cargaDatos();
            });
        }

        #region Metodos publicos
        public void setItemId(int id) {
            _selectedId = id;
            // Items are added directly rather than bound, so DataSource is usually null and the id
            // is looked up in Items; before the load it is only stored for the next RellenaDatos.
            if (DataSource != null) {
                SelectedItem = ((List<SerieFactura>)DataSource).FirstOrDefault(i => i.Id == id);
            } else {
                // An id that is not in Items leaves the current selection unchanged, although
                // _selectedId already holds the new id, so Value and the visible item can differ.
                SerieFactura encontrado = Items.Cast<SerieFactura>().FirstOrDefault(i => i.Id == id);
                if (encontrado != null) SelectedItem = encontrado;
            }
        }
        #endregion

        #region Metodos privados
        #region Carga de datos
        /// <summary>
        /// Exceptions from the cache read are swallowed. The combo then stays empty with
        /// _controlCargado false, so filter changes only store their values.
        /// </summary>
        private void cargaDatos() {
            if (IsDesignMode) return;

            try {
                _series = Caches.GetSeriesFactura();

                BeginInvoke(new Action(() => {
                    RellenaDatos();
                }));
            } catch (Exception) {
                // ignored
            }
        }

        private void RellenaDatos() {
            int itemCont = 0;

            Items.Clear();

            if (_mostrarTodos) {
                // Made-up entry with id 0 that carries the current filters and the active section.
                // A stored id of 0 is replaced by the section default below, so the fill never
                // reselects this entry itself.
                Items.Add(new SerieFactura {
                    Id = 0,
                    Nombre = "Todos",
                    Modo = _modoFactura,
                    TipoFactura = _tipoFactura,
                    Activo = true,
                    Seccion = Aplicacion.SeccionActiva.Id
                });
                itemCont++;
            }

            foreach (SerieFactura item in _series.OrderBy(t => t.Nombre).Where(t => t.Modo == _modoFactura)) {
                // When a type is set, series with a different type are skipped, including those
                // whose type is null.
                if (_tipoFactura != null && item.TipoFactura != _tipoFactura) continue;
                Items.Add(item);
                itemCont++;
            }

            if (_series != null) {
                // An unset id takes the active section's default for the mode, for example
                // IdSerieFacturaVenta in Venta mode. That value becomes what Value returns, even
                // if the filters hide that series.
                if (_selectedId == 0) {
                    if (_modoFactura == ModoFacturaEnum.Venta)
                        _selectedId = Aplicacion.SeccionActiva.IdSerieFacturaVenta;
                    else
                        _selectedId = Aplicacion.SeccionActiva.IdSerieFacturaCompra;
                }

                // An id of 0 or below selects nothing.
                if (_selectedId > 0)
                {
                    foreach (SerieFactura item in Items)
                    {
                        if (item.Id == _selectedId)
                        {
                            SelectedItem = item;
                            break;
                        }
                    }
                }
                // Raised on each fill, even when nothing was selected.
                ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
                onCambio?.Invoke(this, new EventArgs());
                // Set last, so on the first fill the reselection above does not run the update in
                // OnSelectedIndexChanged.
                _controlCargado = true;
            }
        }
        #endregion
        #endregion
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);

            if (!_controlCargado) return;
            _selectedId = ((SerieFactura)SelectedItem).Id;
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            // onCambio is raised here as well, with PropertyChangedEventArgs passed as its
            // EventArgs.
            onCambio?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
    }
}
