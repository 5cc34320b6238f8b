/*
 * Postal code lookup dialog. Buscar asks the general web service for the populations of the typed
 * code and lists one entry per population of each municipality. Accepting by button or double
 * click copies the chosen code and population into the read-only properties and closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ObdeTro.Controles
{
    /// <summary>
    /// Busca las poblaciones de un código postal y devuelve la elegida.
    /// </summary>
    public class GTextCodPosForm : RalriRia.Formularios.GnFormBase
    {
        public string CodigoPostal { get; private set; } = "";
        public string Poblacion { get; private set; } = "";

        private readonly TextBox textCodPos;
        private readonly ListBox listPoblaciones;

        private class Opcion
        {
            public MunicipioPoblacion Municipio;
            public string Poblacion;
            /// <summary>
            /// The list shows this text, with the code padded to five digits, so 8001 reads as
            /// 08001.
            /// </summary>
            public override string ToString() => Municipio.CodPostal.ToString("00000") + " " + Poblacion + " (" + Municipio.Municipio + ")";
        }

        public GTextCodPosForm()
        {
            textCodPos = new TextBox { Dock = DockStyle.Top };
            var buscar = new Button { Text = "Buscar", Dock = DockStyle.Top };
            listPoblaciones = new ListBox { Dock = DockStyle.Fill };
            var aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            buscar.Click += (s, e) => Buscar();
            aceptar.Click += (s, e) => Acepta();
            listPoblaciones.DoubleClick += (s, e) => Acepta();
            // Added first, so the Fill list takes whatever space the docked controls leave.
            Controls.Add(listPoblaciones);
            Controls.Add(aceptar);
            Controls.Add(buscar);
            Controls.Add(textCodPos);
            Controls.Add(new Label { Text = "Código postal", Dock = DockStyle.Top });
            Text = "Buscar código postal";
            ClientSize = new System.Drawing.Size(420, 360);
        }

        private void Buscar()
        {
            // Cleared first so that repeated searches replace the list instead of adding to it.
            listPoblaciones.Items.Clear();
            var municipios = MunicipioPoblacion.ConvertDataSet(WSCliente.WS.Servicios.MyWSGeneral.getDataSetPoblaciones(textCodPos.Text.Trim()));
            foreach (var m in municipios)
                foreach (string p in m.Poblaciones)
                    listPoblaciones.Items.Add(new Opcion { Municipio = m, Poblacion = p });
        }

        private void Acepta()
        {
            // Without a selected entry nothing happens and the dialog stays open.
            if (!(listPoblaciones.SelectedItem is Opcion opcion)) return;
            // Unpadded here: the entry shown as 08001 returns 8001.
            CodigoPostal = opcion.Municipio.CodPostal.ToString();
            Poblacion = opcion.Poblacion;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
