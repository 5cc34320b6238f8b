namespace ObdeTro.Controles.Combos
{
    public enum CboConceptosTipo
    {
        Cargos = 0,
        Pagos = 1
    }
}
