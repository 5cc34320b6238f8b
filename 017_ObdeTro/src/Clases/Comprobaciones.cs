using DatosCompartidos;
using RalriRia;
using RalriRia.Clases;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using RalriRia.ShowControl;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ObdeTro.Clases
{
    public class Comprobaciones
    {
        /// <summary>
        /// The static counters are shared by every field, so repeated mistakes are counted across
        /// the whole application.
        /// </summary>
        private static int ErrorDNIRepeticiones = 0;
        private static string ErrorDNI = "";

        public static bool ValidaEmail(string email)
        {
            string expresion;
            expresion = "^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}$";

            bool bool_result = Regex.IsMatch(email, expresion);
            if (!bool_result)
                ShowWarning.Show("No es un formato de email válido");
            return bool_result;
        }
        /// <summary>
        /// Stops at the first empty control: it warns unless Silencioso is set, gives that control
        /// focus and returns false. Unrecognised types are not checked.
        /// </summary>
        public static bool ValidarVacios(bool Silencioso, params Object[] Objetos)
        {
            const string textoVacio = "Tiene que rellenar obligatoriamente el campo \"{0}\"";

            foreach (object Objeto in Objetos)
            {
                // IRequerido is checked first, so a control that implements it is not also tested
                // by the type-based branches below.
                if (Objeto is IRequerido)
                {
                    IRequerido Temp = (IRequerido)Objeto;
                    if (!Temp.EsValido)
                    {
                        if (!Silencioso) ShowWarning.Show(string.Format(textoVacio, Temp.Label));
                        ((Control)Objeto).Focus();
                        return false;
                    }
                }                
                else if (Objeto.GetType() == typeof(MaskedTextBox))
                {
                    MaskedTextBox Temp = (MaskedTextBox)Objeto;
                    // Removes the ':' and '/' separators, so an untouched time or date mask counts
                    // as empty.
                    if (Temp.Text.Replace(":", "").Replace("/", "").Trim() == string.Empty)
                    {
                        if (!Silencioso) ShowWarning.Show(string.Format(textoVacio, Temp.Tag));
                        Temp.Focus();
                        return false;
                    }
                }
                else if (Objeto.GetType() == typeof(RichTextBox))
                {
                    RichTextBox Temp = (RichTextBox)Objeto;
                    if (Temp.Text == string.Empty)
                    {
                        if (!Silencioso) ShowWarning.Show(string.Format(textoVacio, Temp.Tag));
                        Temp.Focus();
                        return false;
                    }
                }                
                else if (Objeto.GetType() == typeof(ComboBox))
                {
                    ComboBox Temp = (ComboBox)Objeto;

                    // A list-only combo needs a selection, while an editable one only needs some
                    // text.
                    if (Temp.DropDownStyle == ComboBoxStyle.DropDownList)
                    {
                        if ((Temp).SelectedIndex == -1)
                        {
                            if (!Silencioso) ShowWarning.Show(string.Format(textoVacio, ((ComboBox)Objeto).Tag));
                            Temp.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        if (Temp.Text == string.Empty)
                        {
                            if (!Silencioso) ShowWarning.Show(string.Format(textoVacio, ((ComboBox)Objeto).Tag));
                            Temp.Focus();
                            return false;
                        }
                    }
                }
                // Especificamante el control personalizado
                else if (Objeto is GnComboBox)
                {
                    GnComboBox Temp = (GnComboBox)Objeto;
                    if (string.IsNullOrEmpty(Temp.Text))
                    {
                        if (!Silencioso) ShowWarning.Show(string.Format(textoVacio, Temp.Label));
                        Temp.Focus();
                        return false;
                    }
                }
                else if (Objeto.GetType() == typeof(GroupBox))
                {
                    GroupBox groupBox = (GroupBox)Objeto;
                    // A GroupBox counts as filled when its Tag holds a non-empty string; a null
                    // Tag throws.
                    if (groupBox.Tag.ToString() == string.Empty)
                    {
                        if (!Silencioso) ShowWarning.Show(string.Format(textoVacio, groupBox.Text));
                        groupBox.Focus();
                        return false;
                    }
                }
                else if (Objeto.GetType() == typeof(GnDateTimePickerNullable))
                {
                    GnDateTimePickerNullable Temp = (GnDateTimePickerNullable)Objeto;
                    if (Temp.Value == null)
                    {
                        if (!Silencioso) ShowWarning.Show(string.Format(textoVacio, Temp.Tag));
                        Temp.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// An empty field is accepted. A valid value is written back in upper case; an invalid one
        /// returns false.
        /// </summary>
        public static bool ValidaDni(Control maskedTextBox)
        {
            string texto = maskedTextBox.Text.ToUpper();

            if (string.IsNullOrEmpty(texto)) return true;
            if (!validaDniCif(ref texto))
            {

                // EsDNI only separates personal IDs from company letters here, so an invalid CIF
                // fails silently, without the repeat counter.
                if (EsDNI(texto))
                {
                    maskedTextBox.Focus();

                    if (ErrorDNI == maskedTextBox.Text)
                        ErrorDNIRepeticiones++;
                    else
                        ErrorDNIRepeticiones = 0;
                    ErrorDNI = maskedTextBox.Text;
                    //Si ya ha probado 3 "DNI" correcampera, además de decirle el error que tiene le indicamos la letra correcta del numero del DNI
                    if (ErrorDNIRepeticiones >= 3 && !DatosCompartidos.ParametrosConfig.getBoolConfig("NIF"))
                        ShowWarning.Show("No es un DNI o NIE correcto" + "\n" + "Letra correcta : {0}", getLetraCorrectaDNI(texto));
                    else
                        ShowWarning.Show("No es un DNI o NIE correcto");

                    return false;
                }
                else
                    return false;
            }
            else
                maskedTextBox.Text = texto;
            return true;
        }
        /// <summary>
        /// Rejects only a value starting with a letter other than X or Y; a letter outside
        /// esLetra's list is accepted.
        /// </summary>
        private static bool EsDNI(string valor)
        {
            if (string.IsNullOrEmpty(valor)) return true;
            if (esLetra(valor[0]))
            {
                //Los Nie no deben de empezar con ninguna letra, excepto X o Y
                if (valor[0] != 'X' && valor[0] != 'Y')
                    return false;
            }
            return true;
        }

        private static bool esLetra(char ch)
        {
            // Only letters from this list count as letters; letters not in it are treated as
            // neither letters nor digits.
            string cadena = "TRWAGMYFPDXBNJZSQVHLCKEIOU";
            for (int x = 0; x < cadena.Length; x++)
            {
                if (cadena[x] == ch) return true;
            }
            return false;
        }

        public static bool ValidaDniCif9(ref string valor)
        {
            if (valor.Length != 9)
            {
                ShowWarning.Show("No es un DNI o NIE correcto");
                return false;
            }
            return validaDniCif(ref valor);
        }

        private static bool validaDniCif(ref string valor)
        {
            //No es obligatorio el Dni, por lo tanto A No ser que haya algún valor, no se comprueba
            if (string.IsNullOrEmpty(valor))
                return false;
            // X, Y and Z start a NIE and go through the DNI letter check; any other leading letter
            // is checked as a CIF.
            if (esLetra(valor[0]))
            {
                if (valor[0] != 'X' && valor[0] != 'Y' && valor[0] != 'Z')
                    return validaCIF(valor);
            }
            return ValidaDNI(ref valor);
        }

        /// <summary>
        /// Compares the check letter the user typed with the one computed from the digits; on a
        /// mismatch it warns and returns false.
        /// </summary>
        private static bool ValidaDNI(ref string texto)
        {
            //Pasamos a mayúsculas
            string Valor = texto.ToUpper();
            //Obtenemos la letra introducida por el usuario
            string letra = getLetraDNI(Valor);//obtenemos la letra que ha introducido el usuario
                                              //Obtenemos la letra correcta a partir de los números del DNI
            string letraCorrecta = getLetraCorrectaDNI(Valor);
            //Devolvemos true si son iguales
            if (letra != letraCorrecta)
            {
                ShowWarning.Show("No es un DNI o NIE correcto");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Devuelve la letra del DNI que el usuario ha introducido
        /// </summary>
        /// <param name="valor">DNI o NIE</param>
        /// <returns></returns>
        private static string getLetraDNI(string valor)
        {
            string letra = "";
            string numeros = "";
            string letras = "";

            //Separamos letras y números a partir del texto introducido
            for (int i = 0; i < valor.Length; i++)
            {
                if (esNumero(valor[i])) numeros += valor[i];
                if (esLetra(valor[i])) letras += valor[i];
            }
            //Obtenemos la letra (Primera y última posiciones)
            if (letras.Length >= 2)
            {
                // With two or more letters, the second is taken as the check letter, as in
                // "X1234567L", where it is "L".
                letra = letras[1].ToString();
            }
            if (letras.Length == 1)
                letra = letras[0].ToString();

            return letra;
        }

        /// <summary>
        /// Devuelve la la letra correcta a partir del número del DNI
        /// </summary>
        /// <param name="Valor"></param>
        /// <returns></returns>
        private static string getLetraCorrectaDNI(string Valor)
        {
            if (string.IsNullOrEmpty(Valor))
                return "";
            string numeros = "";
            string letras = "";
            //Separamos letras y números a partir del texto introducido
            for (int i = 0; i < Valor.Length; i++)
            {
                if (esNumero(Valor[i])) numeros += Valor[i];
                if (esLetra(Valor[i])) letras += Valor[i];
            }
            String Primera = "";
            // The first letter is read as a NIE prefix only when there are at least two letters; X
            // counts as 0, Y as 1 and Z as 2.
            if (letras.Length >= 2)
            {
                Primera = letras[0].ToString();
            }
            string CifraPrimera = "0";
            if (Primera.ToUpper() == "Y") CifraPrimera = "1";
            if (Primera.ToUpper() == "Z") CifraPrimera = "2";
            // Returns null, which matches no typed letter, if the digit string is too large for
            // UInt32.
            uint numeroDNI;
            if (!UInt32.TryParse(CifraPrimera + numeros, out numeroDNI))
                return null;
            return Comun.letra_nif(numeroDNI);
        }

        public static bool EsNumero(string ch)
        {
            for (int x = 0; x < ch.Length; x++)
            {
                if (!esNumero(ch[x]))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Checks the ToString() text of any object, so it fails on null and returns true for an
        /// empty string.
        /// </summary>
        public static bool esNumero(Object ch)
        {
            for (int x = 0; x < ch.ToString().Length; x++)
            {
                if (!esNumero(ch.ToString()[x]))
                    return false;
            }
            return true;
        }
        private static bool esNumero(char ch)
        {
            string cadena = "1234567890";
            for (int x = 0; x < cadena.Length; x++)
            {
                if (cadena[x] == ch) return true;
            }
            return false;
        }
        private static bool validaCIF(string cif)
        {
            //No es obligatorio el Dni, por lo tanto a No ser que haya algún valor, no se comprueba
            if (string.IsNullOrEmpty(cif))
                return false;
            cif = cif.Trim().ToUpper();

            // A CIF is one organisation letter, seven digits and one control character, and must
            // be exactly 9 long.
            if (cif.Length != 9)
                return false;

            const string CONTROLO = "ABCDEFGHJNPQRSUVW";
            string letra = cif.Substring(0, 1);
            if (CONTROLO.IndexOf(letra) == -1)
                return false;
            try
            {
                int sumapares = 0;
                int sumaimpares = 0;
                // Takes the seven digits between the first letter and the control character.
                string parte2 = cif.Substring(0, 8).Substring(1, 7);

                for (int x = 0; x <= parte2.Length - 1; x += 2)
                {
                    // Even positions 1, 3 and 5 are added as they are. Odd positions 0, 2, 4 and 6
                    // are doubled, with the digits summed, for example 7 gives 14, then 1+4=5.
                    if (x < 6)
                    {
                        sumapares += Convert.ToInt32(parte2[x + 1].ToString());
                    }
                    int valorx2 = 2 * Convert.ToInt32(parte2[x].ToString());
                    sumaimpares += (valorx2 % 10) + (valorx2 / 10);
                }
                int sumatotal = sumapares + sumaimpares;
                // This gives the control digit 0 to 9; for example, a sum of 23 gives (10-3)%10=7.
                sumatotal = (10 - (sumatotal % 10)) % 10;

                String controlFinal = "";
                // For these organisation types the control is a letter, with 0 mapping to J and 1
                // to A; for the others it is a digit.
                if (letra == "N" || letra == "P" || letra == "Q" || letra == "R" || letra == "S" || letra == "W")
                {
                    char[] letrastotales = new char[] { 'J', 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I' };
                    controlFinal = letrastotales[sumatotal].ToString();
                }
                else
                {
                    controlFinal = sumatotal.ToString();
                }
                return controlFinal.Equals(cif.Substring(8, 1));
            }
            catch (Exception)
            {
                ShowWarning.Show("No es un DNI o NIE correcto");
                //No es válido
                return false;
            }
        }

        /// <summary>
        /// Deja solo los números de un texto
        /// </summary>
        /// <param name="entra"></param>
        /// <param name="PermiteNegativos">true, permite negativos(-)</param>
        /// <returns></returns>
        private static string soloNumeros(string entra, bool PermiteNegativos)
        {
            string result = "";
            for (int x = 0; x < entra.Length; x++)
            {
                if (esNumero(entra[x]) || (entra[x] == '-' && PermiteNegativos))
                    result += entra[x];
            }
            return result;
        }
        /// <summary>
        /// Deja solo los números de un texto
        /// </summary>
        /// <param name="entra"></param>
        /// <returns></returns>
        public static string SoloDecimales(string entra, bool PermiteNegativos)
        {
            string result = "";
            for (int x = 0; x < entra.Length; x++)
            {
                // The '-' is allowed only when negatives are allowed, because && binds before ||.
                // A ',' is always kept, since it is the decimal separator.
                if (esNumero(entra[x]) || entra[x] == ',' || entra[x] == '-' && PermiteNegativos)
                    result += entra[x];
            }
            return result;
        }
        /// <summary>
        /// Deja solo los números de un texto
        /// </summary>
        /// <param name="entra"></param>
        /// <returns></returns>
        public static string SoloNumeros(string entra)
        {
            return soloNumeros(entra, false);
        }

        public static string SoloNumeros(string entra, bool PermiteNegativos)
        {
            return soloNumeros(entra, PermiteNegativos);
        }

        /// <summary>
        /// Comprueba si hay jefaturas activas.
        /// </summary>
        /// <param name="dtJefaturas"></param>
        /// <returns></returns>
        public static bool ValidaJefaturas(DataTable dtJefaturas)
        {
            if (dtJefaturas.Rows.Count <= 0)
            {
                ShowWarning.Show("No tiene ninguna jefatura activa." + Environment.NewLine + "Puede activar jefaturas en Configuración autoescuela - Exámenes - Jefaturas");
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Comprueba si el teléfono introducido es un móvil
        /// </summary>
        /// <param name="Entrada">Anexo Entre 9 y 15 dígitos</param>
        /// <returns></returns>
        public static bool EsMovil(string Entrada)
        {
            try
            {
                // Anything non-numeric throws and ends in false; the lengths below are then
                // matched exactly.
                Convert.ToInt64(Entrada);
                if (Entrada.Length == 9)
                {
                    // Nine digits must start with 6 or 7. With the 34 prefix it becomes eleven
                    // digits starting with 346 or 347.
                    return Entrada.StartsWith("6") || Entrada.StartsWith("7");
                }
                else if (Entrada.Length == 11)
                {
                    return Entrada.StartsWith("346") || Entrada.StartsWith("347");
                }
                else if (Entrada.Length == 13)
                {
                    return Entrada.StartsWith("59");
                }
                else if (Entrada.Length == 15)
                {
                    return Entrada.StartsWith("3459");
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Devuelve true, si la capacidad del aula es menor o igual a el número de máximo de plazas actuales,
        /// si la capacidad sobrepasa el número máximo de plazas actuales, devuelve false
        /// </summary>
        /// <param name="plazasActuales">número actual de plazas de las aulas</param>
        /// <param name="plazasMaximas">capacidad de la aula con la que trabajamos</param>
        /// <returns></returns>
        public static bool ComprobarPlazasAula(int plazasActuales, int plazasMaximas)
        {
            // Equal counts are accepted; only going over the maximum fails.
            if (plazasActuales > plazasMaximas)
                return false;

            return true;
        }

        /// <summary>
        /// Devuelve true si la cadena no tiene mas de los carácteres asignados en maxLength en caso de sobrepasarlos, devuelve false.
        /// </summary>
        /// <param name="cadena"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static bool ComprobarLongitudMaximaString(string cadena, int maxLength)
        {
            if (cadena.Length > maxLength)
                return false;

            return true;
        }

        /// <summary>
        /// Devuelve true si la cantidad es mayor o igual que 0, false si es menor que 0.
        /// </summary>
        /// <param name="cantidad"></param>
        /// <returns></returns>
        public static bool ComprobarNegativo(string cantidad)
        {
            if (string.IsNullOrWhiteSpace(cantidad))
                return false; // Ante un campo vacío no es posible guardar.

            // Both '.' and ',' are read as the decimal comma under es-ES, so "1.5" and "1,5" both
            // mean 1.5.
            cantidad = cantidad.Replace(".", ",");
            decimal cantidadDecimal;
            if (decimal.TryParse(cantidad, NumberStyles.Number, new CultureInfo("es-ES"), out cantidadDecimal) && // devuelve true si se ha podido convertir
                cantidadDecimal >= 0)
            {
                return true;
            }

            return false;
        }
    }
}
