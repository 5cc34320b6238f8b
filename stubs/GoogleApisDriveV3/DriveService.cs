// Stand-in for Google.Apis.Drive.v3 (the Google Drive API v3 client): DriveService with Files
// (List with a query, Create, Create with media upload, Get with Download and its progress, Delete)
// and About.Get.
// Files are kept in a local folder: one <id>.json (name, MIME type, parents) and one <id>.dat
// (content) per file, under %LOCALAPPDATA%/GoogleDriveStandIn/<ApplicationName> or the folder named
// by the GOOGLE_DRIVE_STANDIN_DIR environment variable.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Google.Apis.Download;
using Google.Apis.Services;
using Newtonsoft.Json;

namespace Google.Apis.Drive.v3
{
    public class DriveService
    {
        public static class Scope
        {
            public const string DriveFile = "https://www.googleapis.com/auth/drive.file";
        }

        internal readonly string Carpeta;

        public FilesResource Files { get; }
        public AboutResource About { get; }

        /// <summary>
        /// Only ApplicationName is read from the initializer; unlike the real client, credentials
        /// are ignored and files live in the local folder Carpeta, never on Drive.
        /// </summary>
        public DriveService(BaseClientService.Initializer initializer)
        {
            Carpeta = Environment.GetEnvironmentVariable("GOOGLE_DRIVE_STANDIN_DIR");
            if (string.IsNullOrEmpty(Carpeta))
                Carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "GoogleDriveStandIn", initializer.ApplicationName ?? "");
            Directory.CreateDirectory(Carpeta);
            Files = new FilesResource(this);
            About = new AboutResource(this);
        }

        internal IEnumerable<Data.File> Todos()
        {
            return Directory.GetFiles(Carpeta, "*.json")
                .Select(f => JsonConvert.DeserializeObject<Data.File>(System.IO.File.ReadAllText(f)));
        }

        internal Data.File Guarda(Data.File metadatos, Stream contenido)
        {
            var nuevo = new Data.File
            {
                Id = Guid.NewGuid().ToString("N"),
                Name = metadatos.Name,
                MimeType = metadatos.MimeType ?? "application/octet-stream",
                Parents = metadatos.Parents
            };
            System.IO.File.WriteAllText(RutaMeta(nuevo.Id), JsonConvert.SerializeObject(nuevo));
            using (var fs = System.IO.File.Create(RutaDatos(nuevo.Id)))
                contenido?.CopyTo(fs);
            return nuevo;
        }

        internal string RutaMeta(string id) { return Path.Combine(Carpeta, id + ".json"); }
        internal string RutaDatos(string id) { return Path.Combine(Carpeta, id + ".dat"); }
    }

    public class FilesResource
    {
        private readonly DriveService _servicio;

        internal FilesResource(DriveService servicio) { _servicio = servicio; }

        public ListRequest List() { return new ListRequest(_servicio); }
        public CreateRequest Create(Data.File body) { return new CreateRequest(_servicio, body); }
        public CreateMediaUpload Create(Data.File body, Stream stream, string contentType)
        {
            return new CreateMediaUpload(_servicio, body, stream, contentType);
        }
        public GetRequest Get(string fileId) { return new GetRequest(_servicio, fileId); }
        public DeleteRequest Delete(string fileId) { return new DeleteRequest(_servicio, fileId); }

        public class ListRequest
        {
            private static readonly Regex Termino = new Regex(
                @"(?<campo>\w+)\s*=\s*'(?<valor>(?:\\.|[^'\\])*)'|'(?<padre>(?:\\.|[^'\\])*)'\s+in\s+parents");
            private readonly DriveService _servicio;

            internal ListRequest(DriveService servicio) { _servicio = servicio; }

            public string Q { get; set; }
            public string Fields { get; set; }
            public string PageToken { get; set; }

            /// <summary>
            /// Terms joined by "and": name='x', mimeType='x' and 'id' in parents. All results come in one page.
            /// </summary>
            public Data.FileList Execute()
            {
                // Unlike the real query language, "or" and "not" are not parsed: every term
                // narrows the result. Unquoted terms such as trashed = false are skipped, a quoted
                // term on another field throws, and Fields and PageToken are ignored.
                IEnumerable<Data.File> files = _servicio.Todos();
                foreach (Match m in Termino.Matches(Q ?? ""))
                {
                    if (m.Groups["padre"].Success)
                    {
                        string padre = Desescapa(m.Groups["padre"].Value);
                        files = files.Where(f => f.Parents != null && f.Parents.Contains(padre));
                    }
                    else
                    {
                        string valor = Desescapa(m.Groups["valor"].Value);
                        switch (m.Groups["campo"].Value)
                        {
                            case "name": files = files.Where(f => f.Name == valor); break;
                            case "mimeType": files = files.Where(f => f.MimeType == valor); break;
                            default: throw new ArgumentException("Consulta no admitida: " + Q);
                        }
                    }
                }
                return new Data.FileList { Files = files.ToList(), NextPageToken = null };
            }

            private static string Desescapa(string valor)
            {
                return Regex.Replace(valor, @"\\(.)", "$1");
            }
        }

        public class CreateRequest
        {
            private readonly DriveService _servicio;
            private readonly Data.File _body;

            internal CreateRequest(DriveService servicio, Data.File body) { _servicio = servicio; _body = body; }

            public string Fields { get; set; }

            /// <summary>
            /// Fields is ignored: the File returned always holds Id, Name, MimeType and Parents.
            /// </summary>
            public Data.File Execute() { return _servicio.Guarda(_body, null); }
        }

        public class CreateMediaUpload
        {
            private readonly DriveService _servicio;
            private readonly Data.File _body;
            private readonly Stream _stream;

            internal CreateMediaUpload(DriveService servicio, Data.File body, Stream stream, string contentType)
            {
                _servicio = servicio;
                _body = new Data.File { Name = body.Name, Parents = body.Parents, MimeType = body.MimeType ?? contentType };
                _stream = stream;
            }

            public string Fields { get; set; }
            public Data.File ResponseBody { get; private set; }

            /// <summary>
            /// Unlike the real upload, which returns its progress and reports failures there, this
            /// returns nothing and lets exceptions propagate.
            /// </summary>
            public void Upload() { ResponseBody = _servicio.Guarda(_body, _stream); }
        }

        public class GetRequest
        {
            private readonly DriveService _servicio;
            private readonly string _id;

            internal GetRequest(DriveService servicio, string id) { _servicio = servicio; _id = id; }

            // As the real client, a failed download is told by the progress it returns, not thrown.
            public IDownloadProgress Download(Stream stream)
            {
                var inicio = stream.Position;
                try
                {
                    // Only an IOException, such as an unknown id, comes back as Failed; other
                    // exceptions propagate.
                    using (var fs = System.IO.File.OpenRead(_servicio.RutaDatos(_id)))
                        fs.CopyTo(stream);
                    return new Progreso(DownloadStatus.Completed, null, stream.Position - inicio);
                }
                catch (IOException ex)
                {
                    return new Progreso(DownloadStatus.Failed, ex, stream.Position - inicio);
                }
            }
        }

        private class Progreso : IDownloadProgress
        {
            public Progreso(DownloadStatus status, Exception exception, long bytes) { Status = status; Exception = exception; BytesDownloaded = bytes; }
            public DownloadStatus Status { get; private set; }
            public Exception Exception { get; private set; }
            public long BytesDownloaded { get; private set; }
        }

        public class DeleteRequest
        {
            private readonly DriveService _servicio;
            private readonly string _id;

            internal DeleteRequest(DriveService servicio, string id) { _servicio = servicio; _id = id; }

            public string Execute()
            {
                // An unknown id gives no error, since File.Delete ignores missing files, whereas
                // the real service answers not found.
                System.IO.File.Delete(_servicio.RutaMeta(_id));
                System.IO.File.Delete(_servicio.RutaDatos(_id));
                return "";
            }
        }
    }

    public class AboutResource
    {
        private readonly DriveService _servicio;

        internal AboutResource(DriveService servicio) { _servicio = servicio; }

        public GetRequest Get() { return new GetRequest(_servicio); }

        public class GetRequest
        {
            private readonly DriveService _servicio;

            internal GetRequest(DriveService servicio) { _servicio = servicio; }

            public string Fields { get; set; }

            /// <summary>
            /// The local user, the bytes stored and the size of the disk holding the folder.
            /// </summary>
            public Data.About Execute()
            {
                // Usage counts only stored content, and Limit is the size of the disk holding
                // Carpeta, not a Drive quota.
                long usado = Directory.GetFiles(_servicio.Carpeta, "*.dat").Sum(f => new FileInfo(f).Length);
                return new Data.About
                {
                    User = new Data.About.UserData { DisplayName = Environment.UserName, EmailAddress = Environment.UserName + "@" + Environment.MachineName },
                    StorageQuota = new Data.About.StorageQuotaData
                    {
                        Limit = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(_servicio.Carpeta))).TotalSize,
                        Usage = usado
                    }
                };
            }
        }
    }
}
