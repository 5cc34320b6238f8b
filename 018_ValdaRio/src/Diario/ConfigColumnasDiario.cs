/*
 * Reads and writes six on/off flags for each day count, stored as a string of 'T' and 'F'
 * characters in the ConfigColumnasDiario section of Aplicacion.MyConfig under the key
 * ColumnasDiario plus the day number. GetColumnasDiario turns the stored string into a bool array
 * indexed by Columnas, and SetColumnasDiario does the reverse. GetColumnasDiarioConNombres wraps
 * that array in named properties.
 */
using DatosCompartidos;

namespace ValdaRio.Diario
{
    internal class ConfigColumnasDiario
    {
        private static string NombreSeccion = "ConfigColumnasDiario";

        /// <summary>
        /// Position of each flag, both in the stored string and in the bool arrays.
        /// </summary>
        public enum Columnas : int
        {
            Concepto = 0,
            Vehiculo = 1,
            Observaciones = 2,
            Permiso = 3,
            NVale = 4,
            Firma = 5
        }

        public ColumnasDiarioConfig GetColumnasDiarioConNombres(int Dia)
        {
            var valores = GetColumnasDiario(Dia);
            var config  = new ColumnasDiarioConfig();
            config.Concepto      = valores.Length > 5 ? valores[(int)Columnas.Concepto] : true;
            config.Vehiculo      = valores.Length > 5 ? valores[(int)Columnas.Vehiculo] : false;
            config.Observaciones = valores.Length > 5 ? valores[(int)Columnas.Observaciones] : true;
            config.Permiso       = valores.Length > 5 ? valores[(int)Columnas.Permiso] : true;
            config.NVale         = valores.Length > 5 ? valores[(int)Columnas.NVale] : true;
            config.Firma         = valores.Length > 5 ? valores[(int)Columnas.Firma] : true;
            return config;
        }

        public bool[] GetColumnasDiario(int Dia)
        {
            // Defaults by day: 1 or less gives all on, 2 to 4 give TFTFTF, 5 gives TFTFFF, and 6
            // or more give TFFFFF, so only Concepto stays on.
            string DefValue = "TTTTTT";
            if(Dia > 1)
            {
                DefValue = "TFTFTF";
            }
            if (Dia == 5)
            {
                DefValue = "TFTFFF";
            }
            if (Dia > 5)
            {
                DefValue = "TFFFFF";
            }
            string Value = Aplicacion.MyConfig.GetValue(NombreSeccion, "ColumnasDiario" + Dia.ToString(), DefValue);
            // A stored string of the wrong length, for example one written from a shorter array,
            // is dropped in favour of the default, so the result always has six entries.
            if (Value.Length != DefValue.Length)
            {
                Value = DefValue;
            }
            bool[] ColumnasDiario = new bool[Value.Length];
            for (int i = 0; i < Value.Length; i++)
            {
                // Any character other than an uppercase 'T' reads as false.
                ColumnasDiario[i] = Value[i] == 'T';
            }
            return ColumnasDiario;
        }

        public void SetColumnasDiario(int Dia, bool[] ColumnasDiario)
        {
            string Value = "";
            for (int i = 0; i < ColumnasDiario.Length; i++)
            {
                Value += ColumnasDiario[i] ? "T" : "F";
            }
            Aplicacion.MyConfig.SetValue(NombreSeccion, "ColumnasDiario" + Dia.ToString(), Value);
        }
    }

    public class ColumnasDiarioConfig
    {
        public bool Concepto { get; set; }
        public bool Vehiculo { get; set; }
        public bool Observaciones { get; set; }
        public bool Permiso { get; set; }
        public bool NVale { get; set; }
        public bool Firma { get; set; }
    }
}
