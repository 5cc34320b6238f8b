using System.Reflection;
using System.Runtime.InteropServices;

// Program.setAplicacion reads the file version into Aplicacion.Version (shown on the login window and sent to the server).
[assembly: AssemblyTitle("GestionNet")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
