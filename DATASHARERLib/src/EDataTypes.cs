/*
 * Enumeration of value types with explicit codes 0 to 6; a default-initialized value is
 * dstyReal64.
 */
namespace DATASHARERLib {
    public enum EDataTypes {
        
        dstyReal64 = 0,
        
        dstyReal32 = 1,
        
        dstyInteger64 = 2,
        
        dstyInteger32 = 3,
        
        dstyInteger16 = 4,
        
        dstyBoolean = 5,
        
        dstyUInteger8 = 6,
    }
}
