/*
 * Outcome of one fingerprint capture: its time, the student id and whether it was accepted.
 */
using System;

namespace LectorHuellas
{
    public class ResultadoHuella
    {
        public DateTime Fecha { set; get; }
        public int AluId { set; get; }
        public bool Correcto { set; get; }
    }
}
