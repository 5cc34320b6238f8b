/*
 * Chooses between two background color kinds, Primario and Secundario; every other name is an
 * alias with one of those two values, so comparisons and switches treat each alias exactly like
 * the value it equals.
 */
namespace RalriRia.Clases
{
    public enum TipoColorFondo
    {
        Primario,
        Secundario,
        Primary = Primario,
        Principal = Primario,
        Normal = Primario,
        Defecto = Primario,
        Tema = Primario,
        ColorNormal = Primario,
        Fondo = Primario,
        ColorFondo = Primario,
        ColorFondoForm = Primario,
        PaletaBackground = Primario,
        Claro = Primario,
        FondoClaro = Primario,
        Escritorio = Primario,
        Control = Primario,
        Auto = Primario,
        Plano = Primario,
        Solido = Primario,
        SistemaBoton = Primario,
        Ninguno = Primario,
        SinColorFondo = Primario,
        Transparente = Primario,
        transparente = Primario,
        Blanco = Primario,
        ObtenerDeUsuario = Primario,
        /// <summary>
        /// The aliases from here to the end equal Secundario.
        /// </summary>
        Oscuro = Secundario,
        Azul = Secundario,
        Gris = Secundario,
        Grises = Secundario,
        Superior = Secundario
    }
}
