namespace GarvoTo.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Reading.
        /// </summary>
        public static string ProgressFormOperationReading {
            get {
                return ResourceManager.GetString("ProgressFormOperationReading", ajy);
            }
        }
    }
    
    /// <summary>
    /// Hands back the key itself for a text the resources do not hold. The texts whose keys come
    /// through w.dg are hidden and not shipped: they then show the key's number instead of null,
    /// so that the code that uses them (Replace, Format, concatenation) runs.
    /// </summary>
    internal sealed class KeyResourceManager : global::System.Resources.ResourceManager {
        
        public KeyResourceManager(string baseName, global::System.Reflection.Assembly assembly) : base(baseName, assembly) {
        }
        
        public override string GetString(string name, global::System.Globalization.CultureInfo culture) {
            return base.GetString(name, culture) ?? name;
        }
    }
}
