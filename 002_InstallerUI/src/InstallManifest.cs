/*
 * Parsed setup manifest: target version, total size in bytes, and the files to check after
 * install.
 */
using System.Collections.Generic;

namespace InstallerUI
{
    public sealed class InstallManifest
    {
        public string Version = string.Empty;
        public long TotalBytes;
        public List<ManifestFile> Files = new List<ManifestFile>();
    }
}
