/*
 * Status codes with explicit values 1 to 6; no member has value zero.
 */
namespace ValdaRio.Examenes.AUESfolder
{
    public enum EstadoAues
    {
        Pendiente = 1,
        Creado = 2,
        Apto = 3,
        NoApto = 4,
        Justificada = 5,
        NoJustificada = 6
    }
}
