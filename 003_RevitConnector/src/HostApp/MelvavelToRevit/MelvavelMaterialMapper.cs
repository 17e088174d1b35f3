/*
 * Maps incoming material records onto Revit materials and appearance assets in one document.
 * MapAll indexes the document's materials by name, then for each record builds a sanitized,
 * de-duplicated name, reuses or creates the material, overwrites its colour and transparency, and
 * tries to attach a Generic-based appearance asset whose diffuse colour and optional bitmap come
 * from the record. Texture bytes are written to a per-user library folder and referenced by full
 * path from the bitmap asset, whose scale, offset, angle and repeat are copied from the record.
 * Record ids are mapped to element ids for Get, so Get only returns valid ids after MapAll; the
 * counters accumulate across MapAll calls. Creating materials and assets modifies the document,
 * which Revit allows only inside an active transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Visual;
using RevitConnector.Plugin;
using RC = Autodesk.Revit.DB.Color;

namespace RevitConnector.HostApp.MelvavelToRevit
{
    public sealed class MelvavelMaterialMapper
    {
        private readonly Document _doc;
        private readonly UIApplication _uiApp;
        private readonly string _repoCode;

        /// <summary>
        /// Recomputed on each access; it is not created here, and SaveTextureToLibrary creates it
        /// before writing a file.
        /// </summary>
        private static string MaterialLibraryDir
        {
            get
            {
                var dir = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "RevitConnector", "MaterialLibrary");
                return dir;
            }
        }

        /// <summary>
        /// Keyed by record Id with the default case-sensitive comparer; a later record with the
        /// same Id replaces the earlier entry.
        /// </summary>
        private readonly Dictionary<string, ElementId> _map = new Dictionary<string, ElementId>();

        public MelvavelMaterialMapper(Document doc, UIApplication uiApp, string repoCode)
        {
            _doc = doc;
            _uiApp = uiApp;
            // With a null or empty code, BuildName adds no suffix, but texture files still get a
            // leading "_" prefix.
            _repoCode = repoCode ?? string.Empty;
        }

        /// <summary>Created Revit materials (create-only; existing are reused).</summary>
        public int Created { get; private set; }
        /// <summary>
        /// Never reset, so a second MapAll call on the same instance adds to the earlier totals.
        /// </summary>
        public int Reused { get; private set; }
        public int TexturesMapped { get; private set; }
        public int TexturesSkipped { get; private set; }

        /// <summary>
        /// Returns InvalidElementId instead of throwing for a null or empty id, an unmapped id, or
        /// a record that MapAll skipped.
        /// </summary>
        public ElementId Get(string melvavelMaterialId)
        {
            ElementId id;
            if (!string.IsNullOrEmpty(melvavelMaterialId) && _map.TryGetValue(melvavelMaterialId, out id))
            {
                return id;
            }
            return ElementId.InvalidElementId;
        }

        public void MapAll(IEnumerable<MelvavelMaterialData> materials)
        {
            // name -> existing Revit Material (create-only: reuse by name)
            var existing = new Dictionary<string, Material>(StringComparer.OrdinalIgnoreCase);
            // When document names differ only by case, the first material enumerated wins for that
            // name.
            foreach (var documentMaterial in new FilteredElementCollector(_doc).OfClass(typeof(Material)).Cast<Material>())
            {
                if (!existing.ContainsKey(documentMaterial.Name))
                {
                    existing[documentMaterial.Name] = documentMaterial;
                }
            }

            // Names handed out in this call, so records with equal built names get distinct
            // materials, e.g. three "Oak_R7" records become "Oak_R7", "Oak_R7_1" and "Oak_R7_2".
            // It does not avoid names already in the document; those are reused instead.
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var data in materials)
            {
                var name = BuildName(data);
                var unique = name;
                var suffix = 1;
                while (used.Contains(unique))
                {
                    unique = name + "_" + suffix++;
                }
                used.Add(unique);

                Material material;
                // The lookup uses the suffixed name, so "Oak_R7_1" can also land on a material
                // that already exists in the document.
                if (existing.TryGetValue(unique, out material))
                {
                    Reused++;
                }
                else
                {
                    var newId = Material.Create(_doc, unique);
                    material = _doc.GetElement(newId) as Material;
                    // A record whose material cannot be read back gets no _map entry, so Get
                    // returns InvalidElementId for it.
                    if (material == null)
                    {
                        continue;
                    }
                    Created++;
                }

                // Runs for reused materials as well, so the colour and transparency from the
                // record replace whatever the document had.
                Apply(material, data);

                // Appearance asset (texture). Skipped when the template is missing.
                var hasTex = data.TextureData != null && data.TextureData.Length > 0;
                // A record without texture bytes still gets an appearance asset, with a solid
                // diffuse colour. TexturesMapped counts only successes that carry bytes, and
                // TexturesSkipped counts failures whose HasTexture flag is set, which need not
                // agree with hasTex.
                if (TryApplyAppearance(material, data, unique))
                {
                    if (hasTex)
                    {
                        TexturesMapped++;
                    }
                }
                else if (data.HasTexture)
                {
                    TexturesSkipped++;
                }

                // Release the byte blob once mapped.
                data.TextureData = null;

                // Recorded for reused and created materials alike, even when the appearance step
                // failed.
                _map[data.Id] = material.Id;
            }
        }

        private static void Apply(Material material, MelvavelMaterialData data)
        {
            // CreateOrUpdate semantics: always overwrite from MELVAVEL.
            var color = new RC(data.R, data.G, data.B);
            material.Color = color;

            // Clamps opacity to [0,1] and treats NaN as opaque. Examples: 0.25 gives round(75) =
            // 75; 1.7 is clamped to 1 and gives 0; NaN gives 0.
            var opacity = double.IsNaN(data.Opacity) ? 1.0 : Math.Max(0, Math.Min(1, data.Opacity));
            material.Transparency = (int)Math.Round((1.0 - opacity) * 100.0);
        }

        /// <summary>
        /// Appearance-asset path:
        /// save PNG to the material library, copy the Generic asset, wire image into
        /// generic_diffuse via UnifiedBitmap, set generic_diffuse from the tint color,
        /// apply via material.AppearanceAssetId.
        /// </summary>
        private bool TryApplyAppearance(Material material, MelvavelMaterialData data, string materialName)
        {
            // Any exception is logged and reported as false, so a texture failure never stops
            // MapAll.
            try
            {
                var savedImagePath = string.Empty;
                // Without bytes, savedImagePath stays empty, which later selects the base colour
                // and skips bitmap wiring.
                if (data.TextureData != null && data.TextureData.Length > 0)
                {
                    savedImagePath = SaveTextureToLibrary(data.TextureImageName, data.TextureData);
                    if (string.IsNullOrEmpty(savedImagePath))
                    {
                        return false;
                    }
                }

                // The asset has the same name as the material, and a reused asset is edited in
                // place, so every material that uses it changes too.
                var appearanceAsset = GetOrCreateAppearanceAsset(materialName);
                if (appearanceAsset == null)
                {
                    PluginLog.Error("MelvavelMaterialMapper: appearance asset '" + materialName + "' unavailable", null);
                    return false;
                }

                // The early returns inside this block leave the scope without calling Commit, so
                // their edits are not kept.
                using (var edit = new AppearanceAssetEditScope(_doc))
                {
                    var assetProperties = edit.Start(appearanceAsset.Id);
                    var prop = assetProperties.FindByName("generic_diffuse")
                        as AssetPropertyDoubleArray4d;
                    if (prop == null)
                    {
                        PluginLog.Error("MelvavelMaterialMapper: generic_diffuse property not found in asset", null);
                        return false;
                    }

                    var hasImage = savedImagePath.Length > 0;
                    // With an image, the tint colour multiplies the bitmap; without one, the
                    // record's base colour is the whole diffuse.
                    prop.SetValueAsColor(hasImage ? new RC(data.TintR, data.TintG, data.TintB) : new RC(data.R, data.G, data.B));

                    if (hasImage)
                    {
                        // A reused asset may already carry a connected bitmap from an earlier
                        // import, and that bitmap is reused instead of adding a second one.
                        var imageAsset = prop.GetSingleConnectedAsset();
                        if (imageAsset == null)
                        {
                            prop.AddConnectedAsset("UnifiedBitmap");
                            imageAsset = prop.GetSingleConnectedAsset();
                        }
                        // Looks for the standard UnifiedBitmap path property first and falls back
                        // to a property named generic_image.
                        var pathProp = imageAsset?.FindByName("unifiedbitmap_Bitmap")
                            as AssetPropertyString
                                       ?? imageAsset?.FindByName("generic_image")
                            as AssetPropertyString;
                        if (pathProp == null)
                        {
                            PluginLog.Error("MelvavelMaterialMapper: unifiedbitmap_Bitmap property not found in asset", null);
                            return false;
                        }
                        pathProp.Value = savedImagePath;
                        // Failures here are caught inside ApplyTextureTransform, so a bad
                        // transform still leaves the image and colour committed.
                        ApplyTextureTransform(imageAsset, data, materialName);
                    }

                    edit.Commit(true);
                }

                // Assigned only after a successful commit.
                material.AppearanceAssetId = appearanceAsset.Id;
                return true;
            }
            catch (Exception ex)
            {
                PluginLog.Error("MelvavelMaterialMapper: apply appearance failed for '" + materialName + "'", ex);
                return false;
            }
        }

        /// <summary>
        /// Writes MELVAVEL texture transform into the UnifiedBitmap asset:
        /// real-world scale / offset controls tile size and position.
        /// </summary>
        private void ApplyTextureTransform(Asset imageAsset, MelvavelMaterialData data, string materialName)
        {
            // Exceptions are logged at info level and swallowed, so properties written before the
            // failure keep their new values.
            try
            {
                var tileX = imageAsset.FindByName(UnifiedBitmap.TextureRealWorldScaleX) as AssetPropertyDistance;
                var tileY = imageAsset.FindByName(UnifiedBitmap.TextureRealWorldScaleY) as AssetPropertyDistance;
                var offsetX = imageAsset.FindByName(UnifiedBitmap.TextureRealWorldOffsetX) as AssetPropertyDistance;
                var offsetY = imageAsset.FindByName(UnifiedBitmap.TextureRealWorldOffsetY) as AssetPropertyDistance;
                var angle = imageAsset.FindByName(UnifiedBitmap.TextureWAngle) as AssetPropertyDouble;
                var repeatU = imageAsset.FindByName(UnifiedBitmap.TextureURepeat) as AssetPropertyBoolean;
                var repeatV = imageAsset.FindByName(UnifiedBitmap.TextureVRepeat) as AssetPropertyBoolean;

                // Only the two scale properties are required; offset, angle and repeat are each
                // set only when present.
                if (tileX == null || tileY == null)
                {
                    PluginLog.Info("MelvavelMaterialMapper: texture transform props not found '" + materialName + "' (schema mismatch?)");
                    return;
                }

                var unitInfo = "unitX=" + tileX.GetUnitTypeId().TypeId + " unitY=" + tileY.GetUnitTypeId().TypeId;

                // A tile size of zero or less keeps the asset's current scale. Y falls back to X:
                // X = 2 ft and Y = 0 set both axes to 2 ft, converted to the property's unit, for
                // example 24 if that unit is inches.
                if (data.TextureTileSizeFeet > 0)
                {
                    var sizeY = data.TextureTileSizeYFeet > 0 ? data.TextureTileSizeYFeet : data.TextureTileSizeFeet;
                    tileX.Value = UnitUtils.Convert(data.TextureTileSizeFeet, UnitTypeId.Feet, tileX.GetUnitTypeId());
                    tileY.Value = UnitUtils.Convert(sizeY, UnitTypeId.Feet, tileY.GetUnitTypeId());
                }
                if (offsetX != null && offsetY != null)
                {
                    // Zero offsets, and likewise a zero angle below, leave a reused asset's
                    // earlier values untouched, whereas the repeat flags are always written.
                    if (data.TextureOffsetXFeet != 0 || data.TextureOffsetYFeet != 0)
                    {
                        offsetX.Value = UnitUtils.Convert(data.TextureOffsetXFeet, UnitTypeId.Feet, offsetX.GetUnitTypeId());
                        offsetY.Value = UnitUtils.Convert(data.TextureOffsetYFeet, UnitTypeId.Feet, offsetY.GetUnitTypeId());
                    }
                }
                if (angle != null && data.TextureAngle != 0)
                {
                    angle.Value = data.TextureAngle;
                }
                if (repeatU != null) repeatU.Value = data.TextureRepeatU;
                if (repeatV != null) repeatV.Value = data.TextureRepeatV;

                // Both are read only for the log line.
                var scaleLock = imageAsset.FindByName(UnifiedBitmap.TextureScaleLock) as AssetPropertyBoolean;
                var linkTransforms = imageAsset.FindByName(UnifiedBitmap.TextureLinkTextureTransforms) as AssetPropertyBoolean;
                PluginLog.Info(
                    "MelvavelMaterialMapper: texture transform set '" + materialName + "' image='" + data.TextureImageName + "' " +
                    "tileFeet=" + data.TextureTileSizeFeet.ToString("F4") +
                    " readBack=(X=" + tileX.Value.ToString("F4") + ", Y=" + tileY.Value.ToString("F4") + ") " +
                    "offset=(" + (offsetX?.Value ?? 0).ToString("F3") + "," + (offsetY?.Value ?? 0).ToString("F3") + ") " +
                    "angle=" + (angle?.Value ?? 0).ToString("F3") +
                    " repeat=(" + (repeatU?.Value ?? false) + "," + (repeatV?.Value ?? false) + ") " +
                    "scaleLock=" + (scaleLock?.Value.ToString() ?? "?") +
                    " linkTransforms=" + (linkTransforms?.Value.ToString() ?? "?") + " " + unitInfo);
            }
            catch (Exception ex)
            {
                PluginLog.Info("MelvavelMaterialMapper: texture transform set skipped '" + materialName + "' (" + ex.GetType().Name + ": " + ex.Message + ")");
            }
        }

        /// <summary>Saves a PNG to the RevitConnector material library folder. Returns empty string on failure.</summary>
        private string SaveTextureToLibrary(string imageName, byte[] data)
        {
            try
            {
                // A blank name returns empty, which makes TryApplyAppearance fail and counts the
                // texture as skipped.
                if (string.IsNullOrWhiteSpace(imageName))
                {
                    return string.Empty;
                }

                Directory.CreateDirectory(MaterialLibraryDir);

                // Prefix with repo code to keep filenames unique across projects.
                var fileName = SanitizeName(_repoCode + "_" + imageName);
                var baseDir = Path.GetFullPath(MaterialLibraryDir);
                // GetFullPath resolves ".." segments. SanitizeName keeps '/' and '.', so only this
                // check keeps the file inside the library.
                var path = Path.GetFullPath(Path.Combine(baseDir, fileName));
                if (!IsInsideDirectory(baseDir, path))
                {
                    PluginLog.Error("MelvavelMaterialMapper: texture name '" + imageName + "' resolves outside the material library", null);
                    return string.Empty;
                }

                // Overwrite only when data differs (different texture version).
                if (!File.Exists(path) || !File.ReadAllBytes(path).SequenceEqual(data))
                {
                    File.WriteAllBytes(path, data);
                }

                // The full path is stored in the bitmap property.
                return path;
            }
            catch (Exception ex)
            {
                PluginLog.Error("MelvavelMaterialMapper: save texture to library failed", ex);
                return string.Empty;
            }
        }

        private static bool IsInsideDirectory(string baseDir, string fullPath)
        {
            // The trailing separator stops a sibling folder such as "MaterialLibrary2\a.png" from
            // matching "MaterialLibrary" as a prefix.
            var prefix = baseDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Finds an existing appearance asset by name, or creates one from the "Generic" asset
        /// of the Revit library. Returns null when no "Generic" template can be found.
        /// </summary>
        private AppearanceAssetElement GetOrCreateAppearanceAsset(string assetName)
        {
            // 1. Reuse by name (CreateOrUpdate semantics).
            var existing = AppearanceAssetElement.GetAppearanceAssetElementByName(_doc, assetName);
            // Reused with whatever properties it already has; TryApplyAppearance then overwrites
            // them.
            if (existing != null)
            {
                return existing;
            }

            // 2. Find "Generic" template.
            Asset generic = null;
            // Takes the first host library appearance asset whose name is "Generic", ignoring
            // case.
            foreach (var asset in _uiApp.Application.GetAssets(Autodesk.Revit.DB.Visual.AssetType.Appearance))
            {
                if (string.Equals(asset.Name, "Generic", StringComparison.OrdinalIgnoreCase))
                {
                    generic = asset;
                    break;
                }
            }

            if (generic == null)
            {
                return null;
            }

            return AppearanceAssetElement.Create(_doc, assetName, generic);
        }

        private string BuildName(MelvavelMaterialData data)
        {
            var baseName = data.Name;
            if (string.IsNullOrWhiteSpace(baseName))
            {
                // A nameless record is named from its Id, e.g. "a1b2c3d4e5" becomes
                // "MELVAVEL_a1b2c3d4"; an Id of 8 characters or fewer is used whole.
                baseName = "MELVAVEL_" + (data.Id.Length > 8 ? data.Id.Substring(0, 8) : data.Id);
            }

            // E.g. name "Oak" with code "R7" gives "Oak_R7".
            var combined = string.IsNullOrEmpty(_repoCode)
                ? baseName
                : baseName + "_" + _repoCode;
            return SanitizeName(combined);
        }

        internal static string SanitizeName(string name)
        {
            // Each listed character or control character becomes '_', after trimming, e.g. "
            // Oak:Red " gives "Oak_Red".
            const string invalid = "\\:{}[]|;<>?`~";
            var chars = name.Trim().ToCharArray();
            for (var i = 0; i < chars.Length; i++)
            {
                if (invalid.IndexOf(chars[i]) >= 0 || char.IsControl(chars[i]))
                {
                    chars[i] = '_';
                }
            }
            var s = new string(chars);
            // An empty or whitespace-only input yields "MELVAVEL".
            return string.IsNullOrEmpty(s) ? "MELVAVEL" : s;
        }
    }
}
