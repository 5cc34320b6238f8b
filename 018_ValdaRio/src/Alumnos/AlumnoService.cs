/*
 * Stateless pass-through to the web-service clients: each method forwards its arguments to
 * MyWSAlumnos, MyWSUtilidades or MyWSGeneral. The two single-student getters turn the returned
 * JSON into an Alumno with Newtonsoft.
 */
using System.Data;
using DatosCompartidos.Modelos;
using static WSCliente.WS.Servicios;
using Newtonsoft.Json;

namespace ValdaRio.Alumnos
{
    public class AlumnoService
    {
        public DataSet GetAlumnoData(int id)
        {
            return MyWSAlumnos.getDataSetAlumnos(id);
        }

        public Alumno GetAlumno(int id)
        {
            // The service returns JSON, which is deserialized here rather than read from a
            // DataSet.
            var json = MyWSAlumnos.getAlumno(id);
            return JsonConvert.DeserializeObject<Alumno>(json);
        }

        public DataSet GetAlumnoDataFranquiciado(int id, string filter, int autIdOrigen)
        {
            return MyWSAlumnos.getDataSetBuscarAlumnosFranquiciado(id, filter, autIdOrigen);
        }

        public Alumno GetAlumnoFranquiciado(int id, string dni, int autIdOrigen)
        {
            var json = MyWSAlumnos.getAlumnoFranquiciado(id, dni, autIdOrigen);
            return JsonConvert.DeserializeObject<Alumno>(json);
        }

        /// <summary>
        /// The service's integer result is returned unchanged.
        /// </summary>
        public int ValidarNumeroAlumno(int id, int numero, int tipoId, int seccionId)
        {
            return MyWSAlumnos.ValidarNumeroAlumno(id, numero, tipoId, seccionId);
        }

        public void UpdateAlumnosAluComercial(int id, bool comercial)
        {
            MyWSAlumnos.UpdateAlumnosAluComercial(id, comercial);
        }
        /// <summary>
        /// Goes to the utilities service, not the students one, and also passes the user id.
        /// </summary>
        public void RegistroAluComercial(int id, int userId, bool comercial)
        {
            MyWSUtilidades.RegistroAluComercial(id, userId, comercial);
        }

        public DataTable GetComboTarifasOpciones(string permiso, int aluTarId, bool activo)
        {
            // Only the first table of the returned DataSet is handed back.
            return MyWSGeneral.getComboTarifasOpciones(permiso, aluTarId, activo).Tables[0];
        }


    }
}
