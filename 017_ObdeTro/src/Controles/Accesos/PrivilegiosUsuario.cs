/*
 * A user control for editing which accesses a user holds. When its handle is created, it lists
 * every active access as a checkbox, and setting IdUsuario loads that user's granted accesses from
 * the web service and checks them. Three toolbar actions check accesses in bulk: those of another
 * user, the default ones or the admin ones. Changes stay in the list until GrabaDatos sends the
 * checked ids for the current user back through MyWSUtilidades.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Listas;
using RalriRia.ShowControl;
using DatosCompartidos;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Controles.Accesos
{
    public partial class PrivilegiosUsuario : UserControl
    {
        public PrivilegiosUsuario()
        {
            InitializeComponent();
        }
        
        #region variables y propiedades
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode;

        private List<GnCheckedListItem> _accesos;
        private int _idUsuario;
        public int IdUsuario
        {
            get => _idUsuario;
            set 
            {
                // Reloads only when the id changes, so assigning the same id twice, or 0 on a new
                // control, fetches nothing.
                if (_idUsuario != value)
                {
                    _idUsuario = value;
                    cargaAccesosUsuario();
                }
            }
        }

        private DataTable _accesosUsuario;
        #endregion

        #region métodos públicos
        public string[] Accesos()
        {
            // Returns the ids of checked items as strings, or an empty array when nothing is
            // checked.
            return CheckListAccesos.GetCheckedsItems().Select(acceso => acceso.Id.ToString()).ToList().ToArray();
        }

        public void GrabaDatos()
        {
            // Writes the current checks for the user last assigned to IdUsuario.
            MyWSUtilidades.setDataSetUsuariosAccesos(_idUsuario, Accesos());
        }
        #endregion

        #region métodos privados
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Skipped at design time, so the designer does not query the access cache.
            if (IsDesignMode) return;
 
            // Only active accesses become items, each keyed by its Id so checks from other sources
            // can be matched by id.
            List<DatosCompartidos.Modelos.Acceso> lista = Caches.getAccesos(false).Where(a => a.Activo).ToList();
            _accesos = new List<GnCheckedListItem>();
            foreach(DatosCompartidos.Modelos.Acceso acceso in lista){ 
                _accesos.Add(new GnCheckedListItem() {Id = acceso.Id, Nombre = acceso.Nombre });
            }
            CheckListAccesos.SetItems(_accesos);
        }

        private void toolStripCopiar_Click(object sender, EventArgs e)
        {
            string nombreUsuario = "";
            int idUsuario = 0;
            CopiarPermisos copiarPermisos = new CopiarPermisos();
            if (copiarPermisos.ShowDialog(this) == DialogResult.OK)
            {
                nombreUsuario = copiarPermisos.comboUsu.Text;
                idUsuario = (int)copiarPermisos.comboUsu.SelectedValue;
            }
            copiarPermisos.Close();
            copiarPermisos.Dispose();
            // The name stays empty unless the dialog was confirmed with OK, which ends the action
            // without changes.
            if (nombreUsuario != string.Empty)
            {
                if (ShowWarning.Show("Este proceso otorgará a este usuario los mismos permisos que tiene el usuario: {0}\n¿Está seguro de continuar?", true, nombreUsuario) == DialogResult.OK)
                {
                    // Copies the other user's UacAccId values into the checks; nothing is saved
                    // until GrabaDatos is called.
                    DataTable dt = MyWSUtilidades.getDataSetUsuariosAccesos(idUsuario).Tables[0];
                    List<object> items = new List<object>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        items.Add(dr["UacAccId"]);
                    }
                    CheckListAccesos.SetCheckedItems(items, true);
                }
            }
        }

        private void toolStripDefecto_Click(object sender, EventArgs e)
        {
            if (ShowWarning.Show("Este proceso otorgará a este usuario los permisos por defecto,\nlos más usuales para el trabajo diario\n¿Está seguro de continuar?", true) == DialogResult.OK)
            {
                // The defaults are the active accesses flagged Defecto in the cache.
                List<object> items = Caches.getAccesos(false).Where(a => a.Activo && a.Defecto).Select(a => (object)a.Id).ToList();
                CheckListAccesos.SetCheckedItems(items, true);
            }
        }

        private void toolStripAdmin_Click(object sender, EventArgs e)
        {
            if (ShowWarning.Show("Este proceso otorgará a este usuario TODOS los permisos(MUY PELIGROSO),\nCancele si no está seguro de lo que esto significa\n¿Está seguro de continuar?", true) == DialogResult.OK)
            {
                // Checks every active access flagged Admin.
                List<object> items = Caches.getAccesos(false).Where(a => a.Activo && a.Admin).Select(a => (object)a.Id).ToList();
                CheckListAccesos.SetCheckedItems(items, true);
            }
        }

        private void setCheckedItems(DataTable dt, bool reinicia)
        {
            List<object> items = new List<object>();
            foreach (DataRow dr in dt.Rows)
            {
                // Collects each granted access id from the user's rows so the list can check them.
                items.Add(dr["UacAcCId"]);
            }
            CheckListAccesos.SetCheckedItems(items, false);
        }

        private void cargaAccesosUsuario()
        {
            // Keeps the user's access table in _accesosUsuario and checks its ids in the list.
            _accesosUsuario = MyWSUtilidades.getDataSetUsuariosAccesos(_idUsuario).Tables[0];
            setCheckedItems(_accesosUsuario, true);
        }
        #endregion
    }
}
