/*
 * Enumerations for course types, enrollment types, course and student states, and enrollment
 * groups. Each TipoMatricula member carries a Category string that matches a GrupoTipoMatricula
 * name, plus a Display name.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace addonCursosRenvoTec.Controles
{
    /// <summary>
    /// Values start at 1, so default(TipoCurso), which is 0, matches no member.
    /// </summary>
    public enum TipoCurso
    {
        Parcial = 1,
        Total = 2,
        Adicional =3
    }

    public enum TipoMatricula
    {
        /// <summary>
        /// A is the only Parcial member; B1 to B3 are all Total.
        /// </summary>
        [Category("Parcial")]
        [Display(Name = "Recuperación parcial")]
        A,              //Recuperación parcial
        [Category("Total")]
        [Display(Name = "Pérdida total")]
        B1,             //Pérdida total
        [Category("Total")]
        [Display(Name = "Sentencia judicial inferior a 2 años")]
        B2,             //Sentencia judicial inferior a 2 años
        [Category("Total")]
        [Display(Name = "Sentencia judicial superior a 2 años")]
        B3              //Sentencia judicial superior a 2 años
    }

    /// <summary>
    /// Implicit values run 0 to 3, so the default is Preparando.
    /// </summary>
    public enum EstadoCurso
    {
        Preparando,
        Publicado,
        Impartiendose,
        Finalizado
    }

    public enum EstadoAlumno
    {
        Sin_evaluar,
        Apto,
        No_apto
    }

    /// <summary>
    /// Parcial is 0 and Total is 1 here, unlike TipoCurso, where they are 1 and 2.
    /// </summary>
    public enum GrupoTipoMatricula
    {
        Parcial,
        Total
    }

}
