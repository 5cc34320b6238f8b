/*
 * Keeps four checkboxes of a GnCheckedListBox in step with a four-character Value string and four
 * bool properties, one position per item Id 0 to 3, where '1' marks a checked box. A user click
 * arrives in gnNewCheckedListBox1_ItemChecked, which rebuilds Value from the checked items, raises
 * ValueChanged and then the event for the clicked item. Setting Value goes the other way through
 * setChecked, which sets the bools and the boxes while _settingChecked makes the click handler
 * ignore any ItemChecked raised meanwhile. Each bool setter moves only its own field and box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Listas;
using System.ComponentModel;

namespace ObdeTro.Controles.Listas
{
    public partial class ExencionesPruebas : UserControl, INotifyPropertyChanged
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string Value { get { return _value; } set { if (_value != value) { _value = value; setChecked(); } } }
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        /// <summary>
        /// Four spaces means all four items unchecked, matching the list's starting state.
        /// </summary>
        private string _value = new string(' ', 4);
        /// <summary>
        /// True only while setChecked writes the boxes, so the click handler does not rebuild
        /// _value from a half-updated list.
        /// </summary>
        private bool _settingChecked = false;

        #region Restricciones
        /// <summary>
        /// Each item's Id is both its index in the list and its position in Value; the bool setters
        /// and setChecked rely on this order.
        /// </summary>
        private List<GnCheckedListItem> restricciones = new List<GnCheckedListItem>{
                            new GnCheckedListItem(){ Id = 0, Nombre = "Común"},
                            new GnCheckedListItem(){ Id = 1, Nombre = "Específico"},
                            new GnCheckedListItem(){ Id = 2, Nombre = "Maniobras"},
                            new GnCheckedListItem(){ Id = 3, Nombre = "Circulación"}
                    };

        private bool _teoricoComun = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool TeoricoComun { get { return _teoricoComun; } set { if (_teoricoComun != value) { _teoricoComun = value; gnNewCheckedListBox1.SetItemChecked(0, value); } } }

        private bool _especifico = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool Especifico { get { return _especifico; } set { if (_especifico != value) { _especifico = value; gnNewCheckedListBox1.SetItemChecked(1, value); } } }

        private bool _destreza = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool Destreza { get { return _destreza; } set { if (_destreza != value) { _destreza = value; gnNewCheckedListBox1.SetItemChecked(2, value); } } }

        private bool _circulacion = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool Circulacion { get { return _circulacion; } set { if (_circulacion != value) { _circulacion = value; gnNewCheckedListBox1.SetItemChecked(3, value); } } }
        #endregion

        #region Eventos
        public event EventHandler TeoricoComunChanged;
        public event EventHandler EspecificoChanged;
        public event EventHandler DestrezaChanged;
        public event EventHandler CirculacionChanged;
        #endregion

        public ExencionesPruebas()
        {
            InitializeComponent();
            // Items must be loaded before any SetItemChecked by index, including one coming from a
            // later Value assignment.
            gnNewCheckedListBox1.SetItems(restricciones);
        }

        private void gnNewCheckedListBox1_ItemChecked(object sender, GnCheckedListItem e)
        {
            // Skips checks made by setChecked, which has already set _value and the fields itself.
            if (_settingChecked)
                return;

            // Rebuilt from scratch, one character per Id in order: with items 0 and 2 checked the
            // result is "1 1 ".
            _value = "";
            var items = gnNewCheckedListBox1.GetCheckedsItems();
            _value += items.Any(i => i.Id.Equals(0)) ? "1" : " ";
            _value += items.Any(i => i.Id.Equals(1)) ? "1" : " ";
            _value += items.Any(i => i.Id.Equals(2)) ? "1" : " ";
            _value += items.Any(i => i.Id.Equals(3)) ? "1" : " ";

            // Raised once _value is complete but before the matching bool field below is updated,
            // so a ValueChanged handler may still read the old bool.
            ValueChanged?.Invoke(this, EventArgs.Empty);


            // The Id is compared as text, so an Id whose ToString is not "0" to "3" updates no
            // field and raises no item event.
            switch (e.Id.ToString())
            {
                case "0": 
                    _teoricoComun = e.Checked;
                    // The args are PropertyChangedEventArgs passed as EventArgs, so a subscriber
                    // can cast them to read the property name.
                    TeoricoComunChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TeoricoComun)));
                    break;
                case "1": _especifico = e.Checked; EspecificoChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Especifico)));
                    break;
                case "2": _destreza = e.Checked; DestrezaChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Destreza)));
                    break;
                case "3": _circulacion = e.Checked; CirculacionChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Circulacion)));
                    break;
            }
        }


        private void setChecked()
        {
            _settingChecked = true;

            // A null Value is stored as "", which leaves every box unchecked.
            if (_value == null)
                _value = "";

            
            // Positions past the end, and any character other than '1', read as unchecked: "1"
            // sets only TeoricoComun, while "1  1" sets TeoricoComun and Circulacion.
            _teoricoComun = _value.Length > 0 && _value[0] == '1';
            _especifico = _value.Length > 1 && _value[1] == '1';
            _destreza = _value.Length > 2 && _value[2] == '1';
            _circulacion = _value.Length > 3 && _value[3] == '1';
            // All four boxes are written, not only the changed ones, and no per-item Changed event
            // is raised on this path.
            gnNewCheckedListBox1.SetItemChecked(0, _teoricoComun);
            gnNewCheckedListBox1.SetItemChecked(1, _especifico);
            gnNewCheckedListBox1.SetItemChecked(2, _destreza);
            gnNewCheckedListBox1.SetItemChecked(3, _circulacion);

            _settingChecked = false;
            
        }

    }
}
