namespace DatosCompartidos
{
    /// <summary>
    /// Menús del programa principal donde un addon puede colgar sus opciones.
    /// </summary>
    public enum MainMenuItem
    {
        AlumnosMenu,
        ExamenesMenu,
        ClasesMenu,
        ContaMenu,
        UtilidadesMenu,
        IntegracionesMenu,
        ModuleMenu,
        Aplicacion,
        AreaPrivada,
        AutoescuelaAvanzada,
        Configuración,
        ESCUELAS,
        Addons
    }
}
