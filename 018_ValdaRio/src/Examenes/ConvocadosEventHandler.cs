/*
 * Parameterless event delegate, a separate type from the same-named one in Examenes.AUESfolder.
 */
namespace ValdaRio.Examenes
{
    public delegate void ConvocadosEventHandler();
}
