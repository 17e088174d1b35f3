/*
 * Holds the counters and timing from one import run. It formats them into a single log line and
 * builds a user warning about mesh detail that was dropped.
 */
namespace RevitConnector.HostApp.MelvavelToRevit;

public sealed class MelvavelImportResult
{
    public int Components { get; set; }
    public int DirectShapes { get; set; }
    public int Solids { get; set; }
    public int Meshes { get; set; }
    public int Curves { get; set; }
    public int Failed { get; set; }
    public int Rejected { get; set; }
    public int PropertiesSet { get; set; }
    public int MaterialsCreated { get; set; }
    public int MaterialsReused { get; set; }
    public int TexturesMapped { get; set; }
    public int TexturesSkipped { get; set; }
    public int DegenerateTriangles { get; set; }
    /// <summary>含过小三角面的网格段数。</summary>
    public int SkippedDegenerateMeshes { get; set; }

    /// <summary>
    /// Turns the tolerance from feet into millimetres at 304.8 mm per foot, so 0.00256 ft shows as
    /// "0.78". The message tells the user the receive succeeded, but that SkippedDegenerateMeshes
    /// mesh segments had triangles under the short-edge tolerance and lost detail.
    /// </summary>
    public string BuildDegenerateWarning(double toleranceFeet)
    {
        return $"接收成功，但 {SkippedDegenerateMeshes} 段网格的三角形尺寸低于 Revit 短边容差" +
               $"（{toleranceFeet * 304.8:F2}mm），相应细节未能导入；如需完整细节请简化或放大源模型网格后重试";
    }
    public string GroupName { get; set; } = string.Empty;
    public long ElapsedMs { get; set; }

    /// <summary>
    /// Log summary: the solid, mesh and curve counts are shown in brackets after directShapes, and
    /// the material and texture counts are grouped together.
    /// </summary>
    public override string ToString()
    {
        return $"components={Components}, directShapes={DirectShapes} (solid={Solids}, mesh={Meshes}, curve={Curves}), " +
               $"failed={Failed}, rejected={Rejected}, degenerateTris={DegenerateTriangles}, " +
               $"skippedDegenerateMeshes={SkippedDegenerateMeshes}, " +
               $"propertiesSet={PropertiesSet}, " +
               $"materials(created={MaterialsCreated}, reused={MaterialsReused}, textureMapped={TexturesMapped}, textureSkipped={TexturesSkipped}), " +
               $"group='{GroupName}', elapsed={ElapsedMs}ms";
    }
}
