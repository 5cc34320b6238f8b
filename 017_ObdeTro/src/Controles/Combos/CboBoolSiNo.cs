/*
 * A combo box for picking a boolean shown as "No" or "Si", exposed as the bindable Value. When the
 * handle is created, loading moves to a worker thread and comes back to the UI thread through
 * BeginInvoke. There RellenaDatos fills the list, selects the stored value and raises ValueChanged
 * and onCambio. Until that load finishes, _controlCargado stops selection changes from overwriting
 * the stored value. After it, each user pick updates the value and raises ValueChanged.
 */
using DatosCompartidos.Modelos.Enums;
using RalriRia.Combos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ObdeTro.Controles.Combos
{
    public class CboBoolSiNo : GnComboBox, INotifyPropertyChanged
    {
        #region Variables y Propiedades
        /// <summary>
        /// Shared by every instance and never changed; each entry goes into Items as a
        /// KeyValuePair, so DisplayMember "Value" shows the text and ValueMember "Key" the bool.
        /// </summary>
        private static Dictionary<bool, string> _valores = new Dictionary<bool, string>()
        { { false, "No" }, { true, "Si" }};
        
        private bool _controlCargado = false;
        private bool _selectedValue = false;

        /// <summary>
        /// True in the designer and also at run time while WSCliente.AuthHeader.Autentificado is
        /// false; in both cases Value ignores writes and nothing is loaded.
        /// </summary>
        private bool IsDesignMode { get { return (LicenseManager.UsageMode == LicenseUsageMode.Designtime) || DesignMode || !WSCliente.AuthHeader.Autentificado; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool Value
        {
            get
            {
                return _selectedValue;
            }
            set
            {
                if (IsDesignMode) { return; }

                // Equal writes do nothing. A new value is stored even before the list is loaded,
                // and RellenaDatos selects it later.
                if (value != _selectedValue)
                {
                    _selectedValue = value;
                    setItemId(value);
                }
            }
        }
        #endregion

        public CboBoolSiNo()
        {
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

        public void setItemId(bool id)
        {
            _selectedValue = id;
            // KeyValuePair compares by key and text, so the pair taken from _valores matches the
            // copy held in Items.
            SelectedItem = _valores.FirstOrDefault(r => r.Key == id);
        }

        private void cargaDatos()
        {
            if (IsDesignMode)
                return;
            try
            {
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

            foreach (var item in _valores)
            {
                Items.Add(item);
                i++;
            }

            foreach (KeyValuePair<bool, string> p in Items)
            {
                if (p.Key.Equals(_selectedValue))
                {
                    SelectedItem = p;
                    break;
                }
            }

            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));

            onCambio?.Invoke(this, new EventArgs());

            // Set last so the SelectedItem change above is ignored by OnSelectedIndexChanged
            // instead of rewriting _selectedValue.
            _controlCargado = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            if (!_controlCargado)
                return;

            // With no selection the stored value is kept as it is.
            if (SelectedItem == null)
                return;

            _selectedValue = ((KeyValuePair<bool, string>)SelectedItem).Key;

            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
    }
}
