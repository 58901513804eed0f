/*
 * Wraps a reference to a native delegate so the WinRT runtime can treat it as an IWinRTObject. The
 * constructor stores the reference, and NativeObject hands that same reference back. The
 * query-interface cache and the additional-type-data dictionary are created lazily, each the first
 * time its property is read.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.Marshalling;
using System.Threading;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using WinRT;
using ABI.SystemSettings.DataModel;
using WinRT.Interop;
#pragma warning disable 169 // is never used
#pragma warning disable 219 // is assigned but its value is never used
#pragma warning disable 649 // is never assigned
#pragma warning disable CA1416 // Validate platform compatibility
namespace ABI.SystemSettings.DataModel
{
	public static partial class SettingsEnvironmentChangedHandler
	{
		[global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
		private sealed partial class NativeDelegateWrapper : IWinRTObject, IDynamicInterfaceCastable, IUnmanagedVirtualMethodTableProvider
		{
			public NativeDelegateWrapper(global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> nativeDelegate)
			{
				_nativeDelegate = nativeDelegate;
			}
			global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
			/// <summary>
			/// Tells the runtime that the wrapped native reference may be taken out of this wrapper
			/// and used directly.
			/// </summary>
			bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
			private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
			{
				// Threads may race to get here. CompareExchange installs a new dictionary only
				// while the field is still null, so any losing thread's dictionary is dropped, and
				// every caller returns the single instance that won.
				Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
				return _queryInterfaceCache;
			}
			/// <summary>
			/// The field is read first, so allocation and the atomic exchange happen only on first
			/// use.
			/// </summary>
			ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
			private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
			{
				Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
				return _additionalTypeData;
			}
			/// <summary>
			/// Follows the same lazy, race-tolerant pattern as QueryInterfaceCache, but for a
			/// separate dictionary.
			/// </summary>
			ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
		}
	}
}
