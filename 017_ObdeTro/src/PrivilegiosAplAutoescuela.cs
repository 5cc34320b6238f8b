namespace ObdeTro
{
    /// <summary>
    /// Accesos (AccId) de las aplicaciones de la autoescuela que piden los addons.
    /// </summary>
    public enum PrivilegiosAplAutoescuela
    {
        GestionActivsComplementarias = 174
    }

    public partial class Privilegios
    {
        public static bool GetPrivilegios(PrivilegiosAplAutoescuela privilegio)
        {
            return GetPrivilegios((int)privilegio);
        }
    }
}
