/*
 * Opens the SMS and email dialogs for one record or for a set of records the user picks, and fills
 * their recipient lists from DataRow columns. SetEnvioCampos scans a table by column name to
 * decide which columns hold name parts, phones and emails. Those lists stay in the instance and
 * feed every later send. The EjecutaEnvio overloads take a row by position plus the grid's source
 * table, then share one switch on TipoEnvio. Run instead takes callbacks that supply a single
 * Destinatario or the full table. Multi sends first show MultiEnvio and keep only rows whose
 * _CheckEnvio column is true.
 */
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro.Envios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ObdeTro.Clases
{
    public class Envios
    {
        private GnToolStripButtonEnvio _btnEnvio;
        /// <summary>
        /// Owner window for every dialog this class opens.
        /// </summary>
        private Form _formOrigen;

        public Envios(Form origen)
        {
            _formOrigen = origen;
        }

        /// <summary>
        /// Lowercased column names whose values are joined to build the recipient's name;
        /// SetEnvioCampos fills them once and they are reused for later tables.
        /// </summary>
        protected List<string> EnvioCamposNombre = new List<string>();
        protected List<string> EnvioCamposTelefono = new List<string>();
        protected List<string> EnvioCamposEmail = new List<string>();
        /// <summary>
        /// Prepended to every name built from row columns; Run's single-recipient cases use the
        /// callback's Nombre without it.
        /// </summary>
        private string EnvioPreNombre = "Cliente: ";
        /// <summary>
        /// Lowercase prefix that marks a table's own columns; if it is set to a non-empty value
        /// before the first scan, it is used instead of the one derived from the first column.
        /// </summary>
        public string EnvioPrefijoCampos = "";

        protected void SetEnvioCampos(DataTable dt)
        {
            //Si ya los tenemos inicializados no hacemos nada porque los campos pueden cambiar entre tablas.
            //Una vez identificados de una tabla nos servira para el resto.
            if (EnvioCamposNombre.Count > 0)
                return;
            // Derives the prefix from the first column: a first column CliId gives cli, so
            // CliNombre and CliTelefono1 qualify below. The first column name needs at least three
            // characters.
            if(EnvioPrefijoCampos == string.Empty)
                EnvioPrefijoCampos = dt.Columns[0].ColumnName.Substring(0, 3).ToLower();
            foreach (DataColumn col in dt.Columns)
            {
                string colname = col.ColumnName.ToLower();
                // Columns named exactly telefono or email are taken whatever their prefix.
                if (colname == "telefono")
                    EnvioCamposTelefono.Add(colname);
                if (colname == "email")
                    EnvioCamposEmail.Add(colname);

                if (colname.ToUpper().StartsWith(EnvioPrefijoCampos.ToUpper()))
                {
                    // Suffix checks run on the lowercased name, and apellidosnombre is excluded
                    // from names, so CliApellidosNombre is skipped while CliNombre and
                    // CliApellido1 are kept. Each list follows column order, which sets the order
                    // of the joined parts.
                    if (colname.EndsWith("prefijo")
                        || (colname.EndsWith("nombre") && !colname.EndsWith("apellidosnombre")) || colname.EndsWith("apellido") || colname.EndsWith("apellido1") || colname.EndsWith("apellido2"))
                        EnvioCamposNombre.Add(colname);
                    if (colname.EndsWith("telefono") || colname.EndsWith("telefono1") || colname.EndsWith("telefono2"))
                        EnvioCamposTelefono.Add(colname);
                    if (colname.EndsWith("email"))
                        EnvioCamposEmail.Add(colname);
                }

            }

        }

        /// <summary>
        /// Sends for the row at Pos of the DataSet's first table. The grid's source (a DataSet's
        /// first table or a DataTable) is what MultiEnvio lists for multi sends. An empty table or
        /// a negative Pos returns without doing anything; any other grid source throws.
        /// </summary>
        public void EjecutaEnvio(TipoEnvio tipoEnvio, DataGridView GridOri, DataSet ds, int Pos)
        {
            if ((ds.Tables[0].Rows.Count == 0) || (Pos < 0))
                return;
            DataTable dt;
            if (GridOri.DataSource is DataSet)
                dt = ((DataSet)GridOri.DataSource).Tables[0];
            else if (GridOri.DataSource is DataTable)
                dt = (DataTable)GridOri.DataSource;
            else
                throw new Exception("Tipo de datos no soportado");

            EjecutaEnvio(tipoEnvio, dt, ds.Tables[0].Rows[Pos], null);
        }

        /// <summary>
        /// Same as the DataSet overload, but the row is taken from dt at Pos.
        /// </summary>
        public void EjecutaEnvio(TipoEnvio tipoEnvio, DataGridView GridOri, DataTable dt, int Pos)
        {
            if ((dt.Rows.Count == 0) || (Pos < 0))
                return;
            DataTable dtOri;
            if (GridOri.DataSource is DataSet)
                dtOri = ((DataSet)GridOri.DataSource).Tables[0];
            else if (GridOri.DataSource is DataTable)
                dtOri = (DataTable)GridOri.DataSource;
            else
                throw new Exception("Tipo de datos no soportado");

            EjecutaEnvio(tipoEnvio, dtOri, dt.Rows[Pos],null);
        }
        
        /// <summary>
        /// Field lists come from the row's own table, while rows is used only by the multi dialogs.
        /// CamposVisibles passes to MultiEnvio unchanged. TipoEnvio values without a case here,
        /// such as whatsapp or smsUnico, open nothing.
        /// </summary>
        public void EjecutaEnvio(TipoEnvio tipoEnvio, DataTable rows, DataRow row, Dictionary<string, string> CamposVisibles = null)
        {
            //Actualizo los campos si no estaban definidos
            SetEnvioCampos(row.Table);

            Sms oSms;
            EMail oMail;
            MultiEnvio oMultiEnvio;
            switch (tipoEnvio)
            {

                case TipoEnvio.sms:
                    oSms = new Sms(false);
                    // Phones are joined with spaces and split again, so DameMovil receives one
                    // array with every phone value, and each space-separated piece of a value as
                    // its own item.
                    oSms.dtTelefonos.Rows.Add(new object[] { EnvioPreNombre + Comun.ConcadenaRow(row, EnvioCamposNombre, " "), Comun.DameMovil(Comun.ConcadenaRow(row, EnvioCamposTelefono, " ").Split(' ')) });
                    oSms.ShowDialog(_formOrigen);
                    // Each dialog is closed and disposed right after ShowDialog returns, because a
                    // form shown modally is not disposed when it closes.
                    oSms.Close();
                    oSms.Dispose();
                    break;
                case TipoEnvio.smsMulti:
                    oMultiEnvio = new MultiEnvio();
                    // MultiEnvio receives the email column list along with the rows; its dt, read
                    // below, holds the _CheckEnvio flag for each row.
                    oMultiEnvio.SetGridView(rows, CamposVisibles, EnvioCamposEmail);
                    // Cancelling the picker skips the send, but the picker is still disposed after
                    // the if.
                    if (oMultiEnvio.ShowDialog(_formOrigen) == DialogResult.OK)
                    {
                        oSms = new Sms(false);
                        for (int i = 0; i < oMultiEnvio.dt.Rows.Count; i++)
                        {
                            // The cast needs _CheckEnvio to be a non-null bool in every row of the
                            // picker's table.
                            if ((bool)oMultiEnvio.dt.Rows[i]["_CheckEnvio"])
                                oSms.dtTelefonos.Rows.Add(new object[] { EnvioPreNombre + Comun.ConcadenaRow(oMultiEnvio.dt.Rows[i], EnvioCamposNombre, " "), Comun.DameMovil(Comun.ConcadenaRow(oMultiEnvio.dt.Rows[i], EnvioCamposTelefono, " ").Split(' ')) });
                        }
                        oSms.ShowDialog(_formOrigen);
                        oSms.Close();
                        oSms.Dispose();
                    }
                    oMultiEnvio.Dispose();
                    break;
                case TipoEnvio.email:
                    // Several email columns are joined with "; " into one address string, so two
                    // filled email columns become first; second.
                    oMail = new EMail(false, "");
                    var dd = new DestinatarioEmail()
                    {
                        Nombre = EnvioPreNombre + Comun.ConcadenaRow(row, EnvioCamposNombre, " "),
                        EMail = Comun.ConcadenaRow(row, EnvioCamposEmail, "; ")
                    };
                    oMail.destinatarios.Add(dd);
                    oMail.ShowDialog(_formOrigen);
                    oMail.Close();
                    oMail.Dispose();
                    break;
                case TipoEnvio.emailMulti:
                    oMultiEnvio = new MultiEnvio();
                    oMultiEnvio.SetGridView(rows, CamposVisibles, EnvioCamposEmail);
                    if (oMultiEnvio.ShowDialog(_formOrigen) == DialogResult.OK)
                    {
                        oMail = new EMail(false, "");
                        for (int i = 0; i < oMultiEnvio.dt.Rows.Count; i++)
                        {
                            if ((bool)oMultiEnvio.dt.Rows[i]["_CheckEnvio"])
                            {
                                var d = new DestinatarioEmail()
                                {
                                    Nombre = EnvioPreNombre + Comun.ConcadenaRow(oMultiEnvio.dt.Rows[i], EnvioCamposNombre, " "),
                                    EMail = Comun.ConcadenaRow(oMultiEnvio.dt.Rows[i], EnvioCamposEmail, "; ")
                                };
                                oMail.destinatarios.Add(d);
                            }
                        }
                        oMail.ShowDialog(_formOrigen);
                        oMail.Close();
                        oMail.Dispose();
                    }
                    oMultiEnvio.Dispose();
                    break;
            
            }
        }

        /// <summary>
        /// Lanzara los distintos envios en una companyia.
        /// Paso de un pre-proceso de cada envio a ser centralizados y simplificados los islamientos pre envios
        /// </summary>
        public void Run(
            TipoEnvio tipoEnvio,
            /// <summary>
            /// lamda que rellene la parte del datatable de envios
            /// </summary>
            Func<DataTable> getDatosTodos,
            /// <summary>
            /// Cuando es sms, email, wsp (tipoEnvio)
            /// </summary>
            Func<TipoEnvio, Destinatario> destinatario,
            Dictionary<string, string> CamposVisibles = null
            )
        {
            Sms oSms;
            EMail oMail;
            MultiEnvio oMultiEnvio;
            // Filled only for single-recipient types; multi types leave it null and read their
            // rows from getDatosTodos instead.
            Destinatario dt = null;
            DataTable auxDT;

            // The callback is asked before anything else, so a null Destinatario cancels the send
            // before any dialog opens.
            switch (tipoEnvio)
            {
                case TipoEnvio.email:
                case TipoEnvio.whatsapp:
                case TipoEnvio.sms:
                case TipoEnvio.smsUnico:
                    dt = destinatario(tipoEnvio);
                    if (dt == null)
                        return;
                    break;
            }


            switch (tipoEnvio)
            {
                case TipoEnvio.sms:
                case TipoEnvio.smsUnico:
                    oSms = new Sms(false);
                    // Unlike EjecutaEnvio, name and phone come from the Destinatario as given,
                    // without the name prefix or DameMovil.
                    oSms.dtTelefonos.Rows.Add(new object[] { dt.Nombre, dt.Telefono });
                    oSms.ShowDialog(_formOrigen);
                    oSms.Close();
                    oSms.Dispose();
                    break;
                case TipoEnvio.smsMulti:
                    oMultiEnvio = new MultiEnvio();
                    // The table is fetched only when the multi dialog is needed; a null table
                    // cancels the send.
                    auxDT = getDatosTodos();
                    if (auxDT == null)
                        return;
                    // The field lists must be known before SetGridView, which receives
                    // EnvioCamposEmail, and before recipients are built from the checked rows.
                    SetEnvioCampos(auxDT);
                    oMultiEnvio.SetGridView(auxDT, CamposVisibles, EnvioCamposEmail);
                    if (oMultiEnvio.ShowDialog(_formOrigen) == DialogResult.OK)
                    {
                        oSms = new Sms(false);
                        for (int i = 0; i < oMultiEnvio.dt.Rows.Count; i++)
                        {
                            if ((bool)oMultiEnvio.dt.Rows[i]["_CheckEnvio"])
                                oSms.dtTelefonos.Rows.Add(new object[] { EnvioPreNombre + Comun.ConcadenaRow(oMultiEnvio.dt.Rows[i], EnvioCamposNombre, " "), Comun.DameMovil(Comun.ConcadenaRow(oMultiEnvio.dt.Rows[i], EnvioCamposTelefono, " ").Split(' ')) });
                        }
                        oSms.ShowDialog(_formOrigen);
                        oSms.Close();
                        oSms.Dispose();
                    }
                    oMultiEnvio.Dispose();
                    break;
                case TipoEnvio.email:
                // whatsapp shares the email branch and sends to the Destinatario's EMail.
                case TipoEnvio.whatsapp:
                    oMail = new EMail(false, "");
                    oMail.destinatarios.Add(new DestinatarioEmail { Nombre = dt.Nombre, EMail = dt.EMail });
                    oMail.ShowDialog(_formOrigen);
                    oMail.Close();
                    oMail.Dispose();
                    break;
                case TipoEnvio.emailMulti:
                    oMultiEnvio = new MultiEnvio();
                    auxDT = getDatosTodos();
                    if (auxDT == null)
                        return;
                    SetEnvioCampos(auxDT);
                    oMultiEnvio.SetGridView(auxDT, CamposVisibles, EnvioCamposEmail);
                    if (oMultiEnvio.ShowDialog(_formOrigen) == DialogResult.OK)
                    {
                        oMail = new EMail(false, "");
                        for (int i = 0; i < oMultiEnvio.dt.Rows.Count; i++)
                        {
                            if ((bool)oMultiEnvio.dt.Rows[i]["_CheckEnvio"])
                            {
                                var d = new DestinatarioEmail();
                                d.Nombre = EnvioPreNombre + Comun.ConcadenaRow(oMultiEnvio.dt.Rows[i], EnvioCamposNombre, " ");
                                d.EMail = Comun.ConcadenaRow(oMultiEnvio.dt.Rows[i], EnvioCamposEmail, "; ");
                                oMail.destinatarios.Add(d);
                            }
                        }
                        oMail.ShowDialog(_formOrigen);
                        oMail.Close();
                        oMail.Dispose();
                    }
                    oMultiEnvio.Dispose();
                    break;
            }
        }


    }

    /// <summary>
    /// Single recipient returned by Run's destinatario callback; Run reads Nombre, EMail and
    /// Telefono from it.
    /// </summary>
    public class Destinatario
    {
        public string Nombre { get; set; }
        public string EMail { get; set; }
        public string Telefono { get; set; }
        public bool Seleccionado {  get; set; }
    }

}
