/*
 * Defines the exam kinds and the contract an exam panel exposes: identifiers, counts, dates,
 * loaded DataSets and the current row, plus search by jefatura, reload and previous/next
 * navigation.
 */
using ValdaRio.Examenes.Paneles;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValdaRio.Examenes.Paneles
{
    /// <summary>
    /// Values start at 1, so a default ExaTMCId of 0 names no kind.
    /// </summary>
    public enum ExaTMCId
    {
        Teorico = 1,
        Maniobra = 2,
        Circulacion = 3
    }

    public interface IPanelExamen
    {
        int ExaId { get; }
        int PrfId { get; }
        int TMCId { get; }
        int SecId { get; }
        int Alumnos { get; }
        int Minutos { get; }
        /// <summary>
        /// The only settable member; every other property is read-only.
        /// </summary>
        int IdJefatura { get; set; }
        DateTime FechaPresentacion { get; }
        DateTime FechaExamen { get; }
        DataSet Ds { get; }
        DataRowView RowExamen { get; }
        DataSet DsConvocados { get; }

        void BusquedaExamenes(int jefatura);
        void CargaDatos(bool NuevasFechas = true);
        void ExamenAnterior();
        void ExamenSiguiente();
        (bool, bool) CambiarToolStrip();
    }
}
