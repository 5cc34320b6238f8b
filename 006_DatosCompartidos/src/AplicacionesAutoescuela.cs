using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static WSCliente.WS.Servicios;
using System.Windows.Forms;

namespace DatosCompartidos
{
    /// <summary>
    /// Caches, for the lifetime of the process, which extra applications the web service reports as
    /// enabled for this school.
    /// </summary>
    static public class AplicacionesAutoescuela
    {
        /// <summary>
        /// Lista de aplicaciones complentarias, datos en la bd
        /// </summary>
        static private List<ApAutoescuela> _ApAutoescuela;
        /// <summary>
        /// Comprueba si la aplicación esta activa
        /// </summary>
        /// <param name="AppId"></param>
        /// <returns></returns>
        static public bool ApAutoescuela(ApAutoescuela AppId)
        {
            
            // Calls contact the web service until one succeeds; the list is never reloaded afterwards.
            LoadAppAutoescuelas();
            return _ApAutoescuela.Contains(AppId);
            

        }
        /// <summary>
        /// Carga la lista de aplicaciones, datos en la BD
        /// </summary>
        static public void LoadAppAutoescuelas()
        {
            // The lock keeps two threads from both seeing null and each building and filling the
            // list.
            lock (_lockLista)
            {
                if (_ApAutoescuela == null)
                {
                    // The list is assigned only after it is filled, so if the service call throws
                    // nothing is cached and the next call tries again.
                    List<ApAutoescuela> lista = new List<ApAutoescuela>();
                    foreach (DataRow dr in MyWSGeneral.getApAutoescuela().Tables[0].Rows)
                    {
                        // The first column of each row holds the numeric application id, cast
                        // directly to the enum; ids with no enum member are still stored.
                        lista.Add((ApAutoescuela)Convert.ToInt32(dr[0]));

                    }
                    _ApAutoescuela = lista;
                }
            }
        }

        static private object _lockLista = new object();
    }
}
