using ConsultaAUESService;
using DatosCompartidos.Modelos;
using System.Xml.Serialization;


namespace ObdeTro.AuesTest
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void SetReconocimientoMedicoCompletedEventHandler(object sender, SetReconocimientoMedicoCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GeneraCitacionCompletedEventHandler(object sender, GeneraCitacionCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void AsignaResultadoCompletedEventHandler(object sender, AsignaResultadoCompletedEventArgs e);
}
