/*
 * Wraps a single numeric text box in a user control that exposes an integer Value kept between 0
 * and Maximum. KeyDown filters typing so only digits and a few editing keys reach the box. Each
 * text change then runs MaxMin, which rewrites out-of-range text, and raises ValueChanged. Value
 * reads and writes the box's text directly, so the text box is the only place the number is
 * stored.
 */
namespace ObdeTro
{
    public class GNumericUpDown : RalriRia.Formularios.GnControlBase
    {
        private System.ComponentModel.IContainer components = null;
        private RalriRia.TextBoxes.GnTextBoxNumerico textValue;

        public GNumericUpDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writing Value sets the text, which can trigger the TextChanged handler (clamping and
        /// raising ValueChanged), and then raises ValueChanged itself, so a listener may see two
        /// notifications for one assignment.
        /// </summary>
        public int Value
        {
            get
            {
                return ObdeTro.Comun.StrToInt(this.textValue.Text, 0);
            }
            set
            {
                this.textValue.Text = value.ToString();
                System.EventArgs lea = new System.EventArgs();
                if (!base.DesignMode)
                {
                    ValueChanged?.Invoke(this, lea);
                }
            }
        }

        private int _maximum = 100;

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("Define el valor máximo permitido.")]
        public int Maximum
        {
            get { return _maximum; }
            set
            {
                // Negative values are ignored and the old maximum stays. A lower maximum clamps
                // the current value through the Value setter, e.g. Value 150 with Maximum set to
                // 120 becomes 120.
                if (value >= 0)
                {
                    _maximum = value;
                    if (this.Value > _maximum)
                    {
                        this.Value = _maximum;
                    }
                }
            }
        }


        public event System.EventHandler ValueChanged;

        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {       
            MaxMin();
            if (!base.DesignMode)
            {
                ValueChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Forces the text into the range 0 to Maximum. Called whenever the text changes.
        /// </summary>
        private void MaxMin()
        {
            // Rewriting Text here re-enters textBox1_TextChanged, and that nested pass finds the
            // value in range; e.g. typing 250 with Maximum 100 leaves "100" in the box.
            if (this.Value < 0)
            {
                textValue.Text = "0";
            }
            if (this.Value > _maximum)
            {
                textValue.Text = _maximum.ToString();
            }
        }

        private void textValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 8)
            {
                return;
            }
            if (e.KeyValue == 46)
            {
                return;
            }
            if (e.KeyValue == 39)
            {
                return;
            }
            if (e.KeyValue == 37)
            {
                return;
            }
            // Apart from the editing and arrow keys above, only numeric keypad digits and
            // unshifted top-row digit keys get through.
            if (((e.KeyValue < 96) || (e.KeyValue > 105)) && (e.Shift || (e.KeyValue < 48) || (e.KeyValue > 57)))
            {
                // Suppressing the key press keeps the character out of the box entirely, so MaxMin
                // never has to deal with it.
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void GNumericUpDown_VisibleChanged(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textValue = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.SuspendLayout();
            this.textValue.AcceptsReturn = false;
            this.textValue.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textValue.HideSelection = true;
            this.textValue.Label = null;
            this.textValue.Location = new System.Drawing.Point(3, 30);
            this.textValue.Maximo = int.MaxValue;
            this.textValue.MaxLength = 32767;
            this.textValue.Minimo = int.MinValue;
            this.textValue.MostrarBotones = true;
            this.textValue.Name = "textValue";
            this.textValue.PasswordChar = '\0';
            this.textValue.ReadOnly = false;
            this.textValue.Requerido = false;
            this.textValue.SelectionLength = 0;
            this.textValue.SelectionStart = 0;
            this.textValue.Size = new System.Drawing.Size(88, 20);
            this.textValue.TabIndex = 16;
            this.textValue.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
            this.textValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textValue.Value = 0;
            this.textValue.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textValue_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.textValue);
            this.Name = "GNumericUpDown";
            this.Size = new System.Drawing.Size(94, 80);
            this.VisibleChanged += new System.EventHandler(this.GNumericUpDown_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
