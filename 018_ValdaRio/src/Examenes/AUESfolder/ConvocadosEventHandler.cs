/*
 * Parameterless event delegate; handlers receive neither a sender nor arguments.
 */
namespace ValdaRio.Examenes.AUESfolder
{
    public delegate void ConvocadosEventHandler();
}
