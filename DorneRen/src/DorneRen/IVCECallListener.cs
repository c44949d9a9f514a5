/*
 * Callback contract for one call's progress: dialing through ended, failed requests, changes to
 * remote attached data, and the lifecycle and size of its video windows.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DorneRen
{
    public interface IVCECallListener
    {
		void dialing(OBLEREXCall call);
		void ringing(OBLEREXCall call);
		void established(OBLEREXCall call);
		void hold(OBLEREXCall call);
		void held(OBLEREXCall call);
		void ended(OBLEREXCall call);
		/// <summary>
		/// Type holds a OBLEREXRequestType value; code is the failure code reported for that
		/// request.
		/// </summary>
		void RequestFailed(OBLEREXCall call, int type, int code);
		void RemoteAttachedDataChanged(OBLEREXCall call);
		/// <summary>
		/// The window handle arrives as a boxed ValueType, and the same value identifies that
		/// window in the later size-changed and destroyed callbacks.
		/// </summary>
		void videoWndCreated(OBLEREXCall call, ValueType wndHandle);
		void videoWndDestroyed(OBLEREXCall call, ValueType wndHandle);
		void videoWndSizeChanged(OBLEREXCall call, ValueType wndHandle, uint width, uint height);
		void videoInStarted(OBLEREXCall call, ValueType wndHandle);
		void videoOutStarted(OBLEREXCall call, ValueType wndHandle);
		void videoOutStopped(OBLEREXCall call);
    }
}
