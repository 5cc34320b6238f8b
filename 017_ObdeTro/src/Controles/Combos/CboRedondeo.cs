/*
 * A combo box listing the values of the Redondeos enum by their Description text, with the chosen
 * number exposed as the bindable int Value. When the handle is created, a worker thread refills
 * the shared static dictionary under a lock on it. BeginInvoke then runs RellenaDatos on the UI
 * thread, which copies the entries into Items, selects the stored id and raises ValueChanged and
 * onCambio. _controlCargado stays false until then, so the initial selection is not taken as the
 * user's; later picks update Value and raise ValueChanged.
 */
using DatosCompartidos.Modelos.Enums;
using RalriRia.Combos;
using ObdeTro.Extensiones;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ObdeTro.Controles.Combos
{
    public class CboRedondeo : GnComboBox, INotifyPropertyChanged
    {
        #region Variables y Propiedades
        /// <summary>
        /// Static, so every instance clears and refills the same dictionary on its own worker
        /// thread; every access holds a lock on the dictionary.
        /// </summary>
        private static Dictionary<int, string> _redondeos = new Dictionary<int, string>();

        private bool _controlCargado = false;
        /// <summary>
        /// Defaults to 2, so the entry with key 2 is selected on load unless Value was set earlier
        /// or no enum value is 2.
        /// </summary>
        private int _selectedId = 2;

        private bool IsDesignMode { get { return (LicenseManager.UsageMode == LicenseUsageMode.Designtime) || DesignMode || !WSCliente.AuthHeader.Autentificado; } }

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
                // Writes are dropped in the designer and while WSCliente.AuthHeader.Autentificado
                // is false, so Value keeps its default then.
                if (IsDesignMode) { return; }

                if (value != _selectedId)
                {
                    _selectedId = value;
                    setItemId(value);
                }
            }
        }
        #endregion

        public CboRedondeo()
        {
            Label = "Redondeo";
            DisplayMember = "Value";
            ValueMember = "Key";
            Text = "";
        }

        #region Public Interface
        #region events
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        #endregion events
        #endregion Public Interface

        #region Override methods
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode) { return; }
            Task.Run(() =>
            {
                cargaDatos();
            });
        }
        #endregion

        public void setItemId(int id)
        {
            _selectedId = id;
            lock (_redondeos)
            {
                // Read under the lock because a worker from another instance may be clearing the
                // dictionary at the same time.
                SelectedItem = _redondeos.FirstOrDefault(r => r.Key == id);
            }
        }

        private void cargaDatos()
        {
            if (IsDesignMode)
                return;
            try
            {
                lock (_redondeos)
                {
                    // Cleared before the refill because each instance rebuilds the same
                    // dictionary, and Add would throw on a key already there.
                    _redondeos.Clear();
                    Enum.GetValues(typeof(Redondeos)).Cast<Redondeos>().ToList().ForEach(redondeo =>
                    {
                        _redondeos.Add((int)redondeo, redondeo.GetAttributeOfType<System.ComponentModel.DescriptionAttribute>().Description);
                    });
                }

                // Work with Items is passed to the UI thread that owns the control; the handle
                // exists because this started from OnHandleCreated.
                BeginInvoke((Delegate)(Action)(() =>
                {
                    RellenaDatos();
                }));
            }
            catch (Exception e)
            {
            }
        }

        private void RellenaDatos()
        {
            int i = 0;
            Items.Clear();

            lock (_redondeos)
            {
                foreach (var item in _redondeos)
                {
                    Items.Add(item);
                    i++;
                }
            }

            // Items hold copies of the dictionary pairs, so the match compares each key with the
            // stored id; with no match, no SelectedItem is set.
            foreach (KeyValuePair<int, string> p in Items)
            {
                if (p.Key.Equals(_selectedId))
                {
                    SelectedItem = p;
                    break;
                }
            }

            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));

            onCambio?.Invoke(this, new EventArgs());

            _controlCargado = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            if (!_controlCargado)
                return;

            if (SelectedItem == null)
                return;

            _selectedId = ((KeyValuePair<int, string>)SelectedItem).Key;

            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
    }
}
