/*
 * Plain holder that pairs the list of available section names with the name of the active one.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using ConsultaAUESService;
using ObdeTro.Clases.AUES;

namespace ObdeTro.Clases.AUES {
	public class SeccionesAUES {

		public List<string> seccionesDisponibles;
		public string seccionActiva;

	}
}
