/*
 * What MelvavelSceneExtractor reads from a loaded model: components with their properties, mesh
 * parts and polylines (coordinates in feet), materials and the scene's counters.
 */
namespace RevitConnector.HostApp.MelvavelToRevit;

public sealed class MelvavelSceneData
{
    public List<MelvavelComponentData> Components { get; } = new();
    public List<MelvavelMaterialData> Materials { get; } = new();
    public int DegenerateTriangles { get; set; }
    /// <summary>minX, minY, minZ, maxX, maxY, maxZ in feet; null for an empty scene.</summary>
    public double[]? BoundingBox { get; set; }
    public string Unit { get; set; } = string.Empty;
    public string FileName { get; set; } = string.Empty;
    public int SkippedGeometryNodes { get; set; }
    public int SkippedPoints { get; set; }
    public int MissingReferences { get; set; }
    public int MeshesWithoutMaterial { get; set; }
}

public sealed class MelvavelComponentData
{
    public string Key { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public List<(string Group, string Name, string Value)> Properties { get; } = new();
    public List<MelvavelMeshPart> Meshes { get; } = new();
    public List<MelvavelPolylineData> Polylines { get; } = new();
}

public sealed class MelvavelMeshPart
{
    public string MaterialId { get; set; } = string.Empty;
    /// <summary>x, y, z per vertex, in feet.</summary>
    public double[] Vertices { get; set; } = Array.Empty<double>();
    /// <summary>Three vertex indices per triangle.</summary>
    public int[] Triangles { get; set; } = Array.Empty<int>();
    public bool IsClosed { get; set; }
}

public sealed class MelvavelPolylineData
{
    /// <summary>x, y, z per point, in feet.</summary>
    public double[] Vertices { get; set; } = Array.Empty<double>();
}

public sealed class MelvavelMaterialData
{
    public string Id { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public byte R { get; set; } = 128;
    public byte G { get; set; } = 128;
    public byte B { get; set; } = 128;
    /// <summary>0..1; NaN means opaque.</summary>
    public double Opacity { get; set; } = double.NaN;
    public byte TintR { get; set; } = 255;
    public byte TintG { get; set; } = 255;
    public byte TintB { get; set; } = 255;
    public bool HasTexture { get; set; }
    public byte[]? TextureData { get; set; }
    public string TextureImageName { get; set; } = string.Empty;
    public double TextureTileSizeFeet { get; set; }
    public double TextureTileSizeYFeet { get; set; }
    public double TextureOffsetXFeet { get; set; }
    public double TextureOffsetYFeet { get; set; }
    public double TextureAngle { get; set; }
    public bool TextureRepeatU { get; set; } = true;
    public bool TextureRepeatV { get; set; } = true;
}
