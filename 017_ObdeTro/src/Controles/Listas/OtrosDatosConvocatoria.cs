/*
 * Shows five fixed options as a checked list and mirrors their state in Value, a five-character
 * string where position N is '1' when the item with Id N is checked and a space otherwise. Setting
 * Value pushes the string into the list through setChecked. A user check rebuilds the string from
 * the checked items and raises ValueChanged.
 */
using RalriRia.Clases;
using RalriRia.Listas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObdeTro.Controles.Listas
{
    public class OtrosDatosConvocatoria : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        /// <summary>
        /// Each Id is the position of its flag in Value, and setChecked passes 0 to 4 to
        /// SetItemChecked, so the order and the Ids must stay matched.
        /// </summary>
        private List<GnCheckedListItem> _items = new List<GnCheckedListItem>()
        {
            new GnCheckedListItem() { Id = 0, Nombre = "Extranjero" },
            new GnCheckedListItem() { Id = 1, Nombre = "Certificado de experiencia" },
            new GnCheckedListItem() { Id = 2, Nombre = "Certificado de aptitud profesional" },
            new GnCheckedListItem() { Id = 3, Nombre = "No apto para la autoescuela" },
            new GnCheckedListItem() { Id = 4, Nombre = "Teórico oral" },
        };
        /// <summary>
        /// Five spaces mean that no option is checked.
        /// </summary>
        private string _value = new string(' ', 5);

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string Value
        {
            get { return _value; }
            set
            {
                // Assigning Value never raises ValueChanged; only a check made in the list does.
                if (_value != value)
                {
                    _value = value;

                    setChecked();
                }
            }
        }


        public OtrosDatosConvocatoria()
        {
            InitializeComponent();
            gnNewCheckedListBox1.SetItems(_items);
        }

        /// <summary>
        /// This is true only while setChecked updates the list.
        /// </summary>
        private bool _settingChecked;
        private void gnNewCheckedListBox1_ItemChecked(object sender, GnCheckedListItem e)
        {
            // Stops the list updates made by setChecked from rebuilding _value and raising
            // ValueChanged partway through.
            if (_settingChecked) return;
            _value = "";
            var list = gnNewCheckedListBox1.GetCheckedsItems();
            // For example, if Ids 1 and 4 are checked, the result is " 1  1".
            _value += list.Any(i => i.Id.Equals(0)) ? "1" : " " ;
            _value += list.Any(i => i.Id.Equals(1)) ? "1" : " ";
            _value += list.Any(i => i.Id.Equals(2)) ? "1" : " ";
            _value += list.Any(i => i.Id.Equals(3)) ? "1" : " ";
            _value += list.Any(i => i.Id.Equals(4)) ? "1" : " ";

            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void setChecked()
        {
            _settingChecked = true;
            // A null value unchecks every item, and a short string unchecks the positions it
            // lacks, so "1" checks only item 0.
            if (_value == null) _value = "";
            gnNewCheckedListBox1.SetItemChecked(0, _value.Length > 0 && _value[0] == '1');
            gnNewCheckedListBox1.SetItemChecked(1, _value.Length > 1 && _value[1] == '1');
            gnNewCheckedListBox1.SetItemChecked(2, _value.Length > 2 && _value[2] == '1');
            gnNewCheckedListBox1.SetItemChecked(3, _value.Length > 3 && _value[3] == '1');
            gnNewCheckedListBox1.SetItemChecked(4, _value.Length > 4 && _value[4] == '1');
            _settingChecked = false;
        }

        private IContainer components;
        private GnCheckedListBox gnNewCheckedListBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gnNewCheckedListBox1 = new GnCheckedListBox();
            this.SuspendLayout();
            // 
            // gnNewCheckedListBox1
            // 
            this.gnNewCheckedListBox1.AutoScroll = true;
            this.gnNewCheckedListBox1.BorderStyle = BorderStyle.FixedSingle;
            this.gnNewCheckedListBox1.Dock = DockStyle.Fill;
            this.gnNewCheckedListBox1.Location = new Point(0, 0);
            this.gnNewCheckedListBox1.Margin = new Padding(4);
            this.gnNewCheckedListBox1.Name = "gnNewCheckedListBox1";
            this.gnNewCheckedListBox1.Size = new Size(150, 150);
            this.gnNewCheckedListBox1.TabIndex = 0;
            this.gnNewCheckedListBox1.TipoColorFondo = TipoColorFondo.Normal;
            this.gnNewCheckedListBox1.UseGradient = false;
            this.gnNewCheckedListBox1.ItemChecked += new EventHandler<GnCheckedListItem>(this.gnNewCheckedListBox1_ItemChecked);
            // 
            // OtrosDatosConvocatoria
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gnNewCheckedListBox1);
            this.Name = "Restricciones";
            this.ResumeLayout(false);
        }
    }
}
