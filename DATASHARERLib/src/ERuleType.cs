/*
 * Enumeration of rule kinds coded 0 to 6, where the default zero value is dsrtDisabled.
 */
namespace DATASHARERLib {
    public enum ERuleType {
        
        dsrtDisabled = 0,
        
        dsrtNeverActive = 1,
        
        dsrtAlwaysActive = 2,
        
        dsrtAnyTrip = 3,
        
        dsrtAllTrips = 4,
        
        dsrtPeriodic = 5,
        
        dsrtManual = 6,
    }
}
