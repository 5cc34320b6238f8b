/*
 * Ties three checkboxes of a GnCheckedListBox to a three-character Value string and three bool
 * properties, one position per item Id 0 to 2, with '1' meaning checked. A user click goes through
 * gnNewCheckedListBox1_ItemChecked, which rebuilds Value from the checked items, raises
 * ValueChanged and then the clicked item's event. Assigning Value runs setChecked, which works out
 * the Ids to check, sets the bools and hands the Ids to the list in one call while _settingChecked
 * holds off the click handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Listas;
using System.ComponentModel;

namespace ObdeTro.Controles.Listas
{
    public partial class Restricciones : UserControl, INotifyPropertyChanged
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string Value { get { return _value; } set { if (_value != value) { _value = value; setChecked(); } } }
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        /// <summary>
        /// Three spaces, one per item, all unchecked.
        /// </summary>
        private string _value = new string(' ', 3);
        private bool _settingChecked = false;

        #region Restricciones
        /// <summary>
        /// Ids match list index and Value position; setChecked and the bool setters depend on this
        /// order.
        /// </summary>
        private List<GnCheckedListItem> restricciones = new List<GnCheckedListItem>{
                            new GnCheckedListItem(){ Id = 0, Nombre = "Lentes Correctoras"},
                            new GnCheckedListItem(){ Id = 1, Nombre = "Condiciones Restrictivas"},
                            new GnCheckedListItem(){ Id = 2, Nombre = "Validez Limitada"}
                    };

        private bool _lentes = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool Lentes { get { return _lentes; } set { if (_lentes != value) { _lentes = value; gnNewCheckedListBox1.SetItemChecked(0, value); } } }

        private bool _condicionesRestrictivas = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool CondicionesRestrictivas { get { return _condicionesRestrictivas; } set { if (_condicionesRestrictivas != value) { _condicionesRestrictivas = value; gnNewCheckedListBox1.SetItemChecked(1, value); } } }

        private bool _validezLimitada = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool ValidezLimitada { get { return _validezLimitada; } set { if (_validezLimitada != value) { _validezLimitada = value; gnNewCheckedListBox1.SetItemChecked(2, value); } } }
        #endregion

        #region Eventos
        public event EventHandler LentesChanged;
        public event EventHandler CondicionesRestrictivasChanged;
        public event EventHandler ValidezLimitadaChanged;
        #endregion

        public Restricciones()
        {
            InitializeComponent();
            // Must run before anything checks items by index or by Id.
            gnNewCheckedListBox1.SetItems(restricciones);
        }

        private void gnNewCheckedListBox1_ItemChecked(object sender, GnCheckedListItem e)
        {
            // Ignores checks caused by setChecked, which sets _value and the fields directly.
            if (_settingChecked)
                return;

            // One character per Id in order, so only item 1 checked gives " 1 ".
            _value = "";
            var items = gnNewCheckedListBox1.GetCheckedsItems();
            _value += items.Any(i => i.Id.Equals(0)) ? "1" : " ";
            _value += items.Any(i => i.Id.Equals(1)) ? "1" : " ";
            _value += items.Any(i => i.Id.Equals(2)) ? "1" : " ";

            // Fires before the clicked item's bool field is updated below.
            ValueChanged?.Invoke(this, EventArgs.Empty);

            // Matching is on the Id's text; other Ids update nothing and raise no item event.
            switch (e.Id.ToString())
            {
                case "0": 
                    _lentes = e.Checked;
                    // A subscriber can cast the EventArgs to PropertyChangedEventArgs to read the
                    // property name.
                    LentesChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Lentes)));
                    break;
                case "1": _condicionesRestrictivas = e.Checked;
                    CondicionesRestrictivasChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CondicionesRestrictivas)));
                    break;
                case "2": _validezLimitada = e.Checked;
                    ValidezLimitadaChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ValidezLimitada)));
                    break;
            }
        }


        private void setChecked()
        {
            _settingChecked = true;
            // Holds the Ids to check as boxed ints; Contains below still matches them because
            // boxed ints compare by value.
            var nextChecked = new List<object>();

            // Null is treated as "", so every box ends unchecked.
            if (_value == null)
                _value = "";


            // Missing positions and characters other than '1' leave the Id out: "1 1" gives Ids 0
            // and 2, "11" gives 0 and 1.
            if (_value.Length > 0 && _value[0] == '1')
                nextChecked.Add(0);

            if (_value.Length > 1 && _value[1] == '1')
                nextChecked.Add(1);

            if (_value.Length > 2 && _value[2] == '1')
                nextChecked.Add(2);


            _lentes = nextChecked.Contains(0);
            _condicionesRestrictivas = nextChecked.Contains(1);
            _validezLimitada = nextChecked.Contains(2);

            // The whole set of Ids goes to the list in one call instead of box by box.
            gnNewCheckedListBox1.SetCheckedItems(nextChecked, true);

            _settingChecked = false;
            
        }

    }
}
