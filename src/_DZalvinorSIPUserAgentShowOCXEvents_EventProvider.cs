/*
 * Wires managed clients to a COM object's outgoing event interface through connection points. The
 * constructor casts the given object to IConnectionPointContainer. Init finds the connection point
 * for a fixed interface ID and starts an empty helper list. Finalize unadvises each helper's
 * cookie and releases the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace LorreTor
{
	/// <summary>
	///Container class for source callbacks to 
	///managed code clients for 
	///_DZalvinorSIPUserAgentShowOCXEvents
	///</summary>
	internal sealed partial class _DZalvinorSIPUserAgentShowOCXEvents_EventProvider : 
		_DZalvinorSIPUserAgentShowOCXEvents_Event, 
		IDisposable
	{
		IConnectionPointContainer m_ConnectionPointContainer;
		ArrayList m_aEventSinkHelpers;
		IConnectionPoint m_ConnectionPoint;
		void Init()
		{
			// The sixteen bytes form the interface ID whose connection point is requested below.
			Guid IID_ConnectionPoint=new Guid(new byte[16]{
															  0x99, 0x3f, 0xf, 0xb6, 0x3f, 0xe5, 
															  0xa0, 0x45, 0xb7, 0x40, 0xbf, 0x8d, 
															  0xae, 0x0, 0x32, 0xf2 });
			m_ConnectionPointContainer.FindConnectionPoint(
				ref IID_ConnectionPoint, out m_ConnectionPoint);
			m_aEventSinkHelpers=new ArrayList();
		}
		/// <summary>
		///Client should pass in the 
		///container object. This object should support the 
		///interface IConnectionPointContainer
		///</summary>
		public _DZalvinorSIPUserAgentShowOCXEvents_EventProvider(object RCWOfConnectionPointContainer)
		{
			// The cast throws InvalidCastException if the object does not implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer
				=(IConnectionPointContainer)RCWOfConnectionPointContainer;
		}
		public void Finalize()
		{
			if(m_ConnectionPoint==null)
				return;
			// Unadvise uses the cookie stored on each helper to detach that sink from the
			// connection point.
			foreach(_DZalvinorSIPUserAgentShowOCXEvents_SinkHelper pSinkHelper in m_aEventSinkHelpers)
				m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
			Marshal.ReleaseComObject(m_ConnectionPoint);
			// Clearing both fields makes any later call return at the null check above.
			m_ConnectionPoint=null;
			m_aEventSinkHelpers=null;
		}
		#region Dispose
		public void Dispose()
		{
			Finalize();
			// Cleanup has already run, so the runtime need not finalize this object.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
