/*
 * Declares two integer enumerations: one holding a single version value, and eight event codes
 * numbered zero through seven.
 */
namespace Contact3DLib {
    
    
    public enum Contact3DInterfaceVersion {
        
        CURRENT_VERSION = 264,
    }
    
    public enum EventObserver {
        
        /// <summary>
        /// Each value is explicit, so reordering or inserting members leaves existing numbers
        /// unchanged.
        /// </summary>
        INITIALIZED = 0,
        
        SHUTDOWN = 1,
        
        URL_ERROR = 2,
        
        URL_LOADED = 3,
        
        FIELD_CHANGED = 4,
        
        ANCHOR_CLICKED = 5,
        
        START_RENDERING = 6,
        
        END_RENDERING = 7,
    }
}
