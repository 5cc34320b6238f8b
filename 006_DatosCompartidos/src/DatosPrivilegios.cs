using System;
namespace DatosCompartidos
{
    public static class DatosPrivilegios
    {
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
