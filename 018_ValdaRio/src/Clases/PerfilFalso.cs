/*
 * Builds a random Alumno by downloading a profile-generator page, parsing it with HtmlAgilityPack
 * and reading fields from elements by id. The street type is a random row of the TipoViaAlumn
 * table. A missing element, unparseable date or network error throws to the caller.
 */
#region

using System;
using System.IO;
using System.Linq;
using System.Net;

using WSCliente.WSAlumnos;

using ObdeTro;

using HtmlAgilityPack;

#endregion


namespace ValdaRio.Clases
{
	public class PerfilFalso
	{
		
		public Alumno getAlumnoFalso()
		{
			
			string htmlContent = string.Empty;
			string url = "https://generadordni.es/#profiles";
			var tipos = WSCombo.getDataTabla(WSComboTipo.TipoViaAlumn, true, true);
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.AutomaticDecompression = DecompressionMethods.GZip;

			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			using (Stream stream = response.GetResponseStream())
			using (StreamReader reader = new StreamReader(stream))
			{
				htmlContent = reader.ReadToEnd();
			}

			HtmlAgilityPack.HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
			htmlDocument.LoadHtml(htmlContent);

			Alumno alumno = new Alumno();
			alumno.AluNombre = htmlDocument.GetElementbyId("result_profile_nombre").InnerText;
			alumno.AluApellido1 = htmlDocument.GetElementbyId("result_profile_apellido1").InnerText;
			alumno.AluApellido2 = htmlDocument.GetElementbyId("result_profile_apellido2").InnerText;
			alumno.AluDni = htmlDocument.GetElementbyId("result_profile_nif").InnerText;
			// DateTime.Parse uses the current culture, so the page's date text must match it.
			alumno.AluFNaci = DateTime.Parse(htmlDocument.GetElementbyId("result_profile_fecha_nacimiento").InnerText); ;
			alumno.AluEmail = htmlDocument.GetElementbyId("result_profile_email").InnerText;
			alumno.AluTelefono1 = htmlDocument.GetElementbyId("result_profile_telefono").InnerText;
			alumno.AluObs = "Alumno generado aleatoriamente desde https://generadordni.es";
			var direccion = htmlDocument.GetElementbyId("result_profile_direccion").InnerText;
			var direc = direccion.Split(',');
			// The address is split on commas: for "Calle Mayor, 12", direc[1] is " 12" with its
			// leading space kept. The first word of direc[0] is removed (Replace drops every
			// occurrence of it) and the rest trimmed, giving "Mayor". With no comma, direc[1]
			// throws.
			alumno.AluNdomicilio = direc[1];
			alumno.AluDomicilio = direc[0].Replace(direc[0].Split(' ')[0], "").Trim();
			Random rmd = new Random();
			// Next's upper bound is exclusive, so any row from 0 to Count-1 can be picked.
			alumno.AluTViId = tipos.Rows[rmd.Next(0, tipos.Rows.Count)]["TViId"].ToString();
			alumno.AluCodPos = htmlDocument.GetElementbyId("result_profile_codigo_postal").InnerText;
			return alumno;
		}
		
	}
	
}
