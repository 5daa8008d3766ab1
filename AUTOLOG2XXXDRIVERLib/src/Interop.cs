/*
 * Declares the managed COM surface for a connection object: a creatable class whose SetMessage
 * method sends an array to the COM object, and an outgoing interface whose NewMessage callback
 * reaches .NET code as an event. IConnectionSink_SinkHelper implements that callback interface and
 * passes each incoming array to a stored delegate.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace AUTOLOG2XXXDRIVERLib
{
	/// <summary>
	/// Forwards each NewMessage callback's array, unchanged, to the stored delegate.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IConnectionSink_SinkHelper : IConnectionSink
	{
		/// <summary>
		/// Starts at 0, and no code in this file assigns it afterwards.
		/// </summary>
		public int m_dwCookie;

		public IConnectionSink_NewMessageEventHandler m_NewMessageDelegate;

		public void NewMessage(System.Array Message)
		{
			// With no delegate stored, the callback is dropped silently, so a call that arrives
			// before a handler is attached raises nothing.
			if (m_NewMessageDelegate != null)
			{
				m_NewMessageDelegate.Invoke(Message);
				return;
			}
		}

		/// <summary>
		/// Internal, so only this assembly can create a sink, and each new sink starts with no
		/// handler.
		/// </summary>
		internal IConnectionSink_SinkHelper()
		{
			m_dwCookie = 0;
			m_NewMessageDelegate = null;
		}
	}

    #region ConnectionClass

    /// <summary>
    /// ComImport class: the runtime creates the COM object and routes SetMessage through COM, and
    /// ComSourceInterfaces names IConnectionSink as its outgoing interface.
    /// </summary>
    [Guid("23132ACE-8FC1-4AAE-8BBB-E4E22CCAD565")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("AUTOLOG2XXXDRIVERLib.IConnectionSink\0\0")]
    [ComImport]
    public class ConnectionClass : IConnection, Connection, IConnectionSink_Event
    {
        // Methods


        [System.Runtime.InteropServices.DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetMessage([System.Runtime.InteropServices.In] System.Array Message);

        /// <summary>
        /// Declared extern, so the add and remove accessors have no body here and come from the
        /// runtime.
        /// </summary>
        public virtual extern event IConnectionSink_NewMessageEventHandler NewMessage;
    }

    #endregion

    #region IConnection

    /// <summary>
    /// Dual interface, so SetMessage can be called through its vtable or through dispatch id 1.
    /// </summary>
    [Guid("9A549A67-E1E4-4A7D-B3EF-8A82F9CECD9B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IConnection
    {
        // Methods

        [System.Runtime.InteropServices.DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetMessage([System.Runtime.InteropServices.In] System.Array Message);
    }

    #endregion

    #region IConnectionSink

    /// <summary>
    /// The COM object calls this outgoing interface, and the sink helper implements it.
    /// </summary>
    [Guid("6CEE1ED6-C368-412A-A3DA-AA64CE60456D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IConnectionSink
    {
        // Methods

        [System.Runtime.InteropServices.DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NewMessage([System.Runtime.InteropServices.In] System.Array Message);
    }

    #endregion

    #region IConnectionSink_NewMessageEventHandler

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IConnectionSink_NewMessageEventHandler([System.Runtime.InteropServices.In] System.Array Message);

    #endregion

    #region Connection

    /// <summary>
    /// Has the same GUID as IConnection, and CoClass points to ConnectionClass, so new Connection()
    /// in C# creates a ConnectionClass that exposes both SetMessage and the NewMessage event.
    /// </summary>
    [Guid("9A549A67-E1E4-4A7D-B3EF-8A82F9CECD9B")]
    [System.Runtime.InteropServices.CoClass(typeof(ConnectionClass))]
    [ComImport]
    public interface Connection : IConnection, IConnectionSink_Event
    {
    }

    #endregion

    #region IConnectionSink_Event

    /// <summary>
    /// ComEventInterface pairs the IConnectionSink source interface with the provider type that
    /// carries out this event interface at run time.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(IConnectionSink), typeof(IConnectionSink_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IConnectionSink_Event
    {
        event IConnectionSink_NewMessageEventHandler NewMessage;
    }

    #endregion
}
