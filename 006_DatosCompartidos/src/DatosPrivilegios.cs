using System;
namespace DatosCompartidos
{
    public static class DatosPrivilegios
    {
        /// <summary>
        /// Privilegios (Accesos) que se comprueban desde aquí por su número.
        /// </summary>
        public enum eOpciones
        {
            EditarFechaMovimientoCaja = 147,
            EditarFechaPagoCaja = 148
        }

        #region Privilegios
                
        /// <summary>
        /// False whenever the web service session is not authenticated, whatever the cached
        /// privileges say.
        /// </summary>
        public static bool CheckPrivilegio(int nPrivilegios)
        {
            return WSCliente.AuthHeader.Autentificado && Caches.getPrivilegiosUsuario(false).Contains(nPrivilegios);
        }
        #endregion
    }
}
