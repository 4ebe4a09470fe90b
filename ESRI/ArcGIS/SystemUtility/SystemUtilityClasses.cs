/*
 * Declares managed classes that let .NET code create COM coclasses with new and call their native
 * implementations. Each class is ComImport and every method is extern with InternalCall, so none
 * of them holds managed state or logic; the runtime forwards each call to the COM object created
 * from the class's Guid. Fourteen classes pair IEventListenerHelper with the _Event interface that
 * matches the source interface named in their ComSourceInterfaces attribute, so they share one
 * four-method shape. RegisterServerClass and RegistryHelperClass take file names and key strings
 * instead, passed as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach the object only through the interfaces listed. FCanCreate marks the coclass as
    /// creatable, which lets new OperationProgressListenerClass() activate the COM object
    /// registered under this Guid. The source interface here is IOperationProgress, and
    /// IOperationProgress_Event is its managed event counterpart.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress, ESRI.ArcGIS.GeoDatabaseDistributed, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("5A95E946-7485-4785-864C-0A5C156BCB06")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class OperationProgressListenerClass : OperationProgressListener, IEventListenerHelper, IOperationProgress_Event
    {
        /// <summary>
        /// The pointer is an IntPtr, so the runtime passes its value as is, with no marshaling and
        /// no AddRef. Its lifetime is therefore the caller's concern, not the runtime's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// unkSource is marshaled as a bare IUnknown, so any COM-visible object compiles here and
        /// no interface is checked on the managed side. uid crosses as the UID COM interface, not
        /// as a string or Guid. These declarations do not use PreserveSig, so a failing HRESULT
        /// from the native call surfaces as a .NET exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        /// <summary>
        /// Unlike AdviseEvents, it takes no source or UID, so nothing in the call itself says which
        /// source it applies to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Same shape as the other listeners, bound to the IPageEvents source interface from the Carto
    /// assembly. Its Guid selects a different coclass, so each listener class must keep the Guid
    /// that matches its own source interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.IPageEvents, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("7153D344-45FB-462F-A934-F6081E2A7E3D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class PageEventsListenerClass : PageEventsListener, IEventListenerHelper, IPageEvents_Event
    {
        /// <summary>
        /// Receives a raw IntPtr, which the runtime neither marshals nor reference-counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Wraps the listener for IPageLayoutControlEvents from the Controls assembly. Callers receive
    /// those events through the PageLayoutControlEvents_Event members implemented on this class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Controls.IPageLayoutControlEvents, ESRI.ArcGIS.Controls, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("4A1C324C-D5D9-498C-B7E2-93A57ADA5C38")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class PageLayoutControlEventsListenerClass : PageLayoutControlEventsListener, IEventListenerHelper, IPageLayoutControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// Because the source is typed as object and marshaled as IUnknown, passing a page layout
        /// control or any other COM object compiles the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Here ComImport is listed before ComSourceInterfaces, unlike most classes in this file.
    /// Attribute order has no effect, so this class behaves the same as the others. Its source
    /// interface is IRasterDataManagementEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BCEFF158-F855-4C3E-9E10-E0C3512C5C5C")]
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterDataManagementEvents, ESRI.ArcGIS.DataSourcesRaster, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterDataManagementEventsListenerClass : RasterDataManagementEventsListener, IEventListenerHelper, IRasterDataManagementEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for IRasterStatus2. It is a separate coclass from the IRasterStatus listener
    /// further down, with its own Guid, so one cannot stand in for the other.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterStatus2, ESRI.ArcGIS.DataSourcesRaster, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("6302A46C-879F-47B3-8B04-6307A8DA2237")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RasterStatus2ListenerClass : RasterStatus2Listener, IEventListenerHelper, IRasterStatus2_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// A failed native call throws rather than returning a status code, so callers that attach
        /// several listeners in a row need their own handling if one of them fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for IRasterStatusEvent2, the second of two raster status event listeners. Its Guid
    /// and _Event interface differ from those of RasterStatusEventListenerClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterStatusEvent2, ESRI.ArcGIS.DataSourcesRaster, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("86ABD11F-B0BB-49E9-8985-16F5AB301270")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RasterStatusEvent2ListenerClass : RasterStatusEvent2Listener, IEventListenerHelper, IRasterStatusEvent2_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for IRasterStatusEvent. All four raster status listeners in this file have the same
    /// method list, so only the Guid and source interface distinguish them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterStatusEvent, ESRI.ArcGIS.DataSourcesRaster, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("4E9AB238-D13F-4765-81A1-47361B72C7BA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RasterStatusEventListenerClass : RasterStatusEventListener, IEventListenerHelper, IRasterStatusEvent_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for IRasterStatus. Compared with its neighbours, the Guid attribute is placed
    /// before ComSourceInterfaces, which carries no meaning.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("54D33556-1098-4257-90C3-95464587A2AC")]
    [ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterStatus, ESRI.ArcGIS.DataSourcesRaster, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RasterStatusListenerClass : RasterStatusListener, IEventListenerHelper, IRasterStatus_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for IRealTimeFeedEvents from the Carto assembly. Its events reach managed code
    /// through IRealTimeFeedEvents_Event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.IRealTimeFeedEvents, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("5FFD5647-629D-4D96-998C-EF28E0DEB616")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RealTimeFeedEventsListenerClass : RealTimeFeedEventsListener, IEventListenerHelper, IRealTimeFeedEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for IRealTimeFeedManagerEvents. This is a different source interface and coclass
    /// from the feed listener above, even though the method list is identical.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.IRealTimeFeedManagerEvents, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("AA0A20C1-27D6-4513-B3F7-4A0C738F06B3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RealTimeFeedManagerEventsListenerClass : RealTimeFeedManagerEventsListener, IEventListenerHelper, IRealTimeFeedManagerEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// This class has no ComSourceInterfaces attribute and does not implement IEventListenerHelper,
    /// so it exposes no events and no AdviseEvents or UnadviseEvents. It only offers the two
    /// file-based calls declared below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("950F77FF-60D6-4A85-B668-B6E52ED11041")]
    [ComImport]
    public class RegisterServerClass : IRegisterServer, RegisterServer
    {
        /// <summary>
        /// filename is converted to a BSTR for the call. A null string is passed on as a null BSTR
        /// rather than being rejected on the managed side, and any failure comes back as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Register([MarshalAs(UnmanagedType.BStr), In] string filename);

        /// <summary>
        /// Takes the same single BSTR argument as Register, so the two calls can be given the same
        /// file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnRegister([MarshalAs(UnmanagedType.BStr), In] string filename);
    }

    /// <summary>
    /// A creatable coclass with three key methods and no events. Every argument is either an int or
    /// a BSTR, so no COM object references cross this interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5E8A0EEB-B880-4E90-A41C-2C98668BE59B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RegistryHelperClass : RegistryHelper, IRegistryHelper
    {
        /// <summary>
        /// keyType is a plain int passed by value with no enum on the managed side. Any value
        /// compiles, and no range check happens before the call. Parent and key are each converted
        /// to a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateReplaceKey([In] int keyType, [MarshalAs(UnmanagedType.BStr), In] string Parent, [MarshalAs(UnmanagedType.BStr), In] string key);

        /// <summary>
        /// Unlike CreateReplaceKey and DeleteKey, this call takes no Parent, so only keyType and
        /// key are passed for the test. The result is returned as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool KeyExists([In] int keyType, [MarshalAs(UnmanagedType.BStr), In] string key);

        /// <summary>
        /// Has the same parameter order as CreateReplaceKey (keyType, then Parent, then key), so
        /// arguments built for one line up with the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteKey([In] int keyType, [MarshalAs(UnmanagedType.BStr), In] string Parent, [MarshalAs(UnmanagedType.BStr), In] string key);
    }

    /// <summary>
    /// Listener for IRelationshipClassEvents from the Geodatabase assembly. Its events come through
    /// IRelationshipClassEvents_Event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BFDE528F-B60B-438F-BD06-CD1304AE0822")]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IRelationshipClassEvents, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class RelationshipClassEventsListenerClass : RelationshipClassEventsListener, IEventListenerHelper, IRelationshipClassEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// The UID argument is a COM interface reference rather than a value type, so the object
        /// the caller passes is handed to the native side as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for IRepairConnectivityProgressEvents. FCanCreate is listed first here, but
    /// attribute order does not change how the class is activated.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4817F2DD-119A-416C-B633-49320DC8F1F5")]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IRepairConnectivityProgressEvents, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [ComImport]
    public class RepairConnectivityProgressEventsListenerClass : RepairConnectivityProgressEventsListener, IEventListenerHelper, IRepairConnectivityProgressEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for IReplicaProgress from the GeoDatabaseDistributed assembly, the same assembly
    /// that provides the IOperationProgress source at the top of this file.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A607F9B1-3397-42D0-86DA-4D31A5D1808C")]
    [ComSourceInterfaces("ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress, ESRI.ArcGIS.GeoDatabaseDistributed, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ReplicaProgressListenerClass : ReplicaProgressListener, IEventListenerHelper, IReplicaProgress_Event
    {
        /// <summary>
        /// Like every Startup in this file, it passes the IntPtr unchanged, so the caller must keep
        /// whatever it points to valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }

    /// <summary>
    /// Listener for ISceneControlEvents from the Controls assembly, with events exposed through
    /// ISceneControlEvents_Event. As with the other listeners, creating it with new activates the
    /// native coclass under this Guid.
    /// </summary>
    [Guid("A0A047A7-B787-43EA-9ED6-E5BC045AB54C")]
    [ComSourceInterfaces("ESRI.ArcGIS.Controls.ISceneControlEvents, ESRI.ArcGIS.Controls, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SceneControlEventsListenerClass : SceneControlEventsListener, IEventListenerHelper, ISceneControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// The source is passed as IUnknown, and it is resolved to the object behind that reference
        /// only on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([MarshalAs(UnmanagedType.IUnknown), In] object unkSource, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID uid);

        /// <summary>
        /// Takes no arguments, so the managed call cannot name a particular source to detach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }
}
