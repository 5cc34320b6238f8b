/*
 * Combo box for sex that offers two fixed code/label pairs and keeps the chosen code as a string.
 * On handle creation, a background task only posts the item fill to the UI thread. The fill
 * applies any code set earlier through Value, raises ValueChanged and onCambio, and marks the
 * control loaded. After that, user selections update the code and raise ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WSCliente;

namespace ObdeTro.Controles.Combos
{
    public class CboSexo : RalriRia.Combos.GnComboBox, INotifyPropertyChanged
    {
        private bool _controlCargado;
        #region Eventos
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        #endregion

        #region propiedades
        private string _selectedId;

        /// <summary>
        /// Static pairs of code and display text. The keys are what Value stores, and the values
        /// are what the list shows.
        /// </summary>
        private static Dictionary<string, string> _sexos = new Dictionary<string, string>
        {
            { "H", "Hombre" },
            { "M", "Mujer" }
        };
        
        private bool IsDesignMode => LicenseManager.UsageMode ==
                                     LicenseUsageMode.Designtime || DesignMode || !AuthHeader.Autentificado;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string Value
        {
            get
            {
                return _selectedId;
            }
            set
            {
                if (IsDesignMode) return;
                // "V" is stored as "H", so setting "V" and reading Value back gives "H". A null
                // value passes through unchanged.
                if (value != null && value.Equals("V"))
                {
                    value = "H";
                }
                if (value != _selectedId)
                {
                    _selectedId = value;
                    // This may run before the items exist. The fill applies _selectedId again
                    // afterwards.
                    setItemId(value);
                }
            }
        }
        #endregion

        #region constructor
        public CboSexo()
        {
			Label = "Sexo";
            DisplayMember = "Value";
            ValueMember = "Key";
            this.Text = "";
        }
        #endregion

        #region carga
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode) return;
            Task.Run(() =>
            {
                cargaDatos();
            });
        }

        public void setItemId(string id)
        {
            _selectedId = id;
            // For a null or empty id, _selectedId keeps that null or empty value, yet the "H" pair
            // is passed as the selection.
            if (!string.IsNullOrEmpty(_selectedId))
            {
                // A code that is neither key gives a default pair with a null key.
                this.SelectedItem = _sexos.FirstOrDefault(r => r.Key == id);
            }
            else
            {
                // This assigns the "H" KeyValuePair item, like the other branch.
                this.SelectedItem = _sexos.FirstOrDefault(r => r.Key == "H");
            }
        }

        private void cargaDatos()
        {
            // There is nothing to fetch. This method only posts the fill to the UI thread, and a
            // failure there is swallowed.
            if (IsDesignMode) return;
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                }));
            }
            catch (Exception) { }
        }

        private void RellenaDatos()
        {
            int i = 0;
            // Adds the pairs in dictionary order, without clearing Items first.
            foreach (var sexo in _sexos)
            {
                this.Items.Add(sexo);
                i++;
            }

            // Matches by key with Equals. A code that matches neither key leaves the selection as
            // the combo has it.
            if (_selectedId != null)
            {
                foreach (var item in Items)
                {
                    if (((KeyValuePair<string, string>)item).Key.Equals(_selectedId))
                    {
                        this.SelectedItem = item;
                        break;
                    }
                }
            }

            // Raised after the fill whether or not a code matched.
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            if (onCambio != null)
            {
                onCambio(this, new EventArgs());
            }
            _controlCargado = true;
        }
        #endregion

        #region eventos
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Until the fill completes, selection changes, including those caused by adding items,
            // leave _selectedId untouched.
            if (!_controlCargado || SelectedItem == null) return;
            _selectedId = ((KeyValuePair<string, string>)SelectedItem).Key;
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
        #endregion
    }
}
