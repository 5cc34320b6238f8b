/*
 * Unpacks a zip-packaged document into a working folder when constructed, lets the caller
 * overwrite its content.xml there, and on Save writes that file back into the archive and removes
 * the folder. Construction must come first and Save last, because Save deletes the folder that the
 * XmlContent setter writes into.
 */
using System.IO;

namespace ObdeTro
{
    public class OTSManager
    {
        private string _tempFolder;
        private string _path;
        private string _filePath;
        private Ionic.Zip.ZipFile zf = new Ionic.Zip.ZipFile();

        public OTSManager(string path,string filePath)
        {
            // The folder path is plain concatenation, so path needs its own trailing separator:
            // "C:\\out\\" gives "C:\\out\\temp".
            _tempFolder = path + "temp";
            _filePath = filePath;
            _path = path;
            //Descomprimir plantilla
            zf = new Ionic.Zip.ZipFile(filePath);            
            zf.ExtractAll(_tempFolder, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
        }

        public string XmlContent
        {
            get
            {
                return _tempFolder + "\\content.xml";
            }
            set
            {
                File.WriteAllText(_tempFolder + "\\content.xml",value);
                
            }
        }

        public void Save()
        {
            zf.UpdateFile(XmlContent,@"");
            zf.Save();
            System.IO.Directory.Delete(_tempFolder, true);
        }

        public void Save(string path)
        {
            zf.UpdateFile(XmlContent,@"");
            zf.Save(path);
            System.IO.Directory.Delete(_tempFolder, true);
        }
    }
}
