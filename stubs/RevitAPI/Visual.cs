// Stand-in for the Revit API's rendering appearance assets (Autodesk.Revit.DB.Visual and
// AppearanceAssetElement): named property bags that keep what is written to them. Not a renderer.
using Autodesk.Revit.DB.Visual;

namespace Autodesk.Revit.DB.Visual
{
    public enum AssetType { Appearance }

    public abstract class AssetProperty
    {
        public string Name { get; internal set; }
        internal abstract AssetProperty Copy();
    }

    public class Asset : AssetProperty
    {
        internal readonly List<AssetProperty> Properties = new List<AssetProperty>();

        public int Size => Properties.Count;

        public AssetProperty FindByName(string name) => Properties.FirstOrDefault(p => p.Name == name);

        internal Asset With(AssetProperty property) { Properties.Add(property); return this; }

        internal override AssetProperty Copy()
        {
            var copy = new Asset { Name = Name };
            foreach (var p in Properties) copy.Properties.Add(p.Copy());
            return copy;
        }

        /// <summary>The host library's Generic appearance.</summary>
        internal static Asset Generic() =>
            new Asset { Name = "Generic" }
                .With(new AssetPropertyDoubleArray4d { Name = "generic_diffuse" })
                .With(new AssetPropertyDouble { Name = "generic_transparency" });

        /// <summary>
        /// Holds only these ten properties with fixed starting values; Revit's unified bitmap asset
        /// carries more properties, so FindByName gives null here for names Revit would find.
        /// </summary>
        internal static Asset UnifiedBitmapAsset() =>
            new Asset { Name = "UnifiedBitmap" }
                .With(new AssetPropertyString { Name = UnifiedBitmap.UnifiedbitmapBitmap, Value = "" })
                .With(new AssetPropertyDistance { Name = UnifiedBitmap.TextureRealWorldScaleX, Value = 12, Unit = DB.UnitTypeId.Inches })
                .With(new AssetPropertyDistance { Name = UnifiedBitmap.TextureRealWorldScaleY, Value = 12, Unit = DB.UnitTypeId.Inches })
                .With(new AssetPropertyDistance { Name = UnifiedBitmap.TextureRealWorldOffsetX, Unit = DB.UnitTypeId.Inches })
                .With(new AssetPropertyDistance { Name = UnifiedBitmap.TextureRealWorldOffsetY, Unit = DB.UnitTypeId.Inches })
                .With(new AssetPropertyDouble { Name = UnifiedBitmap.TextureWAngle })
                .With(new AssetPropertyBoolean { Name = UnifiedBitmap.TextureURepeat, Value = true })
                .With(new AssetPropertyBoolean { Name = UnifiedBitmap.TextureVRepeat, Value = true })
                .With(new AssetPropertyBoolean { Name = UnifiedBitmap.TextureScaleLock, Value = true })
                .With(new AssetPropertyBoolean { Name = UnifiedBitmap.TextureLinkTextureTransforms });
    }

    public class AssetPropertyDoubleArray4d : AssetProperty
    {
        private readonly List<Asset> _connected = new List<Asset>();

        public DB.Color GetValueAsColor() => Value;
        public void SetValueAsColor(DB.Color value) => Value = value;
        internal DB.Color Value { get; private set; } = new DB.Color(127, 127, 127);

        public Asset GetSingleConnectedAsset() => _connected.FirstOrDefault();

        public void AddConnectedAsset(string schemaId)
        {
            if (schemaId != "UnifiedBitmap") throw new Autodesk.Revit.Exceptions.ArgumentException("Unknown asset schema '" + schemaId + "'.");
            _connected.Clear();
            _connected.Add(Asset.UnifiedBitmapAsset());
        }

        internal override AssetProperty Copy()
        {
            var copy = new AssetPropertyDoubleArray4d { Name = Name, Value = Value };
            copy._connected.AddRange(_connected.Select(a => (Asset)a.Copy()));
            return copy;
        }
    }

    public class AssetPropertyString : AssetProperty
    {
        public string Value { get; set; }
        internal override AssetProperty Copy() => new AssetPropertyString { Name = Name, Value = Value };
    }

    public class AssetPropertyDouble : AssetProperty
    {
        public double Value { get; set; }
        internal override AssetProperty Copy() => new AssetPropertyDouble { Name = Name, Value = Value };
    }

    public class AssetPropertyDistance : AssetProperty
    {
        internal DB.ForgeTypeId Unit;
        public double Value { get; set; }
        public DB.ForgeTypeId GetUnitTypeId() => Unit;
        internal override AssetProperty Copy() => new AssetPropertyDistance { Name = Name, Value = Value, Unit = Unit };
    }

    public class AssetPropertyBoolean : AssetProperty
    {
        public bool Value { get; set; }
        internal override AssetProperty Copy() => new AssetPropertyBoolean { Name = Name, Value = Value };
    }

    public static class UnifiedBitmap
    {
        public const string UnifiedbitmapBitmap = "unifiedbitmap_Bitmap";
        public const string TextureRealWorldScaleX = "texture_RealWorldScaleX";
        public const string TextureRealWorldScaleY = "texture_RealWorldScaleY";
        public const string TextureRealWorldOffsetX = "texture_RealWorldOffsetX";
        public const string TextureRealWorldOffsetY = "texture_RealWorldOffsetY";
        public const string TextureWAngle = "texture_WAngle";
        public const string TextureURepeat = "texture_URepeat";
        public const string TextureVRepeat = "texture_VRepeat";
        public const string TextureScaleLock = "texture_ScaleLock";
        public const string TextureLinkTextureTransforms = "texture_LinkTextureTransforms";
    }
}

namespace Autodesk.Revit.DB
{
    public class AppearanceAssetElement : Element
    {
        internal Asset Asset;

        public Asset GetRenderingAsset() => Asset;

        public static AppearanceAssetElement GetAppearanceAssetElementByName(Document document, string name) =>
            document.AllElements.OfType<AppearanceAssetElement>().FirstOrDefault(e => e.Name == name);

        public static AppearanceAssetElement Create(Document document, string name, Asset asset)
        {
            if (GetAppearanceAssetElementByName(document, name) != null)
                throw new Exceptions.ArgumentException("An appearance asset named '" + name + "' already exists.");
            var element = new AppearanceAssetElement { Asset = (Asset)asset.Copy() };
            document.AddElement(element);
            element.Name = name;
            element.Asset.Name = name;
            return element;
        }
    }
}

namespace Autodesk.Revit.DB.Visual
{
    /// <summary>Edits a copy of an appearance asset; Commit writes it back, disposing without Commit drops it.</summary>
    public class AppearanceAssetEditScope : IDisposable
    {
        private readonly DB.Document _doc;
        private DB.AppearanceAssetElement _element;
        private Asset _editing;

        public AppearanceAssetEditScope(DB.Document document) { _doc = document; }

        public Asset Start(DB.ElementId assetElementId)
        {
            _element = _doc.GetElement(assetElementId) as DB.AppearanceAssetElement
                       ?? throw new Autodesk.Revit.Exceptions.ArgumentException("The id is not an appearance asset element.");
            return _editing = (Asset)_element.Asset.Copy();
        }

        public void Commit(bool updateAssetElement)
        {
            if (_editing == null) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The edit scope has not been started.");
            _element.Asset = _editing;
            _doc.Touch(_element);
            _editing = null;
        }

        public void Dispose() => _editing = null;
    }
}
