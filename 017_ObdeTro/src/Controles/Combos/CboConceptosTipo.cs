/*
 * Normal is another name for Cargos, both 0, so the two values cannot be told apart at run time.
 */
namespace ObdeTro.Controles.Combos
{
    public enum CboConceptosTipo
    {
        Cargos = 0,
        Pagos = 1,
        Normal = Cargos,
        Todas = 2
    }
}
