using System.ComponentModel;

namespace DatosCompartidos.Modelos.Enums
{
    /// <summary>
    /// Nivel de estudios del alumno (se guarda el número).
    /// </summary>
    public enum Estudios
    {
        [Description("Sin estudios")]
        SinEstudios = 0,
        [Description("Primarios")]
        Primarios = 1,
        [Description("Secundarios")]
        Secundarios = 2,
        [Description("Bachillerato")]
        Bachillerato = 3,
        [Description("Formación profesional")]
        FormacionProfesional = 4,
        [Description("Universitarios")]
        Universitarios = 5
    }
}
