/*
 * Sends the first table of a DataSet to the web service, stored under a table name and its prefix,
 * with options set as public fields before the call. Setting Tabla alone resolves the prefix from
 * the cached table/prefix list, while the two-argument constructor takes both values as given.
 * setDataSet trims columns to an optional whitelist, checks its inputs, strips DateTime offsets,
 * and picks a plain or gzip-compressed service call by row count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ObdeTro
{
    public class WSDal
    {
        public bool BorrarCampos = true;
        private string[] SoloEstosCampos = null;
        public bool ComprubaAccion = false;
        public int InicioInsercion = 1;
        private int mNumeroIds = 1;
        public bool ReturnIdentity = false;
        public bool General = false;
        public bool insertLogs = true;
        public bool Desactiva = false;
        private string mTabla = "";
        private string mPrefijo = "";

        public WSDal()
        {
        }

        public WSDal(string Tabla)
        {
            // Goes through the property so the prefix is looked up; the two-argument constructor
            // below skips that lookup.
            this.Tabla = Tabla;
        }

        public WSDal(string Tabla, string Prefijo)
        {
            mPrefijo = Prefijo;
            mTabla = Tabla;
        }

        /// <summary>
        /// Matching in setDataSet ignores case and applies only to the first table. Calling this
        /// with no arguments stores an empty array, which removes every column.
        /// </summary>
        public void SoloCampos(params string[] SoloEstosCampos)
        {
            this.SoloEstosCampos = SoloEstosCampos;
        }

        public int NumeroIds
        {
            get { return mNumeroIds; }
            // Keeps InicioInsercion equal to the id count: setting 3 makes both 3, so any custom
            // InicioInsercion must be assigned after NumeroIds.
            set { mNumeroIds = value; InicioInsercion = mNumeroIds; }
        }

        public string Tabla
        {
            get { return mTabla; }
            // The lookup runs only while no prefix is set. An earlier Prefijo wins, and later
            // Tabla changes keep the first derived prefix.
            set { mTabla = value; if (mPrefijo == string.Empty) { mPrefijo = TablaPrefijos(mTabla, ""); } }
        }

        public string Prefijo
        {
            get { return mPrefijo; }
            set { mPrefijo = value; }
        }

        /// <summary>
        /// Two-way lookup in the cached list, taking the first match either way. With an empty
        /// Prefijo it returns the prefix registered for Tabla; otherwise it returns the table
        /// registered for Prefijo.
        /// </summary>
        public string TablaPrefijos(string Tabla, string Prefijo)
        {
            List<DatosCompartidos.Modelos.PrefijoTabla> prefijosTabla = DatosCompartidos.Caches.GetPrefijosTablas(false);
            if (Prefijo == string.Empty)
            {
                DatosCompartidos.Modelos.PrefijoTabla prefijoTabla = prefijosTabla.FirstOrDefault(p => p.Tabla == Tabla);
                if (prefijoTabla == null)
                {
                    Comun.ShowError("Error WSDal, tabla no encontrada");
                }
                return prefijoTabla.Prefijo;
            }
            else
            {
                DatosCompartidos.Modelos.PrefijoTabla prefijoTabla = prefijosTabla.FirstOrDefault(p => p.Prefijo == Prefijo);
                if (prefijoTabla == null)
                {
                    Comun.ShowError("Error WSDal, prefijo no encontrada");
                }
                return prefijoTabla.Tabla;
            }
        }

        public int setDataSet(DataSet ds, int NumeroIds, bool ReturnIdentity)
        {
            this.NumeroIds = NumeroIds;
            this.ReturnIdentity = ReturnIdentity;
            return setDataSet(ds);
        }

        public int setDataSet(DataSet ds)
        {
            if (SoloEstosCampos != null)
            {
                List<DataColumn> ColumnasBorrar = new List<DataColumn>();
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    bool SoloEsta = false;
                    foreach (String SoloCampo in SoloEstosCampos)
                    {
                        if (col.ColumnName.ToLower() == SoloCampo.ToLower())
                        {
                            SoloEsta = true;
                        }
                    }
                    if (!SoloEsta)
                    {
                        ColumnasBorrar.Add(col);
                    }
                }
                foreach (DataColumn col in ColumnasBorrar)
                {
                    ds.Tables[0].Columns.Remove(col);
                }
                // Commits the column removal and sets every row's state to Unchanged before the
                // data is sent.
                ds.AcceptChanges();
            }
            if (ds == null)
            {
                Comun.ShowError("Error WSDal, DataSet nulo");
            }
            if (ds.Tables.Count == 0)
            {
                Comun.ShowError("Error WSDal, DataSet sin tablas");
            }
            // An empty first table returns 0 before the table, prefix and id checks, and nothing
            // is sent.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            if (mTabla == string.Empty)
            {
                Comun.ShowError("Error WSDal, Tabla esta en blanco");
            }
            if (mPrefijo == string.Empty)
            {
                Comun.ShowError("Error WSDal, Prefijo esta en blanco");
            }
            if (NumeroIds <= 0)
            {
                Comun.ShowError("Error WSDal, NumeroIds " + NumeroIds.ToString());
            }
            // ReturnIdentity is accepted only with one row; two or more rows are reported as an
            // error.
            if (ReturnIdentity && ds.Tables[0].Rows.Count > 1)
            {
                Comun.ShowError("Error WSDal, ReturnIdentity no es posible con más de un registro ");
            }
            if (BorrarCampos)
            {
                ds = Comun.BorraCampos(ds, mPrefijo);
            }
            // Unspecified mode makes the DataSet serialize DateTime values without a time-zone
            // offset, so they are not shifted between client and server time zones.
            DateTimeSinDesplazamiento(ds);
            int IdEmpiezaPor = 0;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Up to 9 rows are sent as a plain DataSet. 10 or more are compressed by
                // Gzip.ZipObject and sent to the GZip endpoint with the same arguments.
                if (ds.Tables[0].Rows.Count < 10)
                {
                    // Only for ConceptosMinutos, and only on the small-batch path, the service
                    // gets insertLogs(false) before the write.
                    if (new string[] { "ConceptosMinutos" }.Contains(mTabla))
                    {
                        WSCliente.WS.Servicios.MyWSGeneral.insertLogs(false);
                    }
                    IdEmpiezaPor = WSCliente.WS.Servicios.MyWSGeneral.setDataSetWSDal(ds, mTabla, mPrefijo, NumeroIds, ReturnIdentity, ComprubaAccion, General,InicioInsercion);
                }
                else
                {
                    IdEmpiezaPor = WSCliente.WS.Servicios.MyWSGeneral.setDataSetWSDalGZip(Gzip.ZipObject(ds), mTabla, mPrefijo, NumeroIds, ReturnIdentity, ComprubaAccion, General, InicioInsercion);
                }
            }
            return IdEmpiezaPor;
        }

        public void DateTimeSinDesplazamiento(DataSet ds)
        {
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.DataType == typeof(DateTime))
                    {
                        col.DateTimeMode = DataSetDateTime.Unspecified;
                    }
                }
            }
        }
    }
}
