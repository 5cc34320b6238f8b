/*
 * Holds process-wide session state in static fields: the current section's data row, the formatted
 * section number, the test URL, a combos DataSet and report parameters. Server values are loaded
 * lazily on first use and then cached. BorrarMemoria resets part of this cache and can also tell
 * the server to clear its side.
 */
namespace ObdeTro
{
    using RalriRia;
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using WSCliente;

    public static class Memoria
    {
        /// <summary>
        /// Holds the first row of the current section. It is loaded on the first DatosSeccion call
        /// and stays cached, even if AuthHeader.Seccion changes, until BorrarMemoria clears it.
        /// </summary>
        private static DataRow _DatosSeccion = null;
        private static string _numSecAuto = null;
        private static int _numSeccionActual = 0;
        public static WSCliente.WSGeneral.ResultadoAuthUsuario ResultadoAuthUsuario;
        public static string UsuPPPOriginal = "";
        public static string AutPPPOriginal = "";
        public static System.Data.DataSet dsWSCombos = new System.Data.DataSet("WSCombos");
        public static Form MySplash;
        public static Dictionary<string, object[]> Reportes = new Dictionary<string, object[]>();

        public static string UsuPPPOriginalCheckSum
        {
            get
            {
                return Sellebex.PassPolicy.PassPolicy.GetCheckSum(UsuPPPOriginal, "YOUR_CHECKSUM_SALT");
            }
        }

        /// <summary>
        /// A duplicate Key replaces the values stored earlier.
        /// </summary>
        public static void ReportesAdd(string Key, params object[] values)
        {
            Reportes[Key] = values;
        }
        public static object DatosSeccion(string Campo)
        {
            if (_DatosSeccion == null)
            {
                _DatosSeccion = WS.Servicios.MyWSSecciones.getDataSetSecciones(System.Convert.ToInt32(AuthHeader.Seccion)).Tables[0].Rows[0];
            }
            return _DatosSeccion[Campo];
        }
        
        public static void BorrarMemoria()
        {
            BorrarMemoria(true);
        }

        /// <summary>
        /// Passing false clears only the local caches. _numSecAuto and _urlAues are not reset here.
        /// </summary>
        public static void BorrarMemoria(bool Enviar_a_WS)
        {
            _DatosSeccion = null;
            Reportes = new Dictionary<string, object[]>();
            dsWSCombos = new System.Data.DataSet("WSCombos");
            if (Enviar_a_WS)
                WSCliente.WS.Servicios.MyWSUtilidades.setBorrarMemoria();
        }

        /// <summary>
        /// Only ids 1, 2 and 3 map to a code; any other id throws.
        /// </summary>
        public static string getParamTMC(int TMCId)
        {
            switch (TMCId)
            {
                case 1:  //1	Tutor Académico
                    return "OrT";
                case 2:  //2 Médico
                    return "OrM";
                case 3:  //3 Policia
                    return "OrC";
                default:
                    throw new Exception("Valor TMCId no existe");
            }
        }
        /// <summary>
        /// Rebuilds the value when the section differs from _numSeccionActual or nothing is cached
        /// yet. For example, SecNAuto 123 with section number 7 gives "123/07", because D2 pads to
        /// two digits.
        /// </summary>
        public static string NumSecAutoescuela
        {
            get
            {
                int _numSec = System.Convert.ToInt32(AuthHeader.Seccion);
                if (_numSeccionActual != _numSec || string.IsNullOrEmpty(_numSecAuto))
                {
                    string _SecNAuto = WS.Servicios.MyWSSecciones.getDataSetSecciones(_numSec).Tables[0].Rows[0]["SecNAuto"].ToString();
                    _numSec = Clases.Secciones.getNumSeccion(_numSec);
                    _numSecAuto = _SecNAuto + "/" + _numSec.ToString("D2");
                }
                return _numSecAuto;
            }
        }
        private static string _urlAues=null;
        public static string UrlAuesTest
        {
            get
            {
                // The URL is fetched once and a single trailing slash is removed.
                if (string.IsNullOrEmpty(_urlAues))
                {
                    _urlAues = WSCliente.WS.Servicios.MyWSGeneral.getAUESTestUrl();
                    if(_urlAues.EndsWith("/"))
                        _urlAues= _urlAues.Substring(0, _urlAues.Length-1);
                }
                // The warning is shown on every read while the server reports the value as
                // undefined.
                if (_urlAues.Equals("No definido"))
                {
                    RalriRia.ShowControl.ShowWarning.Show("La url de pruebas de AUES no se ha definido en el servidor.");
                }
                return _urlAues;
            }
        }
    }
    
}
