/*
 * Sends the rows of a DataSet's first table to one database table in batches through an IDbAccess
 * and returns the sum of the counts it reports. The constructor fixes the access object and table,
 * and the setDataSet overloads set NumeroIds, ComprubaAccion and InicioInsercion, which go
 * unchanged with every batch. setDataSet checks its input, copies rows into a schema-only clone
 * and flushes it every nRegPorEnvio rows and at the last row. Progreso is raised before each flush
 * with a time estimate, and once at the end.
 */
using System;
using System.Linq;
using System.Data;
using System.Security.Cryptography;

namespace Dal
{
    public class DataSetManager
    {
        IDbAccess MyDbAccess;

        public bool ComprubaAccion = false;

        public DataSetManager(IDbAccess MyDbAccess, string Tabla)
        {
            this.Tabla = Tabla;
            this.MyDbAccess = MyDbAccess;
        }

        /// <summary>
        /// Rows per batch; it must be positive, since zero makes the modulo in setDataSet throw
        /// DivideByZeroException.
        /// </summary>
        private int _nRegPorEnvio = 1000;
        public int nRegPorEnvio
        {
            get { return _nRegPorEnvio; }
            set { _nRegPorEnvio = value; }
        }

        public int InicioInsercion = 1;
        private int mNumeroIds = 1;
        /// <summary>
        /// The setter also moves InicioInsercion to the same value: NumeroIds = 2 makes columns 0
        /// and 1 the key and writes from column 2 onward.
        /// </summary>
        public int NumeroIds
        {
            get { return mNumeroIds; }
            set
            {
                mNumeroIds = value;
                InicioInsercion = mNumeroIds;
            }
        }
        private string mTabla = "";
        public string Tabla
        {
            get { return mTabla; }
            set { mTabla = value; }
        }

        /// <summary>
        /// NumeroIds goes first because its setter overwrites InicioInsercion, so the explicit
        /// start column survives only when it is assigned last.
        /// </summary>
        public int setDataSet(DataSet ds, int NumeroIds, bool ComprubaAccion, int InicioInsercion)
        {
            this.NumeroIds = NumeroIds;
            this.ComprubaAccion = ComprubaAccion;
            this.InicioInsercion = InicioInsercion;
            return setDataSet(ds);
        }

        public int setDataSet(DataSet ds, int NumeroIds, bool ComprubaAccion)
        {
            this.NumeroIds = NumeroIds;
            this.ComprubaAccion = ComprubaAccion;
            return setDataSet(ds);
        }

        public int setDataSet(DataSet ds, int NumeroIds)
        {
            this.NumeroIds = NumeroIds;
            return setDataSet(ds);
        }


        public int setDataSet(DataSet ds)
        {
            if (ds == null)
            {
                throw new Exception("Error WSDal, DataSet nulo");
            }
            if (ds.Tables.Count == 0)
            {
                throw new Exception("Error WSDal, DataSet sin tablas");
            }
            // An empty first table returns 0 before Tabla and NumeroIds are checked, and Progreso
            // is never raised.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            
            if (mTabla == string.Empty)
            {
                throw new Exception("Error WSDal, Tabla esta en blanco");
            }
            
            if (NumeroIds <= 0)
            {
                throw new Exception("Error WSDal, NumeroIds " + NumeroIds.ToString()); ;
            }
            // This writes into the caller's DataSet, so null byte-array cells stay as zero-length
            // arrays after the call.
            for (int Conta = 0; Conta < ds.Tables[0].Columns.Count; Conta++)
            {
                if (ds.Tables[0].Columns[Conta].DataType == typeof(byte[]))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr[Conta] == DBNull.Value)
                        {
                            dr[Conta] = new byte[0];
                        }
                    }
                }
            }
            DataSet ds1 = ds.Clone();
            int Execs = 0;
            // Setting Count also stamps HoraInicio, the starting point for CalculoTiempo.
            Count = ds.Tables[0].Rows.Count;
            
            for (int n = 0; n < ds.Tables[0].Rows.Count; n++)
            {
                ds1.Tables[0].ImportRow(ds.Tables[0].Rows[n]);
            
                // With 2500 rows and a batch of 1000, flushes happen at n = 999, 1999 and 2499,
                // sending 1000, 1000 and 500 rows.
                if (((n + 1) % _nRegPorEnvio == 0) || (n == ds.Tables[0].Rows.Count - 1))
                {
                    if (Progreso != null)
                    {
                        Progreso(this,n, ds.Tables[0].Rows.Count, CalculoTiempo(n));
                    }
                    Execs += MyDbAccess.DataSetManager(ds1, mTabla, NumeroIds, ComprubaAccion, InicioInsercion);
                    ds1 = ds.Clone();
                }
            }

            if (Progreso != null)
            {
                Progreso(this,ds.Tables[0].Rows.Count, ds.Tables[0].Rows.Count, "");
            }
            return Execs;
        }

        #region Gestion Timerestimado

        public ProgresoEventHandler Progreso;
        int _Count;
        int Count
        {
            get { return _Count; }
            set
            {
                HoraInicio = DateTime.Now;
                _Count = value;
            }
        }
        DateTime HoraInicio;

        /// <summary>
        /// Scales the average seconds per row to the whole count. For example, 100 s at n = 1000 of
        /// 5000 rows gives 500 s in total, so about 400 s remain: "Falta: 6:40". When n = 0 it
        /// returns empty text, which avoids dividing by zero.
        /// </summary>
        private string CalculoTiempo(int n)
        {
            TimeSpan TimeEnviado;
            decimal Traspasado;
            DateTime EstiHora;
            int Falta;
            int Mins;
            TimeEnviado = (DateTime.Now - HoraInicio);
            if(n==0)
            {
                return "";
            }
            Traspasado = ((decimal)TimeEnviado.TotalSeconds / n) * _Count;
            EstiHora = HoraInicio.AddSeconds((int)Traspasado);
            Falta = (int)(EstiHora - DateTime.Now).TotalSeconds;
            Mins = Falta / 60;
            Falta -= (Mins * 60);
            return string.Format("Falta: {0}:{1}", Mins, Falta.ToString().PadLeft(2, '0'));
        }
        #endregion

    }

}
