/*
 * Builds one ResourceManager over the executing assembly's Lng resources on first request and
 * returns that cached instance afterwards.
 */
namespace ZalleVia.QExport.Localization {
    using System.Resources;
    using System.Reflection;
    
    
    public abstract class LngRes {
	private static ResourceManager _resourceManager;


	public static ResourceManager GetResourceManager() {
	    if (_resourceManager == null) {
		// The base name must match the embedded resource's full name, or later lookups throw
		// MissingManifestResourceException.
		_resourceManager = new ResourceManager("ZalleVia.QExport.Localization.Lng", Assembly.GetExecutingAssembly());
	    }
	    return _resourceManager;
	}
    }
}
