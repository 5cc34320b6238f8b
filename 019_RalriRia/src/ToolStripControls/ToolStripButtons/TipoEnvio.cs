namespace RalriRia.ToolStripControls.ToolStripButtons
{
    /// <summary>
    /// Tipo de envio
    /// </summary>
    public enum TipoEnvio
    {
        /// <summary>
        /// SMS
        /// </summary>
        SMS,
        /// <summary>
        /// SMS2
        /// </summary>
        SMS2,
        /// <summary>
        /// SMS Test
        /// </summary>
        SMST,
        /// <summary>
        /// Envio a través de EMail
        /// </summary>
        EMAIL,
        /// <summary>
        /// Envio a través de EMail
        /// </summary>
        EMAIL2,
        /// <summary>
        /// Envio a través de EMail
        /// </summary>
        EMAILT,
        /// <summary>
        /// Sin envio
        /// </summary>
        NADA,
        sms = SMS,
        Sms = SMS,
        smsUnico = SMS2,
        Sms2 = SMS2,
        SeleccionadoSMS = SMS2,
        smsMulti = SMST,
        SmsTodos = SMST,
        email = EMAIL,
        EMail = EMAIL,
        EMail2 = EMAIL2,
        Seleccionado = EMAIL2,
        emailMulti = EMAILT,
        EmailTodos = EMAILT,
        Nada = NADA,
        whatsapp
    }
}
