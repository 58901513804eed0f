/*
 * Projects a WinRT runtime class as a managed object. The public constructor activates a new
 * native instance, while FromAbi and the internal constructor wrap an existing one after querying
 * it for the broker interface. The two database getters forward the stored interface reference to
 * static ABI helpers. Identity rests on the native pointer: equality and hashing compare ThisPtr
 * rather than managed references. COM query-interface requests reach GetInterface, which forwards
 * most interface IDs to the wrapped native object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.Marshalling;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using WinRT;
using ABI.SystemSettings.DataModel;
using global::WinRT.Interop;
#pragma warning disable 169 // is never used
#pragma warning disable 219 // is assigned but its value is never used
#pragma warning disable 649 // is never assigned
#pragma warning disable CA1416 // Validate platform compatibility
namespace SystemSettings.DataModel
{
	[WindowsRuntimeType("SystemSettings.DataModel")]
	[WindowsRuntimeHelperType(typeof(global::ABI.SystemSettings.DataModel.SettingsBroker))]
	[global::WinRT.ProjectedRuntimeClass(typeof(global::SystemSettings.DataModel.ISettingsBroker))]
	[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
	[Windows.Foundation.Metadata.ContractVersion(typeof(global::SystemSettings.DataModel.InternalContract), 65536u)]
	public sealed partial class SettingsBroker : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.Runtime.InteropServices.Marshalling.IUnmanagedVirtualMethodTableProvider
	{
		/// <summary>
		/// The raw native interface pointer, used for identity, hashing and registration.
		/// </summary>
		private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
		private global::WinRT.IObjectReference _objRef_global__SystemSettings_DataModel_ISettingsBroker => _inner;
		private global::SystemSettings.DataModel.ISettingsBroker _default => null;
		/// <summary>
		/// The chained constructor runs first and stores the queried reference in _inner. Only
		/// after that can ThisPtr be read to register this wrapper against the native pointer,
		/// followed by ComWrappersHelper initialization.
		/// </summary>
		public SettingsBroker() : this(global::WinRT.ActivationFactory<SettingsBroker>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
		{
			global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
			global::WinRT.ComWrappersHelper.Init(_inner, false);
		}
		/// <summary>
		/// A zero pointer yields null instead of a wrapper. Any other pointer is converted by
		/// MarshalInspectable.
		/// </summary>
		public static global::SystemSettings.DataModel.SettingsBroker FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::SystemSettings.DataModel.SettingsBroker>.FromAbi(thisPtr);
		/// <summary>
		/// Queries objRef for the ISettingsBroker IID, so _inner refers to that interface rather
		/// than to whichever interface objRef held.
		/// </summary>
		internal SettingsBroker(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.SystemSettings.DataModel.ISettingsBrokerMethods.IID);
		/// <summary>
		/// A null on either side maps to IntPtr.Zero, so two nulls are equal. Two distinct managed
		/// wrappers over the same native pointer are also equal.
		/// </summary>
		public static bool operator ==(SettingsBroker x, SettingsBroker y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
		public static bool operator !=(SettingsBroker x, SettingsBroker y) => !(x == y);
		public bool Equals(SettingsBroker other) => this == other;
		public override bool Equals(object obj) => obj is SettingsBroker other && this == other;
		/// <summary>
		/// Hashes the same pointer that == compares, so equal brokers produce equal hash codes.
		/// </summary>
		public override int GetHashCode() => ThisPtr.GetHashCode();
		bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
		global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
		private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
		{
			// CompareExchange fills the field only while it is still null, so concurrent first
			// readers all return one shared dictionary.
			System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
			return _queryInterfaceCache;
		}
		ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
		private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
		{
			System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
			return _additionalTypeData;
		}
		ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
		/// <summary>
		/// The static ABI helper makes the native call through the broker interface reference and
		/// fills the out parameter.
		/// </summary>
		public void GetSettingsDatabase(out object ppSettingsDatabase) => ABI.SystemSettings.DataModel.ISettingsBrokerMethods.GetSettingsDatabase(_objRef_global__SystemSettings_DataModel_ISettingsBroker, out ppSettingsDatabase);
		public void GetSystemSettingsDatabase(out object ppSettingsDatabase) => ABI.SystemSettings.DataModel.ISettingsBrokerMethods.GetSystemSettingsDatabase(_objRef_global__SystemSettings_DataModel_ISettingsBroker, out ppSettingsDatabase);
		/// <summary>
		/// Always false, so the only interface that GetInterface leaves unhandled up front is
		/// IInspectable.
		/// </summary>
		private bool IsOverridableInterface(Guid iid) => false;
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
		{
			// Clears the out pointer so the early NotHandled return reports no interface.
			ppv = default;
			// IInspectable is left NotHandled, so the default query-interface path answers it
			// instead of the native object.
			if (IsOverridableInterface(iid) || global::WinRT.Interop.IID.IID_IInspectable == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
			{
				// Reached when the native TryAs returned a non-negative HRESULT, meaning success,
				// so ppv holds the interface pointer it produced.
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
			}
			else
			{
				// A failed native query returns NotHandled, which hands the request back to the
				// runtime's usual lookup.
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
		}
	}
}
