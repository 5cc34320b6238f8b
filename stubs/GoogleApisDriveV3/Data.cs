// Stand-in for Google.Apis.Drive.v3.Data (Google Drive API v3 data types): File, FileList and About,
// with the members GoogleDrive.cs reads.
using System.Collections.Generic;

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MimeType { get; set; }
        public IList<string> Parents { get; set; }
        public string IconLink { get; set; }
    }

    public class FileList
    {
        public IList<File> Files { get; set; }
        public string NextPageToken { get; set; }
    }

    public class About
    {
        public UserData User { get; set; }
        public StorageQuotaData StorageQuota { get; set; }

        /// <summary>
        /// The real library types User as its own top-level User class, not a nested one.
        /// </summary>
        public class UserData
        {
            public string DisplayName { get; set; }
            public string EmailAddress { get; set; }
        }

        public class StorageQuotaData
        {
            public long? Limit { get; set; }
            public long? Usage { get; set; }
        }
    }
}
