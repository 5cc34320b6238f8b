/*
 * Daily, weekly and monthly frequencies numbered 1 to 3; zero matches no member.
 */
namespace ValdaRio.Informes
{
    public enum Frecuencias
    {
        Diaria = 1,
        Semanal = 2,
        Mensual = 3
    }
}
