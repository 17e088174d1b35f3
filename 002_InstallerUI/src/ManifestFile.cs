/*
 * Data contracts that map the manifest JSON keys onto fields; ManifestFile entries are copied
 * straight into InstallManifest.Files.
 */
using System.Runtime.Serialization;

namespace InstallerUI
{
    // 与 run.py 生成的 manifest.json 结构一致（DataContract 反序列化）
    [DataContract]
    public sealed class ManifestRoot
    {
        [DataMember(Name = "version")]
        public string Version = string.Empty;

        [DataMember(Name = "totalBytes")]
        public long TotalBytes;

        [DataMember(Name = "files")]
        public ManifestFile[] Files = new ManifestFile[0];
    }

    [DataContract]
    public sealed class ManifestFile
    {
        [DataMember(Name = "path")]
        public string Path = string.Empty;

        /// <summary>
        /// Expected length in bytes, compared exactly against the deployed file's length once the
        /// engine has finished.
        /// </summary>
        [DataMember(Name = "size")]
        public long Size;
    }
}
