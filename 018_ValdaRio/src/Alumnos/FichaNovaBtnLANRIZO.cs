/*
 * Lets the user tick modules for a student and saves the ticked set through the web service.
 * CargaDatos must run first: it sets Id, fills the list from the service rows (ticked where
 * Anulado is true) and snapshots the ticked ids. Aceptar calls the service only when the ticked
 * ids differ from that snapshot, and both buttons then close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Listas;

namespace ValdaRio.Alumnos
{
    public  partial class FichaNovaBtnLANRIZO : ObdeTro.Controles.Formularios.GnDetalles
    {

        /// <summary>
        /// Ticked ids read back from the list after loading; null until CargaDatos runs.
        /// </summary>
        private string[] strModulosOld;

        private bool IsDesignMode
        {
            get
            {
                return LicenseManager.UsageMode == (LicenseUsageMode.Designtime) || DesignMode;
            }
        }
        public FichaNovaBtnLANRIZO()
        {
            InitializeComponent();
            var isDesignMode = IsDesignMode;
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            var nuevosModulos = checkedListBoxModulos.GetCheckedIds();

            // SequenceEqual is order-sensitive, so the same ids in another order count as a
            // change; it throws if CargaDatos never set strModulosOld.
            if (!nuevosModulos.SequenceEqual(strModulosOld))
            {
                var res = WSCliente.WS.Servicios.MyWSAlumnos.setModulosLanrizoAlumnoAnulados(Id, nuevosModulos);
            }

            this.Close();
        }

        public void CargaDatos(int AluId, int LiEId)
        {
            Id = AluId;
            var datatable = WSCliente.WS.Servicios.MyWSAlumnos.getModulosLanrizoAlumno(AluId, LiEId).Tables[0];
            var checkedListItems = new List<GnCheckedListItem>();
            var checkedItems = new List<object>();
            foreach (DataRow row in datatable.Rows)
            {
                var checkedListItem = new GnCheckedListItem
                {
                    Id = row["GCfId"],
                    Nombre = row["GCfNombre"].ToString(),
                    Checked = Convert.ToBoolean(row["Anulado"]),
                };

                if (checkedListItem.Checked)
                {
                    checkedItems.Add(checkedListItem.Id);
                }

                checkedListItems.Add(checkedListItem);
            }

            checkedListBoxModulos.SetItems(checkedListItems);
            checkedListBoxModulos.SetCheckedItems(checkedItems, false);
            // Read back from the control rather than copied from checkedItems, so the snapshot has
            // the same form and order that GetCheckedIds returns in Aceptar.
            strModulosOld = checkedListBoxModulos.GetCheckedIds();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
