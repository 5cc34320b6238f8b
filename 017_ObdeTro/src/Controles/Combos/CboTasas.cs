/*
 * Fills a combo box with tasa entries, one ItemComboStr per row of a DataTable fetched from the
 * web service. The table is shared by all instances and refetched when more than 30 seconds old. A
 * BackgroundWorker started from the constructor fetches the table. Its completion handler adds the
 * items sorted by Value, selects the default row and then any id stored by setItemId, and raises
 * onCambio. SelectedItem and Value map the chosen item back to its DataRow, which gives a bindable
 * value.
 */
using RalriRia.Combos;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace ObdeTro.Controles.Combos
{
    public class CboTasas : GnComboBox
    {
        #region Variables
        BackgroundWorker bw;
        private static DataTable _tasas;
        private static DateTime _fechaUltUpdate;
        private bool _designMode;
        #endregion

        #region Eventos
        public event EventHandler onCambio;
        #endregion
        #region Propiedades
        /// <summary>
        /// Holds the id from setItemId so the completion handler can apply it when the items arrive
        /// later.
        /// </summary>
        string _selectedId = "";
        #endregion
        #region Constructor
        public CboTasas()
        {
            Label = "Tipo de tasa";

            _designMode = (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode);

            bw = new BackgroundWorker();
            bw.DoWork += Bw_DoWork;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            // The worker starts at construction, not at handle creation. Its completion is raised
            // through the synchronization context current when RunWorkerAsync was called, which on
            // the UI thread is the Windows Forms one.
            if (!_designMode)
                bw.RunWorkerAsync();
        }
        #endregion
        #region Metodos
        public DataRow SelectedItem
        {
            get
            {
                if (base.SelectedItem == null)
                    return null;
                // Maps the shown item back to the cached row by comparing Value strings; returns
                // null when nothing is selected.
                return _tasas.AsEnumerable().FirstOrDefault(r => r.Field<string>("Value") == ((ItemComboStr)base.SelectedItem).Value);
            }
        }

        /// <summary>
        /// Se usa este método para que el control BindingSource mape correctamente el control.
        /// </summary>
        public object Value
        {
            get
            {
                if (SelectedItem != null)
                    return SelectedItem["Value"];
                return null;
            }
            set
            {
                if (_designMode)
                    return;
                // Null is ignored and an unchanged value does nothing; DBNull is passed on as an
                // empty id.
                if (value == null)
                    return;
                if (SelectedItem != null && value.ToString() == SelectedItem["Value"].ToString())
                    return;
                if (value == System.DBNull.Value)
                {
                    this.setItemId("");
                    return;
                }
                this.setItemId((string)value);
            }
        }
        #endregion
        #region Metodos privados

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reads the static table rather than e.Result, so a table reused from the cache fills
            // the list as well.
            if (_tasas == null)
                return;
            int selIndex = 0;
            int currentIndex = 0;
            foreach (DataRow r in _tasas.AsEnumerable().OrderBy(t => t["Value"].ToString()))
            {
                this.Items.Add(new ItemComboStr(r["Display"].ToString(), r["Value"].ToString()));
                // The Defecto column is optional; when it is present, the last row marked true
                // becomes the default.
                if (_tasas.Columns.IndexOf("Defecto") > -1)
                {
                    if ((bool)r["Defecto"])
                        selIndex = currentIndex;
                }

                currentIndex += 1;
            }
            if (Items.Count > 0)
            {
                this.SelectedIndex = selIndex;
            }
            if (_tasas != null)
            {
                // An id stored by setItemId before the items arrived overrides the default here.
                if (_selectedId != "zzz")
                {
                    foreach (ItemComboStr t in Items)
                    {
                        if (t.Value == _selectedId)
                        {
                            base.SelectedItem = t;
                            break;
                        }
                    }
                }
                if (onCambio != null) onCambio(this, new EventArgs());
            }
        }

        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Example: a table fetched 20 seconds ago is reused and e.Result stays unset; one
            // fetched 31 seconds ago is fetched again.
            if (_tasas == null || ((DateTime.Now - _fechaUltUpdate) > new TimeSpan(0, 0, 30)))
            {
                var temp = WSCliente.WS.Servicios.MyWSGeneral.getComboTasas().Tables[0];
                _tasas = temp;
                _fechaUltUpdate = DateTime.Now;
                e.Result = temp;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (onCambio != null) onCambio(this, new EventArgs());
        }

        public void setItemId(string id)
        {
            _selectedId = id;
            // With a DataSource bound, the row is looked up by its TasId column; otherwise the
            // ItemComboStr with the matching Value is selected, and no match leaves the selection
            // unchanged.
            if (this.DataSource != null)
            {
                base.SelectedItem = ((DataTable)DataSource).AsEnumerable().FirstOrDefault(r2 => r2.Field<string>("TasId") == id);
            }
            else
            {
                foreach (ItemComboStr t in Items)
                {
                    if (t.Value == id)
                    {
                        base.SelectedItem = t;
                        break;
                    }
                }
            }
        }
        #endregion 
    }
}
