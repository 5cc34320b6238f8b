namespace DatosCompartidos.AutoChecks
{
    /// <summary>
    /// Datos de los convocados a un examen que acompañan al aviso de Convocados (018); quien lo usa no
    /// lee ningún miembro.
    /// </summary>
    public class DatosConvocados
    {
    }
}
