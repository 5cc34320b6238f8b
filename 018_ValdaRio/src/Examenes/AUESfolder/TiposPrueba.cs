/*
 * Three test types numbered from 0, so T is the default value.
 */
namespace ValdaRio.Examenes.AUESfolder
{
    public enum TiposPrueba
    {
        T = 0,
        D = 1,
        C = 2
    }
}
