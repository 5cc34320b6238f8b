namespace ValdaRio.Examenes
{
    /// <summary>
    /// Kind of each message that getAdvertenciasConvocatoria returns: the message's first character is
    /// the kind and the rest its text (ConvocarAlumno.Advertencias). Error blocks the call-up, Warning is
    /// only listed, Clases lists a class count, NHoras carries the number of classes.
    /// </summary>
    public enum ErroresConvocatoria
    {
        Error = '0',
        Warning = '1',
        Clases = '2',
        NHoras = '3'
    }
}
