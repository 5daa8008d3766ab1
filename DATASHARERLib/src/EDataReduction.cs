/*
 * Enumeration of data reduction modes numbered 0 to 6; explicit values keep codes fixed, and an
 * unset field reads dsarNoReduction.
 */
namespace DATASHARERLib {
    public enum EDataReduction {
        
        dsarNoReduction = 0,
        
        dsarKeep1OutOfNValues = 1,
        
        dsarAverageOverNValues = 2,
        
        dsarKeep1PerXSeconds = 3,
        
        dsarAverageOverXSeconds = 4,
        
        dsarKeepAfterChange = 5,
        
        dstyKeepAfterChangeTime = 6,
    }
}
