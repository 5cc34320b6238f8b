/*
 * Keeps an integer in step with a numeric text box that starts at 1 with a minimum of 1, and
 * raises Cambio with the new number when the box's text or value changes or when SetValor is
 * called.
 */
using RalriRia.TextBoxes;
using System;
using System.Windows.Forms;

namespace ValdaRio.Alumnos.Vales
{
    public partial class CantidadVales : RalriRia.Formularios.GnControlBase
    {
        private int _valor;

        public event EventHandler<int> Cambio;

        public int Valor
        {
            get => _valor;
            // Setting Valor writes only the field and the box's text; it does not call Cambio
            // itself.
            set { _valor = value; gnTextBox1.Text = _valor.ToString(); }
        }

        public CantidadVales()
        {
            InitializeComponent();
            gnTextBox1.Dock = DockStyle.Fill;
            gnTextBox1.TextChanged += GnTextBox1_TextChanged;
        }

        private void GnTextBox1_TextChanged(object sender, EventArgs e)
        {
            SetValor(Convert.ToInt32(gnTextBox1.Value));
        }

        /// <summary>
        /// Cambio receives the argument as passed, after the box's Value and Text have been set to
        /// it.
        /// </summary>
        public void SetValor(int valor)
        {
            _valor = valor;
            gnTextBox1.Value = _valor;
            gnTextBox1.Text = _valor.ToString();
            Cambio?.Invoke(this, valor);
        }

        private void gnTextBox1_ValueChanged(object sender, EventArgs e)
        {
            SetValor(Convert.ToInt32(gnTextBox1.Value));
        }
    }
}
