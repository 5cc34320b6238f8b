namespace RalriRia.Temas
{
    /// <summary>
    /// Estilos de los informes
    /// </summary>
    public enum FastReportStyles
    {
        /// <summary>
        /// Office 2003
        /// </summary>
        Office2003 = 0,
        /// <summary>
        /// Office 2007 negro
        /// </summary>
        Office2007Black = 1,
        /// <summary>
        /// Office 2007 azul
        /// </summary>
        Office2007Blue = 2,
        /// <summary>
        /// Office 2007 plata
        /// </summary>
        Office2007Silver = 3,
        /// <summary>
        /// Office 2010 negro
        /// </summary>
        Office2010Black = 4,
        /// <summary>
        /// Office 2010 azul
        /// </summary>
        Office2010Blue = 5,
        /// <summary>
        /// Office 2010 plata
        /// </summary>
        Office2010Silver = 6,
        /// <summary>
        /// Office 2013
        /// </summary>
        Office2013 = 7,
        /// <summary>
        /// Vista Glass
        /// </summary>
        VistaGlass = 8,
        /// <summary>
        /// Visual Studio 2005
        /// </summary>
        VisualStudio2005 = 9,
        /// <summary>
        /// Visual Studio 2010
        /// </summary>
        VisualStudio2010 = 10,
        /// <summary>
        /// Visual Studio 2012 claro
        /// </summary>
        VisualStudio2012Light = 11
    }
}
