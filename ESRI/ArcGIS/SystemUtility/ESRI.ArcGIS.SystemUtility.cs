/*
 * Declares managed delegate types for version, workspace-edit and workspace events. It also
 * declares thirteen COM-imported listener classes, each bound to one event source interface from
 * the Carto, Controls, NetworkAnalyst, NetworkAnalysis or Geodatabase assemblies. Each listener
 * class lists the listener type of the same name without the Class suffix, IEventListenerHelper
 * and the matching _Event interface. None of them has a managed method body: Startup, Shutdown,
 * AdviseEvents and UnadviseEvents are extern InternalCall members, so each call goes through the
 * runtime to the COM object created from the class GUID.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SystemUtility
{
		#region Local Interface Event Delegates

		/// <summary>
		/// conflictsRemoved and errorOccurred are passed by reference, so a handler can set them
		/// and the raising code sees the new values after the call. errorString is marshaled as a
		/// BSTR in both directions because it is ref, so a handler may replace the text.
		/// </summary>
		[ComVisible(false)]
		public delegate void IVersionEvents_OnConflictsDetectedEventHandler(ref bool conflictsRemoved, ref bool errorOccurred, [MarshalAs(UnmanagedType.BStr)] ref string errorString);

		/// <summary>
		/// Takes no arguments, so a handler learns only that the event was raised and gets no data
		/// from the call.
		/// </summary>
		[ComVisible(false)]
		public delegate void IVersionEvents_OnRefreshVersionEventHandler();

		/// <summary>
		/// This delegate and the redo, start, stop and undo edit-operation delegates below share
		/// one empty signature, so a single parameterless method can be attached to any of them.
		/// </summary>
		[ComVisible(false)]
		public delegate void IWorkspaceEditEvents_OnAbortEditOperationEventHandler();

		[ComVisible(false)]
		public delegate void IWorkspaceEditEvents_OnRedoEditOperationEventHandler();

		[ComVisible(false)]
		public delegate void IWorkspaceEditEvents_OnStartEditOperationEventHandler();

		/// <summary>
		/// withUndoRedo is marked [In], so it is marshaled one way only and a handler cannot hand a
		/// changed value back.
		/// </summary>
		[ComVisible(false)]
		public delegate void IWorkspaceEditEvents_OnStartEditingEventHandler([In] bool withUndoRedo);

		[ComVisible(false)]
		public delegate void IWorkspaceEditEvents_OnStopEditOperationEventHandler();

		/// <summary>
		/// saveEdits is input-only like withUndoRedo; assigning to it inside a handler does not
		/// change anything for the caller.
		/// </summary>
		[ComVisible(false)]
		public delegate void IWorkspaceEditEvents_OnStopEditingEventHandler([In] bool saveEdits);

		[ComVisible(false)]
		public delegate void IWorkspaceEditEvents_OnUndoEditOperationEventHandler();

		/// <summary>
		/// The dataset arrives as a COM interface pointer marshaled to IDataset; [In] means nothing
		/// is marshaled back when the handler returns.
		/// </summary>
		[ComVisible(false)]
		public delegate void IWorkspaceEvents_OnCreateDatasetEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

		/// <summary>
		/// Has exactly the signature of the create-dataset delegate, so one handler method can be
		/// subscribed to both events.
		/// </summary>
		[ComVisible(false)]
		public delegate void IWorkspaceEvents_OnDeleteDatasetEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
		#endregion

	 
		#region Local Event Listeners for CoClasses
        
		/// <summary>
		/// Because of ComImport with a Guid, new LayerEventsListenerClass() creates the COM object
		/// registered under that CLSID instead of a managed object. ComSourceInterfaces reads its
		/// string as a null-separated list of assembly-qualified interface names, and the trailing
		/// "\0\0" ends that list after the single ILayerEvents entry. ClassInterfaceType.None means
		/// no class interface is generated, so callers reach the members only through the listed
		/// interfaces.
		/// </summary>
		[ComImport()]
		[Guid("AD56F818-A618-4F71-B985-6B63818DD205")]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[ClassInterface(ClassInterfaceType.None)]
		public class LayerEventsListenerClass : LayerEventsListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, ILayerEvents_Event
		{
			#region Startup & Shutdown

			/// <summary>
			/// eventInterface is a bare IntPtr, so the runtime does no marshaling or reference
			/// counting on it; the address is handed over exactly as given.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			/// <summary>
			/// extern with InternalCall gives this method no managed body; the runtime dispatches
			/// the call to the underlying COM object.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			/// <summary>
			/// unkSource is marshaled as IUnknown, so any COM object can be passed whatever
			/// interfaces it exposes. uid is marshaled as a COM interface pointer to a UID object.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			/// <summary>
			/// Takes no arguments, so nothing identifying the source or interface is passed here;
			/// it acts only on the listener instance it is called on.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Follows the same pattern as the layer listener but is bound to IMapControlEvents2 in the
		/// Controls assembly. Its attributes appear in a different order, which has no effect
		/// because attribute order carries no meaning.
		/// </summary>
		[ComImport()]
		[ComSourceInterfaces("ESRI.ArcGIS.Controls.IMapControlEvents2, ESRI.ArcGIS.Controls, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("8D966159-26E5-410B-828A-940D42C794A6")]
		public class MapControlEvents2ListenerClass : MapControlEvents2Listener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, IMapControlEvents2_Event
		{
			#region Startup & Shutdown

			/// <summary>
			/// Like every Startup here, this member is virtual and extern, so a derived managed
			/// class that overrides it replaces the COM dispatch for that call.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to IMapEvents2 in the Carto assembly; FCanCreate marks the type library class as
		/// creatable, which matches its use through new.
		/// </summary>
		[ComImport()]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapEvents2, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("B9A8E13E-A35F-47E3-AE0E-0CA6573FD862")]
		public class MapEvents2ListenerClass : MapEvents2Listener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, IMapEvents2_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			/// <summary>
			/// Has the same marshaling as the layer listener's AdviseEvents: IUnknown for the
			/// source and an interface pointer for the UID.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to IMapEvents3. It is a separate COM class with its own CLSID, not a subtype of
		/// the IMapEvents2 listener, even though the interface names are numbered alike.
		/// </summary>
		[ComImport()]
		[ClassInterface(ClassInterfaceType.None)]
		[ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapEvents3, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[Guid("A7CCE240-40CD-43CE-9543-2D21A36765E0")]
		public class MapEvents3ListenerClass : MapEvents3Listener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, IMapEvents3_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to the base IMapEvents interface; the same null-terminated single-entry source
		/// list is used here.
		/// </summary>
		[ComImport()]
		[ClassInterface(ClassInterfaceType.None)]
		[ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapEvents, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[Guid("ECC47B0E-37E0-4652-A6EF-FBB289B20382")]
		public class MapEventsListenerClass : MapEventsListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, IMapEvents_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to IMapFrameEvents in Carto and built the same way as the other Carto listeners:
		/// no class interface, creatable, with four extern members.
		/// </summary>
		[ComImport()]
		[Guid("458388E0-4494-4137-9028-7C954D2EC043")]
		[ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapFrameEvents, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		public class MapFrameEventsListenerClass : MapFrameEventsListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, IMapFrameEvents_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to IMapSurroundEvents; the ComSourceInterfaces attribute is listed last here, but
		/// that does not change how the runtime reads it.
		/// </summary>
		[ComImport()]
		[Guid("C2423936-3060-4BAC-9239-8D9D2914AC87")]
		[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapSurroundEvents, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		public class MapSurroundEventsListenerClass : MapSurroundEventsListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, IMapSurroundEvents_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to INAContextEvents2 in the NetworkAnalyst assembly; like the others, it has no
		/// fields, so any listener state lives in the COM object.
		/// </summary>
		[ComImport()]
		[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[Guid("8FA39E6C-4521-4196-B8B3-F2444FB056A5")]
		[ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalyst.INAContextEvents2, ESRI.ArcGIS.NetworkAnalyst, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		public class NAContextEvents2ListenerClass : NAContextEvents2Listener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, INAContextEvents2_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to the original INAContextEvents interface. It is a distinct CLSID from the
		/// events2 listener, so the two are created and advised separately.
		/// </summary>
		[ComImport()]
		[ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalyst.INAContextEvents, ESRI.ArcGIS.NetworkAnalyst, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[Guid("7FB84C04-18DC-48F1-A197-8039230B0512")]
		[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		public class NAContextEventsListenerClass : NAContextEventsListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, INAContextEvents_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to INALayerEvents in NetworkAnalyst, with the same four extern members as every
		/// listener class here.
		/// </summary>
		[ComImport()]
		[Guid("91035ABB-0E5E-4CBF-9D05-9906AA52DDFF")]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[ClassInterface(ClassInterfaceType.None)]
		[ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalyst.INALayerEvents, ESRI.ArcGIS.NetworkAnalyst, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		public class NALayerEventsListenerClass : NALayerEventsListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, INALayerEvents_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to INetworkLoaderProgress, which is found in the NetworkAnalysis assembly, not
		/// NetworkAnalyst. The assembly-qualified name must match exactly for the runtime to
		/// resolve the source interface.
		/// </summary>
		[ComImport()]
		[ClassInterface(ClassInterfaceType.None)]
		[ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalysis.INetworkLoaderProgress, ESRI.ArcGIS.NetworkAnalysis, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[Guid("55C9B61D-6AC7-4816-B0E3-CF1EC4CD7DFA")]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		public class NetworkLoaderProgressListenerClass : NetworkLoaderProgressListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, INetworkLoaderProgress_Event
		{
			#region Startup & Shutdown

			/// <summary>
			/// The pointer is passed as a raw address, so whatever calls this must keep the
			/// referenced interface alive for as long as the COM object may use it.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to IObjectClassEvents in the Geodatabase assembly, the same assembly whose
		/// namespace the delegates above use for IDataset.
		/// </summary>
		[ComImport()]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[Guid("22ECC02B-23D6-47D7-9AAD-4C78141D75EE")]
		[ClassInterface(ClassInterfaceType.None)]
		[ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IObjectClassEvents, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		public class ObjectClassEventsListenerClass : ObjectClassEventsListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, IObjectClassEvents_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}
        
		/// <summary>
		/// Bound to IObjectClassSchemaEvents in Geodatabase; it is the last listener class and is
		/// declared the same way as the other twelve.
		/// </summary>
		[ComImport()]
		[ClassInterface(ClassInterfaceType.None)]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
		[Guid("B60F5675-6C71-4869-9506-FE0E8A20D5E7")]
		public class ObjectClassSchemaEventsListenerClass : ObjectClassSchemaEventsListener, ESRI.ArcGIS.SystemUtility.IEventListenerHelper, IObjectClassSchemaEvents_Event
		{
			#region Startup & Shutdown

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Startup(System.IntPtr eventInterface);

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Shutdown();
			#endregion

			#region Event Registration Methods

			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] System.Object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

			/// <summary>
			/// Has no body and no arguments, like every UnadviseEvents here; the work is done
			/// entirely by the COM object behind the call.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void UnadviseEvents();
			#endregion
		}

		#endregion
}
