/*
 * Settings for one import: repository identity, sequence number and optional target document.
 */
using Autodesk.Revit.DB;

namespace RevitConnector.HostApp.MelvavelToRevit;

public sealed class MelvavelImportOptions
{
    public string RepoCode { get; set; } = string.Empty;
    public string RepoName { get; set; } = string.Empty;
    public string SeqNum { get; set; } = string.Empty;

    public Document? TargetDocument { get; set; }
}
