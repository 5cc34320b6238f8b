using System.ComponentModel;

namespace DatosCompartidos.Modelos.Utilidades
{
    /// <summary>
    /// Operadores de filtro; la descripción lleva {1} cuando el operador pide dos valores.
    /// </summary>
    public enum Operador
    {
        [Description("= {0}")]
        Igual,
        [Description("<> {0}")]
        Distinto,
        [Description("> {0}")]
        Mayor,
        [Description("< {0}")]
        Menor,
        [Description("LIKE %{0}%")]
        Contiene,
        [Description("BETWEEN {0} AND {1}")]
        Entre
    }
}
