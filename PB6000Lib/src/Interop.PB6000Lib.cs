/*
 * Defines integer-coded enums and an event sink that relays incoming event calls to delegates.
 * _DPb6000Events_SinkHelper keeps one public delegate field per event, and each event method
 * passes its arguments unchanged to the matching delegate. If that delegate is null, the method
 * does nothing. All delegate fields start null and m_dwCookie starts at zero, so nothing fires
 * until a handler is stored.
 */
namespace PB6000Lib
{
    using System.Runtime.InteropServices;
    
    
    public enum EValueUnit
    {
        
        pbvuOutputVolts = 0,
        
        pbvuInputVoltsPerVolt = 1,
        
        pbvuPhysicalUnits = 2,
    }
    
    public enum ERS232Speed
    {
        
        pbser4800 = 0,
        
        pbser9600 = 1,
        
        pbser19200 = 2,
        
        pbser38400 = 3,
    }
    
    public enum ERS485Speed
    {
        
        pb485_9600 = 0,
        
        pb485_19200 = 1,
        
        pb485_38400 = 2,
    }
    
    public enum ETimestampFormat
    {
        
        pbtsDefault = 0,
        
        pbtsDate = 1,
        
        pbtsMatlab = 2,
        
        pbtsDotNet = 3,
    }
    
    public enum ELanguage
    {
        
        pblnDefault = 0,
        
        /// <summary>
        /// These values are set explicitly and do not follow declaration order, so the numbers
        /// themselves, not the member positions, must be kept.
        /// </summary>
        pblnDutch = 19,
        
        pblnEnglish = 9,
        
        pblnGerman = 7,
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DPb6000Events_SinkHelper : _DPb6000Events
    {
        
        /// <summary>
        /// This field is public so code outside the class can store a value in it. The constructor
        /// sets it to zero.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each delegate field stays null until a handler is assigned, and a null field turns the
        /// matching event method into a no-op.
        /// </summary>
        public _DPb6000Events_NewDatalogInfoEventHandler m_NewDatalogInfoDelegate;
        
        public _DPb6000Events_CardInSlotsChangedEventHandler m_CardInSlotsChangedDelegate;
        
        public _DPb6000Events_NewDatalogSettingsEventHandler m_NewDatalogSettingsDelegate;
        
        public _DPb6000Events_CommStatusChangesEventHandler m_CommStatusChangesDelegate;
        
        public _DPb6000Events_NewDatalogValuesEventHandler m_NewDatalogValuesDelegate;
        
        public _DPb6000Events_NewDatalogValuesDNEventHandler m_NewDatalogValuesDNDelegate;
        
        public _DPb6000Events_GetInfoFromDeviceCompleteEventHandler m_GetInfoFromDeviceCompleteDelegate;
        
        public _DPb6000Events_BalanceCompleteEventHandler m_BalanceCompleteDelegate;
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the sink.
        /// </summary>
        internal _DPb6000Events_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NewDatalogInfoDelegate = null;
            this.m_CardInSlotsChangedDelegate = null;
            this.m_NewDatalogSettingsDelegate = null;
            this.m_CommStatusChangesDelegate = null;
            this.m_NewDatalogValuesDelegate = null;
            this.m_NewDatalogValuesDNDelegate = null;
            this.m_GetInfoFromDeviceCompleteDelegate = null;
            this.m_BalanceCompleteDelegate = null;
        }
        
        /// <summary>
        /// Info is passed by ref, so a handler that assigns a new string changes the caller's
        /// variable too. With no handler attached, the string is left as it came in.
        /// </summary>
        public void NewDatalogInfo(ref string Info)
        {
            if ((this.m_NewDatalogInfoDelegate != null))
            {
                this.m_NewDatalogInfoDelegate(ref Info);
            }
        }
        
        public void CardInSlotsChanged(string AllCards)
        {
            if ((this.m_CardInSlotsChangedDelegate != null))
            {
                this.m_CardInSlotsChangedDelegate(AllCards);
            }
        }
        
        public void NewDatalogSettings(string xml)
        {
            if ((this.m_NewDatalogSettingsDelegate != null))
            {
                this.m_NewDatalogSettingsDelegate(xml);
            }
        }
        
        /// <summary>
        /// The error count is handed on as a short, with no range check or conversion.
        /// </summary>
        public void CommStatusChanges(short nrCommErrors)
        {
            if ((this.m_CommStatusChangesDelegate != null))
            {
                this.m_CommStatusChangesDelegate(nrCommErrors);
            }
        }
        
        /// <summary>
        /// Channels, Values and msecTimeStamps arrive as plain objects and are handed on without
        /// casts or length checks. nValues is passed alongside them.
        /// </summary>
        public void NewDatalogValues(short nValues, object Channels, object Values, object msecTimeStamps)
        {
            if ((this.m_NewDatalogValuesDelegate != null))
            {
                this.m_NewDatalogValuesDelegate(nValues, Channels, Values, msecTimeStamps);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as NewDatalogValues but uses a separate delegate. Assigning one
        /// handler therefore does not make the other event reach it.
        /// </summary>
        public void NewDatalogValuesDN(short nValues, object Channels, object Values, object msecTimeStamps)
        {
            if ((this.m_NewDatalogValuesDNDelegate != null))
            {
                this.m_NewDatalogValuesDNDelegate(nValues, Channels, Values, msecTimeStamps);
            }
        }
        
        /// <summary>
        /// This event carries no arguments, so the delegate is called with none.
        /// </summary>
        public void GetInfoFromDeviceComplete()
        {
            if ((this.m_GetInfoFromDeviceCompleteDelegate != null))
            {
                this.m_GetInfoFromDeviceCompleteDelegate();
            }
        }
        
        public void BalanceComplete()
        {
            if ((this.m_BalanceCompleteDelegate != null))
            {
                this.m_BalanceCompleteDelegate();
            }
        }
    }
}
