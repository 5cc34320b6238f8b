using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Combos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ObdeTro.Controles.Combos
{
    public class CboComoNosConocio : GnComboBox
    {
        /// <summary>
        /// Static, so every instance refills from the same list, and a fetch made by one instance
        /// changes what the others show on their next fill.
        /// </summary>
        private static List<ComoNosConociste> _gruposAlumno = new List<ComoNosConociste>();
        /// <summary>
        /// An unauthenticated web client counts as design mode too, so no loading or Value writes
        /// take effect before login.
        /// </summary>
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !WSCliente.AuthHeader.Autentificado;

        public event EventHandler onCambio;

        private static DateTime _fechaUltUpdate;

        private bool _mostrarTodos;
        public bool MostrarTodos
        {
            get => _mostrarTodos;
            set
            {
                // A change made before the data arrives refills from whatever the shared list
                // holds at that moment.
                if (_mostrarTodos != value)
                {
                    _mostrarTodos = value;
                    if (IsDesignMode)
                        return;
                    RellenaDatos();
                }
            }
        }
        public ComoNosConociste Grupo
        {
            get => SelectedItem as ComoNosConociste;
            set
            {
                if (_selectedId != (value?.Id ?? 0))
                    setItemId(value?.Id ?? 0);
            }
        }
        private bool _controlCargado = false;
        int _selectedId;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public int Value
        {
            get => _selectedId;
            set
            {
                if (IsDesignMode)
                    return;

                if (value != _selectedId)
                {
                    _selectedId = value;
                    setItemId(value);
                }
            }
        }
        public CboComoNosConocio() : base()
        {
            Label = "Grupo";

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

        public void setItemId(int id)
        {
            _selectedId = id;
            SelectedItem = Items.Cast<ComoNosConociste>().FirstOrDefault(g => g.Id == id);
        }


        private void cargaDatos()
        {
            if (IsDesignMode)
                return;

            try
            {
                // _fechaUltUpdate starts at DateTime.MinValue, so the first call in the process
                // always fetches. After that, a call 10 seconds after the previous fetch reuses
                // the list and one 40 seconds later reloads it.
                if (_gruposAlumno == null || DateTime.Now - _fechaUltUpdate > new TimeSpan(0, 0, 30))
                {
                    _gruposAlumno = Caches.GetOpcionesComoNosConociste(false);
                    _fechaUltUpdate = DateTime.Now;
                }

                // Items may only be changed on the UI thread, so the fill is queued there. Any
                // exception from the fetch or BeginInvoke is swallowed, which leaves the items as
                // they were and _controlCargado unset.
                BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                    _controlCargado = true;
                }));
            }
            catch (Exception) { }
        }

        private void RellenaDatos()
        {
            int posDefecto = 0;
            int posSeleccionada = -1;
            int pos = 0;

            Items.Clear();
            if (_mostrarTodos)
            {
                Items.Add(new ComoNosConociste() { Id = 0, Nombre = "Todos" });
                pos++;
            }

            foreach (ComoNosConociste grupo in _gruposAlumno.OrderBy(t => t.Orden))
            {
                Items.Add(grupo);
                if (grupo.Id == _selectedId)
                    posSeleccionada = pos;
                if (grupo.Defecto)
                    posDefecto = pos;
                pos++;
            }
            if (_mostrarTodos)
                SelectedIndex = posSeleccionada >= 0 ? posSeleccionada : 0;
            else if (Items.Count > 0)
            {
                // -1 means "not found" here, so an unmatched id falls back to the default, which
                // is 0 when no group is flagged Defecto.
                if (posSeleccionada >= 0)
                    SelectedIndex = posSeleccionada;
                else
                    SelectedIndex = posDefecto;
            }

            // Raised after every fill whatever _controlCargado holds. On refills after loading,
            // the selection change above may already have raised it once.
            onCambio?.Invoke(this, new EventArgs());
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            _selectedId = (SelectedItem as ComoNosConociste)?.Id ?? 0;
            // During the first fill nothing is reported here, because RellenaDatos raises onCambio
            // itself at its end.
            if (_controlCargado)
                onCambio?.Invoke(this, new EventArgs());
        }
    }
}
