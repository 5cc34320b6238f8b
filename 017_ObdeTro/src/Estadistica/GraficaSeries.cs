/*
 * Lets the user choose which named series stay enabled. The constructor keeps the caller's name
 * and flag arrays as references, not copies. The Load handler fills the checked list from those
 * arrays. Aceptar writes each tick back into the same flags array, so the caller sees the change,
 * then closes with OK. Entry 0 of both arrays is never listed or changed.
 */
using System;
using System.Windows.Forms;
using RalriRia.Formularios;

namespace ObdeTro.Estadistica
{
    public partial class GraficaSeries : GnFormBase
    {
        public bool[] bSeries = { true };
        string[] sSeries = { "" };
        private int CountSeries = 0;

        public GraficaSeries(string[] sSeries, bool[] bSeries, int CountSeries)
        {
            InitializeComponent();
            this.sSeries = sSeries;
            this.bSeries = bSeries;
            this.CountSeries = CountSeries;       
        }


        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < CountSeries; i++)
            {
                bSeries[i] = checkedListBox1.GetItem(i).Checked;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GraficaSeries_Load(object sender, EventArgs e)
        {
            checkedListBox1.Clear();

            // Starts at 1, so with CountSeries 4 entries 1, 2 and 3 are listed, and with
            // CountSeries 1 or less nothing is.
            for (int i = 1; i < CountSeries; i++)
            {
                RalriRia.Listas.GnCheckedListItem Item = new RalriRia.Listas.GnCheckedListItem();

                Item.Id = i;
                Item.Nombre = sSeries[i];
                Item.Checked = bSeries[i];

                checkedListBox1.Add(Item);
            }
        }
    }
}
