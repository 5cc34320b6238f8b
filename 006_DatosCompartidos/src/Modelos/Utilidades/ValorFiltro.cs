namespace DatosCompartidos.Modelos.Utilidades
{
    /// <summary>
    /// Condición elegida en un control de filtro: campo, operador y uno o dos valores.
    /// </summary>
    public class ValorFiltro
    {
        public int IdFiltro { get; set; }
        public Operador Operador { get; set; }
        public object Valor { get; set; }
        public object Valor2 { get; set; }
    }
}
