/*
 * Wraps a single toggle in a fixed-size user control and exposes its state as the bindable string
 * Value, "7" when on and "N" when off.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalriRia.Botones;
using RalriRia.Clases;
using RalriRia.Paneles;

namespace ValdaRio.Examenes.AUESfolder.ControlesSolicitud
{
    public partial class ToggleButtonCambioMarchas : UserControl
    {
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public ToggleButtonCambioMarchas()
        {
            InitializeComponent();
            SetStyle(ControlStyles.FixedHeight, true);
            SetStyle(ControlStyles.FixedWidth, true);
        }

        private string _value = "N";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Setting the same value does nothing. Null or empty becomes "N", unchecks the
                // toggle and raises CheckedChanged. "7" checks the toggle and any other text
                // unchecks it; if the inner toggle then raises its own CheckedChanged, the handler
                // below rewrites _value to "7" or "N".
                if (_value != (value))
                {
                    _value = value;
                    if (string.IsNullOrEmpty(_value))
                    {
                        _value = "N";
                        gnToggleButtonLabel1.Checked = false;
                        CheckedChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
                    }
                    else
                    {
                        if(_value == "7")
                        {
                            gnToggleButtonLabel1.Checked = true;
                        }
                        else
                        {
                            gnToggleButtonLabel1.Checked = false;
                        }
                    }
                }
            }
        }

        private void gnToggleButtonLabel1_CheckedChanged(object sender, EventArgs e)
        {
            _value = gnToggleButtonLabel1.Checked ? "7" : "N";
            // Subscribers receive PropertyChangedEventArgs that name Value, so they can cast the
            // args to see which property changed.
            CheckedChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
        }

        private void gnToggleButtonLabel1_CheckStateChanged(object sender, EventArgs e)
        {
            // Passes on the inner toggle as sender, not this control.
            CheckStateChanged?.Invoke(sender, EventArgs.Empty);
        }
    }
}
