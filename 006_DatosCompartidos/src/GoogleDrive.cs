using System;
using System.IO;
using System.Collections.Generic;
using Google.Apis.Auth.OAuth2;
using static WSCliente.WS.Servicios;
using Google.Apis.Drive.v3;
using System.Linq;
using System.Threading;
using Google.Apis.Util.Store;
using Newtonsoft.Json;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Services;
using Google.Apis.Upload;
using Google.Apis.Download;
using System.Data;
using System.Threading.Tasks;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using Google.Apis.Auth.OAuth2.Flows;
using System.Web;

namespace DatosCompartidos
{

    /// <summary>
    /// Sincronización con Google Drive para almacenar documentos de alumnos
    /// Documentos de los alumnos se suben a un drive de Google en vez del sistema de ficheros local
    /// Servicio web que distribuye las credenciales personales del cliente GDrive de gestionSellebex.net
    /// </summary>
    public static class GoogleDrive
    {
        /// <summary>
        /// GDrive Service
        /// </summary>
        private static DriveService _driveService = null;

        /// <summary>
        /// Credenciales de la app Web-Client para GDrive
        /// </summary>
        private static UserCredential _credential = null;

        /// <summary>
        /// Carpeta padre de las aplicaciones
        /// </summary>
        private static Google.Apis.Drive.v3.Data.File _appFolder = null;

        /// <summary>
        /// Carpetas por PAPELes y Secciones
        /// </summary>
        private static Dictionary<string, SeccionTipos> _seccionTipoAluFolders = new Dictionary<string, SeccionTipos>();

        /// <summary>
        /// Cache de datatable con las secciones
        /// </summary>
        private static DataTable _dsSecciones = null;

        /// <summary>
        /// Sincronización de Google Drive activada
        /// </summary>
        private static bool? _configurado = null;

        /// <summary>
        /// Obtención de la lista de documentos en GDrive
        /// </summary>
        /// <param name="AluSec">Seccion a la que pertenece el alumno</param>
        /// <param name="AluTipo">Identificador del Tipo de Alumno (Familia, Tutor, etc...)</param>
        /// <param name="AluNAlumno">Número del alumno</param>
        /// <returns></returns>
        public static async Task<List<GoogleDriveFile>> getDocumentos(int AluSec, int AluTipo, string AluNAlumno)
        {
            List<GoogleDriveFile> ret = new List<GoogleDriveFile>();

            // conecta el servicio
            conectaDriveService();

            // Obtiene la carpeta del alumno en la sección y rol 
            var alu_folder = await GetAluFolder(getSeccionNombre(AluSec), getTipoAluNombre(AluTipo), AluNAlumno, false);

            // Si no hay carpeta devuelve una lista vacía
            if (alu_folder is null)
                return ret;

            // Una variable temporal para ir obteniendo la lista
            List<Google.Apis.Drive.v3.Data.File> files = new List<Google.Apis.Drive.v3.Data.File>();

            // Buscamos en la carpeta del alumno
            string pageToken = null;
            do
            {
                var request = _driveService.Files.List();
                // Drive query syntax: only direct children of the student folder are listed; items
                // in subfolders are not included.
                request.Q = "'" + alu_folder.Id + "' in parents";
                request.Fields = "nextPageToken, files";
                request.PageToken = pageToken;
                var result = request.Execute();
                // Each page replaces the previous contents of files; ret accumulates every page,
                // so nothing is lost between iterations.
                files = result.Files.ToList();
                foreach (Google.Apis.Drive.v3.Data.File file in files)
                    ret.Add(new GoogleDriveFile() { Id = file.Id, Nombre = file.Name, IconLink = file.IconLink });

                // A null NextPageToken means the last page was read; any other value requests the
                // next page with the same query.
                pageToken = result.NextPageToken;
            } while (pageToken != null);

            // Devuele la lista de ficheros
            return ret;
        }

        /// <summary>
        /// Comprueca si la sincronización de GDrive esta activada
        /// </summary>
        /// <returns></returns>
        public static bool Configurado()
        {
            // Si no se a activado el valor carga la variable del fichero de configuración
            if (!_configurado.HasValue)
            {
                string gdrive = Aplicacion.MyConfig.GetValue("application", "GDrive");
                // Any non-empty value of the "GDrive" setting counts as enabled. The result is
                // cached for the process, so later config changes are not seen until
                // getCredentials or Desvincular overwrite it.
                _configurado = !string.IsNullOrEmpty(gdrive);
            }
            return _configurado.Value;
        }

        /// <summary>
        /// Crea o abre la carpeta principal de la app en GDrive
        /// </summary>
        /// <returns></returns>
        public static async Task<Google.Apis.Drive.v3.Data.File> GetAppFolder()
        {
            // Primero compone la estructura de carpetas
            if (_appFolder != null)
                return _appFolder;

            List<GoogleDriveFile> ret = new List<GoogleDriveFile>();

            await conectaDriveService();

            List<Google.Apis.Drive.v3.Data.File> files = new List<Google.Apis.Drive.v3.Data.File>();

            string pageToken = null;
            try
            {
                var request = _driveService.Files.List();
                // The name is a fixed literal, so no escaping is needed; it must match the folder
                // name used in CreateAppFolder and the RootFolder shown by GoogleDriveAbout.
                request.Q = "mimeType='application/vnd.google-apps.folder' and name='GestionSellebex.Net'";
                request.Fields = "nextPageToken,files";
                request.PageToken = pageToken;
                var result = request.Execute();
                files = result.Files.ToList();
                // With several folders of that name, the first one returned wins. The result is
                // cached in _appFolder and not checked again until Desvincular clears it.
                if (files.Count > 0)
                    _appFolder = files[0];
                else
                    _appFolder = await CreateAppFolder();

                return _appFolder;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene la carpeta principal de una sección
        /// Si no existe la crea
        /// </summary>
        /// <param name="seccion"></param>
        /// <returns></returns>
        public static async Task<SeccionTipos> GetSeccionFolder(string seccion)
        {
            // Si la seccion ya ha sido recuperada la devuelve de memoria
            if (_seccionTipoAluFolders.ContainsKey(seccion))
            {
                // This cache is process-wide and is cleared only when Desvincular revokes the
                // credential.
                return _seccionTipoAluFolders[seccion];
            }

            await conectaDriveService();

            // Obtiene la carpeta principal GestionSellebex
            var appFolder = await GetAppFolder();

            // Buscar la sección
            var secFolder = await buscaCarpeta(seccion, appFolder.Id);

            // Si la carpeta no existe crea la carpeta para la sección
            if (secFolder is null)
                secFolder = await CreaCarpeta(seccion, appFolder.Id);

            // Guarda la carpeta asignada para cachear la búsqueda en el proceso
            // EL HashTable para cachear los roles dentro de la sección
            SeccionTipos SeccionTiposFolder = new SeccionTipos() { Folder = secFolder, TiposAlumnos = new Dictionary<string, Google.Apis.Drive.v3.Data.File>() };

            // Add throws if two concurrent callers both miss the cache for the same section,
            // because there is no lock between the check and the insert.
            _seccionTipoAluFolders.Add(seccion, SeccionTiposFolder);

            return SeccionTiposFolder;
        }

        /// <summary>
        /// Obtiene la carpeta de un tipo de alumno en una sección
        /// </summary>
        /// <param name="seccion"></param>
        /// <param name="tipoAlumno"></param>
        /// <returns></returns>
        public static async Task<Google.Apis.Drive.v3.Data.File> GetTipoAlumnoFolder(string seccion, string tipoAlumno)
        {

            // Si ya esta en el hashtable por seccion lo carga
            if (_seccionTipoAluFolders.ContainsKey(seccion) &&
                _seccionTipoAluFolders[seccion].TiposAlumnos.ContainsKey(tipoAlumno) &&
                 _seccionTipoAluFolders[seccion].TiposAlumnos[tipoAlumno] != null)
            {
                return _seccionTipoAluFolders[seccion].TiposAlumnos[tipoAlumno];
            }

            await conectaDriveService();

            // Obtiene la carpeta de la sección
            SeccionTipos seccionFolder = await GetSeccionFolder(seccion);

            // Busca la carpeta del rol del alumno
            var tipFolder = await buscaCarpeta(tipoAlumno, seccionFolder.Folder.Id);

            // Guarda la carpeta en el hashtable ( por si no se ha creado y es null para una futura busqueda )
            if (!_seccionTipoAluFolders[seccion].TiposAlumnos.ContainsKey(tipoAlumno))
                _seccionTipoAluFolders[seccion].TiposAlumnos.Add(tipoAlumno, tipFolder);

            // Si no se ha podido crear
            if (_seccionTipoAluFolders[seccion].TiposAlumnos[tipoAlumno] is null)
            {
                // Guarda la carpeta recuperada en el hashtable
                _seccionTipoAluFolders[seccion].TiposAlumnos[tipoAlumno] = tipFolder;
            }

            // Si la carpeta no existe crea la carpeta para el rol d ela sección
            if (tipFolder is null)
            {
                // La crea
                tipFolder = await CreaCarpeta(tipoAlumno, seccionFolder.Folder.Id);

                // Guarda la carpeta en el hashtable ( por si no se ha creado y es null para una futura busqueda )
                _seccionTipoAluFolders[seccion].TiposAlumnos[tipoAlumno] = tipFolder;
            }

            // Devuelve lla carpeta 
            return _seccionTipoAluFolders[seccion].TiposAlumnos[tipoAlumno];
        }

        /// <summary>
        /// Obtiene la carpeta de un alumno perteneciente a un rol 
        /// Si no existe la crea
        /// </summary>
        /// <param name="seccion">Sección</param>
        /// <param name="AluTipo">Tipo de alumno o rol</param>
        /// <param name="AluNAlumno">Número de Alumno</param>
        /// <returns></returns>
        public static async Task<Google.Apis.Drive.v3.Data.File> GetAluFolder(string seccion, string AluTipo, string AluNAlumno, bool crearSiNoExiste = false)
        {
            Google.Apis.Drive.v3.Data.File folder = null;

            await conectaDriveService();

            // Obtiene la carpeta del tipo de alumno
            var tipFolder = await GetTipoAlumnoFolder(seccion, AluTipo);

            // An empty type name (from getTipoAluNombre with an unknown id) still reaches
            // buscaCarpeta and can create a folder named "", so this null check rarely fires.
            if (tipFolder is null)
                throw new ArgumentException("No se puede acceder a la carpeta " + AluTipo + " en Google Drive");

            try
            {
                List<Google.Apis.Drive.v3.Data.File> files = new List<Google.Apis.Drive.v3.Data.File>();
                string pageToken = null;

                // Busca en el tipo de alumno la carpeta del usuario
                var requestTut = _driveService.Files.List();
                // The student number is escaped because it becomes part of a quoted literal in the
                // query; tipFolder.Id comes from Drive and is used as is.
                requestTut.Q = "mimeType='application/vnd.google-apps.folder' and '" + tipFolder.Id + "' in parents" + " and name='" + escapaConsulta(AluNAlumno) + "'";
                requestTut.Fields = "nextPageToken, files";
                requestTut.PageToken = pageToken;
                var resultTut = requestTut.Execute();
                files = resultTut.Files.ToList();

                // Si encuentra el fichero
                if (files.Count > 0)
                {
                    // If duplicates exist, the first one returned is used, so uploads and listings
                    // always hit the same folder only when Drive keeps its order.
                    return files[0];
                }

                // si no la crea y esta activado
                if (crearSiNoExiste)
                {

                    // Mínimas propiedades para la carpeta
                    var myFileMetadata = new Google.Apis.Drive.v3.Data.File()
                    {
                        Name = AluNAlumno,
                        MimeType = "application/vnd.google-apps.folder",
                        Parents = new List<String>() { tipFolder.Id }
                    };

                    // Enviamos la petición a Google Drive
                    var request = _driveService.Files.Create(myFileMetadata);
                    // Only the id is requested, so the returned File has no name or parents;
                    // callers only use .Id.
                    request.Fields = "id";
                    folder = request.Execute();
                }
                else
                {
                    folder = null; // No existe
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return folder;
        }

        /// <summary>
        /// Crear la carpeta de la App
        /// </summary>
        /// <returns></returns>
        public static async Task<Google.Apis.Drive.v3.Data.File> CreateAppFolder()
        {
            conectaDriveService();

            var fileMetadata = new Google.Apis.Drive.v3.Data.File()
            {
                Name = "GestionSellebex.Net",
                MimeType = "application/vnd.google-apps.folder"
            };

            // Enviamos la petición a Google Drive
            var request = _driveService.Files.Create(fileMetadata);
            request.Fields = "id";
            return request.Execute();
        }

        /// <summary>
        /// Obtiene las credenciales de acceso a GoogleDrive en GNet
        /// </summary>
        /// <returns></returns>
        public static async Task<UserCredential> getCredentials()
        {
            try
            {
                // recupera las credenciales
                var credencial = MyWSGeneral.getGoogleDriveClientAuth();

                // Compone las credenciales
                var clientSecrets = new ClientSecrets();
                // Index 0 is read as the client id and index 1 as the secret; an array shorter
                // than two throws and reaches the catch below.
                clientSecrets.ClientId = credencial[0];
                clientSecrets.ClientSecret = credencial[1];

                // Obtiene las credenciales
                _credential = GoogleWebAuthorizationBroker.AuthorizeAsync(new GoogleAuthorizationCodeFlow.Initializer
                {
                    ClientSecrets = clientSecrets,
                    Scopes = new[] { DriveService.Scope.DriveFile },
                    IncludeGrantedScopes = false
                },
                new[] { DriveService.Scope.DriveFile },
                "GNDrive",
                CancellationToken.None,
                new GNetDriveDataStore(),
                null).Result;

                // Si las credenciales son correctas guarda el estado de las credenciales
                if (_credential != null)
                    _configurado = true;

                return _credential;

            }
            catch (System.Exception ex)
            {
                MyWSGeneral.setLogsGDrive(ex.Message + " " + ex.InnerException);

                throw ex;
            }
        }

        /// <summary>
        /// Conecta con el servicio
        /// </summary>
        /// <returns></returns>
        public static async Task<bool> conectaDriveService()
        {
            try
            {
                // Create Drive API service.
                var credential = await getCredentials();

                _driveService = new DriveService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = "GestionSellebex",
                });

                return true;
            }
            catch (System.Exception ex)
            {
                MyWSGeneral.setLogsGDrive(ex.Message);

                // On failure _driveService keeps its previous value, possibly null. Callers that
                // ignore the result then fail later with a NullReferenceException or a Drive
                // error.
                return false;
            }
        }

        public static async Task<GoogleDriveAbout> GetAbout()
        {
            // 0. Sincronizar y conectar con Google.Drive.Service
            conectaDriveService();

            // Usuario y cuota
            var request = _driveService.About.Get();
            request.Fields = "user,storageQuota";

            return new GoogleDriveAbout(request.Execute());
        }

        public static async Task<bool> Desvincular()
        {
            // With no credential loaded in this process, nothing is revoked and the stored token
            // file stays on disk; only the flag is reset.
            if (_credential == null)
            {
                _configurado = false;
                return true;
            }

            // After a revocation that returns false, both the credential and the configured state
            // are left unchanged.
            if (await _credential.RevokeTokenAsync(CancellationToken.None))
            {
                _credential = null;
                _configurado = false;
                _appFolder = null;
                _seccionTipoAluFolders.Clear();
                return true;
            }
            return false;
        }

        public static async Task<MemoryStream> GetDocument(string id)
        {
            await conectaDriveService();

            var request = _driveService.Files.Get(id);
            var stream = new System.IO.MemoryStream();

            // The stream is returned positioned at its end, so callers must reset Position to 0
            // before reading it.
            var progress = request.Download(stream);
            if (progress.Status == DownloadStatus.Failed)
                throw progress.Exception ?? new IOException("No se pudo descargar el documento " + id);
            return stream;
        }

        /// <summary>
        /// Sube el documento a la carpeta del alumno en GDrive
        /// </summary>
        /// <param name="ficheroOrigen"></param>
        /// <param name="seccion"></param>
        /// <param name="tipoAlumno"></param>
        /// <param name="AluNAlumno"></param>
        /// <returns></returns>
        public static async Task<bool> UploadDocument(GoogleDriveFile ficheroOrigen, int seccion, int tipoAlumno, string AluNAlumno)
        {
            try
            {
                conectaDriveService();

                // Obtiene la carpeta del alumno en la sección y rol 
                var alu_folder = await GetAluFolder(getSeccionNombre(seccion), getTipoAluNombre(tipoAlumno), AluNAlumno, true);

                if (alu_folder is null)
                    throw new ArgumentException("No se puede acceder o crear la carpeta del alumno");

                // Mínimas propiedades para el fichero
                var fileMetadata = new Google.Apis.Drive.v3.Data.File()
                {
                    Name = ficheroOrigen.Nombre,
                    Parents = new List<string>() { alu_folder.Id }
                };

                // Enviamos la petición a Google Drive
                FilesResource.CreateMediaUpload request;
                // ficheroOrigen.Path must be a local file that exists; a missing file throws here
                // and is reported only as a false return.
                using (var stream = new FileStream(ficheroOrigen.Path, FileMode.Open))
                {
                    // The MIME type is inferred from the file extension; an unknown extension maps
                    // to the generic binary type.
                    request = _driveService.Files.Create(fileMetadata, stream, MimeMapping.GetMimeMapping(ficheroOrigen.Path));
                    request.Fields = "id";
                    // The upload status is not checked, so a failed upload that does not throw
                    // still returns true.
                    request.Upload();
                }
                var file = request.ResponseBody;

                return true;
            }
            catch (Exception ex)
            {
                var error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Borra el documento asociado al alumno en gdrive
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static async Task RemoveDocument(string id)
        {
            conectaDriveService();

            try
            {
                var command = _driveService.Files.Delete(id);
                command.Execute();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene el título del tipo de alumno
        /// </summary>
        /// <param name="TipId"></param>
        /// <returns></returns>
        private static string getTipoAluNombre(int TipId)
        {
            // An unknown type id yields "", which is then used as a folder name in Drive.
            return Caches.GetTiposAlumno(false).FirstOrDefault(t => t.Id == TipId)?.Nombre?.Trim() ?? "";
        }

        /// <summary>
        /// Obtiene el nombre de una sección
        /// </summary>
        /// <param name="seccion"></param>
        /// <returns></returns>
        private static string getSeccionNombre(int seccion)
        {
            List<DatosCompartidos.Modelos.Seccion> m_Seccion = new List<DatosCompartidos.Modelos.Seccion>(); ;
            foreach (DataRow r in Caches.getSecciones(false).Rows)
            {
                // The cast requires SecId to be stored as an int; any other column type throws
                // InvalidCastException.
                if ((int)r["SecId"] == seccion)
                    m_Seccion.Add(new DatosCompartidos.Modelos.Seccion(r));
            }

            if (m_Seccion.Count > 0)
                return m_Seccion[0].SeccionNombre.Trim();
            else
                throw new System.ArgumentException("No se encuentra la seccion especificada");
        }

        /// <summary>
        /// Escapa un valor para usarlo dentro de una consulta de Google Drive
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private static string escapaConsulta(string valor)
        {
            // Backslash must be doubled first; otherwise the backslashes added before quotes would
            // themselves be doubled. Example: O'Neil becomes O\'Neil.
            return (valor ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Busca un carpeta en Google.Drive
        /// </summary>
        /// <param name="nombre"></param>
        /// <param name="parentId"></param>
        /// <returns></returns>
        private static async Task<Google.Apis.Drive.v3.Data.File> buscaCarpeta(string nombre, string parentId)
        {
            // Listado de archivos
            List<GoogleDriveFile> ret = new List<GoogleDriveFile>();

            await conectaDriveService();

            List<Google.Apis.Drive.v3.Data.File> files = new List<Google.Apis.Drive.v3.Data.File>();
            string pageToken = null;

            // Buscar la sección
            var request = _driveService.Files.List();
            request.Q = "mimeType='application/vnd.google-apps.folder' and name='" + escapaConsulta(nombre) + "'";

            // A null parentId searches the whole visible drive; with the drive.file scope, that
            // only includes files this app created or opened.
            if (parentId != null)
                request.Q = request.Q + " and '" + parentId + "' in parents";

            request.Fields = "nextPageToken, files";
            request.PageToken = pageToken;
            var result = request.Execute();
            files = result.Files.ToList();

            // Si la carpeta ya existe la devuelve
            if (files.Count > 0)
                return files[0];

            // Si no existe devuelve null
            return null;
        }

        /// <summary>
        /// Crea una carpeta en GDrive
        /// </summary>
        /// <param name="nombre">Nombre de la carpeta en Gdrive</param>
        /// <param name="parentId">Principal</param>
        /// <returns></returns>
        private static async Task<Google.Apis.Drive.v3.Data.File> CreaCarpeta(string nombre, string parentId = null)
        {

            var fileMetadata = new Google.Apis.Drive.v3.Data.File()
            {
                Name = nombre,
                MimeType = "application/vnd.google-apps.folder"
            };

            // A null parentId creates the folder at the root of the drive.
            if (parentId != null)
                fileMetadata.Parents = new List<String>() { parentId };

            var request = _driveService.Files.Create(fileMetadata);
            request.Fields = "id";
            return request.Execute();
        }



        /// <summary>
        /// Comprueba que el fichero de credenciales con el usuario origen existe
        /// </summary>
        /// <returns></returns>
        public static bool CheckArchivo()
        {
            // Fichero
            string file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Sellebex\GestionNet\cfgGnet.dat";

            // Comprueba si existe
            return System.IO.File.Exists(file);
        }


    }


    /// <summary>
    /// Fichero en Google.Drive
    /// </summary>
    public class GoogleDriveFile
    {
        public string Id { get; set; }
        public string Nombre { get; set; }
        public string IconLink { get; set; }
        /// <summary>
        /// Path is only set locally and is never filled from Drive results.
        /// </summary>
        public string Path { get; set; }    // De origen o destino del fichero ( de upload o de download )
    }

    /// <summary>
    /// Información del estado del googleDrive ( dashboard )
    /// </summary>
    public class GoogleDriveAbout
    {
        public string UserName { get; set; }
        public string RootFolder { get; set; }
        public Int64? QuotaTotal { get; set; }
        public Int64? QuotaUsed { get; set; }

        public GoogleDriveAbout() { }

        public GoogleDriveAbout(About about)
        {
            // Throws if the About response lacks the user or storageQuota fields; GetAbout
            // requests both.
            UserName = about.User.DisplayName + " (" + about.User.EmailAddress + ")";
            RootFolder = "GestionSellebex.Net";
            QuotaTotal = about.StorageQuota.Limit;
            QuotaUsed = about.StorageQuota.Usage;
        }
    }

    /// <summary>
    /// Carpetas del drive para cada seccion roles de usuario
    /// </summary>
    public class SeccionTipos
    {
        // Carpeta de la sección
        public Google.Apis.Drive.v3.Data.File Folder;

        // Carpeta del rol en sección
        public Dictionary<string, Google.Apis.Drive.v3.Data.File> TiposAlumnos;
    }

}
