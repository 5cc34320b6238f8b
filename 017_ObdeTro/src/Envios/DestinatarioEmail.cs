/*
 * Holds a recipient's name and email address and checks whether the address has a plausible
 * format.
 */
using System;

namespace ObdeTro.Envios
{
    public class DestinatarioEmail
    {
        public string Nombre { get; set; }
        public string EMail { get; set; }

        public bool EmailValido
        {
            get
            {
                // emailAddressPattern es una expresión regular que permite verificar mediante RegEx.IsMatch() si el email tiene un formato válido.
                string emailAddressPattern = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";

                if (!System.Text.RegularExpressions.Regex.IsMatch(EMail, emailAddressPattern))
                {
                    return false;
                }

                return (System.Text.RegularExpressions.Regex.Replace(EMail.Trim(),
                                                                emailAddressPattern, String.Empty).Length == 0);
            }
        }

    }
}
