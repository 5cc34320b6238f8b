/*
 * Fills a tariff combo box from a tariff list that all instances share, guarded by _lockTarifas.
 * Each tariff is kept or dropped by whether it is active and whether it appears in the user's
 * enabled tariffs. OnHandleCreated fetches both lists in parallel but waits for them on the UI
 * thread, then sets _datosCargados, fills the items and sets _controlCargado; setter calls made
 * earlier only store their values. The selection is held in three places kept in step:
 * _selectedId, _tarifaSeleccionada and the combo's SelectedItem. A tariff that is not among the
 * items can still be shown as text through Tarifa.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Combos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace ObdeTro.Controles.Combos
{
    public class CboTarifas : GnComboBox, System.ComponentModel.INotifyPropertyChanged
    {
        public event EventHandler onCambio;
        public event EventHandler dropDown;
        public new event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler IdTarifaChanged;

        /// <summary>
        /// One lock for the static list, taken by the fetch and by every reader, so a fetch by
        /// another instance cannot replace the list in the middle of a lookup or a fill.
        /// </summary>
        private static object _lockTarifas = new object();
        private static List<Tarifa> _tarifas = new List<Tarifa>();
        /// <summary>
        /// Tariffs enabled for the user. Null makes the SoloPermitidas filter reject every tariff.
        /// </summary>
        private List<Tarifa> _tarifasUsuario;
        private Tarifa _tarifaSeleccionada;
        private int _selectedId = -1;
        private bool _soloActivos = true;
        private bool _soloPermitidas = true;
        private bool _mostrarTodos;
        private bool _datosCargados;
        private bool _controlCargado = false;

        /// <summary>
        /// An unauthenticated web client counts as design mode, so no load starts and setters
        /// ignore writes.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !WSCliente.AuthHeader.Autentificado;


        public bool MostrarTodos
        {
            get => _mostrarTodos;
            set
            {
                if (_mostrarTodos != value)
                {
                    _mostrarTodos = value;
                    if (IsDesignMode || !_datosCargados)
                        return;
                    RellenaDatos();
                }
            }
        }
        [Description("Mostrar solo las tarifas activas")]
        public bool SoloActivos
        {
            get => _soloActivos;
            set
            {
                if (IsDesignMode)
                    return;

                if (value != _soloActivos)
                {
                    _soloActivos = value;
                    // Turning this filter on also fetches the user's tariffs again, synchronously
                    // on the calling thread. That list is what the SoloPermitidas filter checks.
                    if (_soloActivos)
                        _tarifasUsuario = Caches.getTarifasUsuario(false);
                    if (!_datosCargados)
                        return;
                    RellenaDatos();
                }
            }
        }
        [Description("Mostrar solo las tarifas que se le han activado al usuario")]
        public bool SoloPermitidas
        {
            get => _soloPermitidas;
            set
            {
                if (value != _soloPermitidas)
                {
                    _soloPermitidas = value;
                    if (IsDesignMode || !_datosCargados)
                        return;
                    RellenaDatos();
                }
            }
        }
        [Description("Id de la tarifa")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public int IdTarifa
        {
            get => _selectedId;
            set
            {
                if (IsDesignMode)
                    return;

                if (_selectedId != value)
                {
                    _selectedId = value;
                    // The lookup uses the full shared list, not the filtered items. An id hidden
                    // by the filters therefore still resolves to its tariff, which Tarifa then
                    // shows as text; an unknown id passes null.
                    lock (_lockTarifas)
                    {
                        var tarifa = _tarifas.FirstOrDefault(t => t.Id == value);
                        Tarifa = tarifa;
                    }
                }
            }
        }
        [Description("Rellenar el control con una tarifa concreta, independientemente de si existe en la lista")]
        public Tarifa Tarifa
        {
            // Prefers the shared-list tariff that has _selectedId and otherwise returns the stored
            // one, which is how a tariff set from outside the list is read back.
            get
            {
                lock (_lockTarifas)
                {
                    var tarifa = _tarifas.FirstOrDefault(t => t.Id == _selectedId);
                    if (tarifa != null)
                        return tarifa;
                }
                return _tarifaSeleccionada;
            }
            set
            {
                if (IsDesignMode)
                    return;

                if (_tarifaSeleccionada != value)
                {
                    _tarifaSeleccionada = value;
                    if (_tarifaSeleccionada != null)
                    {
                        _selectedId = _tarifaSeleccionada?.Id ?? 0;
                        // Example: a tariff of Id 30 that no item holds sets _selectedId to 30 and
                        // shows its Nombre as text. No index changes, so onCambio is raised here
                        // directly.
                        var tarifa = Items.Cast<Tarifa>().FirstOrDefault(t => t.Id == _tarifaSeleccionada.Id);
                        if (tarifa != null)
                            SelectedItem = tarifa;
                        else
                        {
                            SelectedValue = _tarifaSeleccionada.Id;
                            Text = _tarifaSeleccionada.Nombre;
                            onCambio?.Invoke(this, System.EventArgs.Empty);
                        }
                    }
                    else
                    {
                        // Clearing selects the first item when there is one. Once the control has
                        // loaded, OnSelectedIndexChanged then stores that item in
                        // _tarifaSeleccionada.
                        if (Items.Count > 0)
                        {
                            SelectedItem = Items[0];
                        }
                        else
                        {
                            _tarifaSeleccionada = null;
                            _selectedId = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hidden, and given a private setter, so the shown property stays the "Nombre" the
        /// constructor sets.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), Bindable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string DisplayMember
        {
            get => base.DisplayMember;
            private set => base.DisplayMember = value;
        }

        public CboTarifas()
        {
            DisplayMember = "Nombre";
            ValueMember = "Id";
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode)
                return;

            // Both fetches run in parallel, but Task.WaitAll blocks the UI thread until both end.
            // A failure in either comes out of WaitAll as an AggregateException before
            // _datosCargados is set.
            var task = new Task(() => { CargaDatos(); });
            var task2 = new Task(() => 
            { 
                _tarifasUsuario = Caches.getTarifasUsuario(false);
            });
            task.Start();
            task2.Start();
            Task.WaitAll(task, task2);

            // _datosCargados must be set before RellenaDatos, which returns at once without it.
            // _controlCargado is set afterwards, so selection changes during the first fill are
            // not handled as user changes.
            _datosCargados = true;
            RellenaDatos();
            _controlCargado = true;
        }
        private void CargaDatos()
        {
            lock (_lockTarifas)
            {
                _tarifas = Caches.getTarifas(false);
            }
        }

        private void RellenaDatos()
        {
            if (IsDesignMode || !_datosCargados)
                return;

            Tarifa puntoEncajado = null;
            Tarifa puntoPorDefecto = null;
            Items.Clear();
            if (_mostrarTodos)
            {
                Items.Add(new Tarifa() { Id = -1, Nombre = "Todos" });
            }
            lock (_lockTarifas)
            {
                // Tariffs keep the shared list's order. Example: with both filters on, an active
                // tariff missing from _tarifasUsuario is skipped, and an inactive tariff is listed
                // only once SoloActivos is off.
                foreach (Tarifa tarifa in _tarifas)
                {
                    if (!_soloActivos || tarifa.Activo)
                    {
                        if (!_soloPermitidas || _tarifasUsuario != null)
                        {
                            if (!_soloPermitidas || _tarifasUsuario.Any(t => t?.Id == tarifa?.Id))
                            {
                                Items.Add(tarifa);
                                if (tarifa.Id.Equals(_selectedId))
                                    puntoEncajado = tarifa;
                                if (tarifa.Defecto)
                                    puntoPorDefecto = tarifa;
                            }
                        }
                    }
                }
            }
            if (_mostrarTodos)
                SelectedIndex = 0;
            else if (Items.Count > 0)
            {
                // A matching stored id wins over the tariff flagged Defecto. Of the flagged
                // tariffs, the last one in list order becomes the default. With neither, the
                // selection is left as the clear left it.
                if (puntoEncajado != null)
                    SeleccionaTarifa(puntoEncajado);

                else if (puntoPorDefecto != null)
                {
                    SeleccionaTarifa(puntoPorDefecto);
                }
            }

            if (_datosCargados)
            {
                try
                {
                    if (_selectedId >= 0)
                    {
                        foreach (var item in Items)
                        {
                            if (item is Tarifa t)
                            {
                                if (t.Id.Equals(_selectedId))
                                {
                                    SelectedItem = item;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception) { }
                onCambio?.Invoke(this, new EventArgs());
            }
        }

        private void SeleccionaTarifa(Tarifa tarifa)
        {
            // SelectedItem is set first, and then the two fields are written directly, because
            // OnSelectedIndexChanged skips its update during the first fill.
            SelectedItem = tarifa;
            _tarifaSeleccionada = tarifa;
            _selectedId = tarifa.Id;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Changes made during the first fill are ignored here, and that fill reports once
            // through onCambio.
            if (!_controlCargado)
                return;

            // Once loaded, every selection change syncs _tarifaSeleccionada and _selectedId to the
            // selected item and raises IdTarifaChanged and onCambio.
            if (_tarifaSeleccionada != (Tarifa)SelectedItem)
            {
                _tarifaSeleccionada = (Tarifa)SelectedItem;
                _selectedId = _tarifaSeleccionada.Id;
            }

            IdTarifaChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("IdTarifa"));
            onCambio?.Invoke(this, new EventArgs());
        }
    }
}
