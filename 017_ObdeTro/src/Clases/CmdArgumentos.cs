/*
 * Parses the process arguments into static fields that the getters expose. The -s, -sa and -e
 * flags each take the following argument as their value, -diseño sets design mode, and whatever
 * remains is read positionally. Values persist across calls until ResetUserPass clears the user,
 * password and section.
 */
using System.Collections.Generic;

namespace ObdeTro.Clases
{
    public static class CmdArgumentos
    {
        private static string Usuario, Contrasena, Seccion, Servidor, ServidorAlternativo, Entorno;
        private static bool ModoDiseno;

        /// <summary>
        /// Each flag is removed with its value before the next is sought, so only the first
        /// occurrence counts and the leftovers shift to the front. Example: {"-s","srv","u1","p1"}
        /// gives Servidor "srv", Usuario "u1" and Contrasena "p1". A flag given last, with no value
        /// after it, is removed and its field left unchanged.
        /// </summary>
        public static void setArgs(string[] args)
        {
            List<string> arg_list = new List<string>(args);
            // IndexOf compares whole strings, so "-sa" is not taken for "-s".
            int index = arg_list.IndexOf("-s");
            if (index >= 0)
            {
                if (index + 1 < arg_list.Count)
                {
                    Servidor = arg_list[index + 1];
                    arg_list.RemoveAt(index + 1);
                }
                arg_list.RemoveAt(index);
            }

            index = arg_list.IndexOf("-sa");
            if (index >= 0)
            {
                if (index + 1 < arg_list.Count)
                {
                    ServidorAlternativo = arg_list[index + 1];
                    arg_list.RemoveAt(index + 1);
                }
                arg_list.RemoveAt(index);
            }

            index = arg_list.IndexOf("-e");
            if (index >= 0)
            {
                if (index + 1 < arg_list.Count)
                {
                    Entorno = arg_list[index + 1];
                    arg_list.RemoveAt(index + 1);
                }
                arg_list.RemoveAt(index);
            }

            index = arg_list.IndexOf("-diseño");
            if (index >= 0)
            {
                ModoDiseno = true;
                arg_list.RemoveAt(index);
            }

            // The positional arguments are, in order, the user, the password and the section.
            if (arg_list.Count > 0)
                Usuario = arg_list[0];
            if (arg_list.Count > 1)
                Contrasena = arg_list[1];
            if (arg_list.Count > 2)
                Seccion = arg_list[2];
        }

        /// <summary>
        /// True when the user or the password is missing or empty; the section is not checked.
        /// </summary>
        public static bool Vacio()
        {
            return string.IsNullOrEmpty(Usuario) || string.IsNullOrEmpty(Contrasena);
        }

        public static string getServer()
        {
            return Servidor;
        }

        public static string getServerAlternativo()
        {
            return ServidorAlternativo;
        }

        public static string getUsuario()
        {
            return Usuario;
        }

        public static string getPassword()
        {
            return Contrasena;
        }

        public static string getSeccion()
        {
            return Seccion;
        }
        public static string getEntorno()
        {
            return Entorno;
        }

        public static bool getModoDiseno()
        {
            return ModoDiseno;
        }

        public static void ResetUserPass()
        {
            Usuario = null;
            Contrasena = null;
            Seccion = null;
        }
    }
}
