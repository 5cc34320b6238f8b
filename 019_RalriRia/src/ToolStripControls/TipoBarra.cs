/*
 * Distinguishes two toolbar kinds, Estandard and Ancha; every other name is an alias sharing one
 * of those two values. Enum.Parse accepts any alias, but ToString on a value may return a
 * different name with the same value, and a switch cannot list an alias beside the name it equals.
 */
namespace RalriRia.ToolStripControls
{
    /// <summary>
    /// Tipo de barra
    /// </summary>
    public enum TipoBarra
    {
        /// <summary>
        /// Estandard de los botones
        /// </summary>
        Estandard,
        /// <summary>
        /// Ancho fijo
        /// </summary>
        Ancha,
        /// <summary>
        /// Every name from here through Texto equals Estandard.
        /// </summary>
        standard = Estandard,
        Normal = Estandard,
        Formulario = Estandard,
        Estandar = Estandard,
        SoloIconos = Estandard,
        SoloComandos = Estandard,
        Pequeña = Estandard,
        Opciones = Estandard,
        Implicita = Estandard,
        Formularios = Estandard,
        Detalle = Estandard,
        Default = Estandard,
        firstbar = Estandard,
        TreintaDosPixeles = Estandard,
        TipoBarraMantenimiento = Estandard,
        Square = Estandard,
        SoloIcono24 = Estandard,
        Small = Estandard,
        SinOpcionDemo = Estandard,
        SinEditar = Estandard,
        SimpleTextAceptarCancelar = Estandard,
        Predeterminada = Estandard,
        Oscuro = Estandard,
        Noticias = Estandard,
        Ninguno = Estandard,
        Light = Estandard,
        Izquierda = Estandard,
        Insertar = Estandard,
        Gris = Estandard,
        FacturasCompra = Estandard,
        Detalles = Estandard,
        DatosBuscar = Estandard,
        ControladeFicha = Estandard,
        Color = Estandard,
        Botones = Estandard,
        Botonera = Estandard,
        BarraOperativa = Estandard,
        Aceptar = Estandard,
        Acciones = Estandard,
        AbajoIzquierda = Estandard,
        Texto = Estandard,
        /// <summary>
        /// The names from here to the end equal Ancha, the fixed-width kind.
        /// </summary>
        Grande = Ancha,
        Principal = Ancha,
        MenuPrincipal = Ancha,
        PrincipalSecundaria = Ancha,
        Superior = Ancha,
        Pantalla = Ancha,
        Logo = Ancha,
        DescripcionAlLado = Ancha
    }
}
