/*
 * Enumeration of alarm kinds; zero, dsalNone, is the default value.
 */
namespace DATASHARERLib {
    public enum EAlarmTypes {
        
        dsalNone = 0,
        
        dsalFileIO = 1,
    }
}
