using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SystemUtility
{
	#region SceneGraphEventsDispListenerClass
	/// <summary>
	/// Implementation of SceneGraphEventsDispListener ( ISceneGraphEventsDisp_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Analyst3D.ISceneGraphEventsDisp, ESRI.ArcGIS.3DAnalyst, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("4CC22109-F111-42D2-A0BF-278AB38FE4E4")]
	public class SceneGraphEventsDispListenerClass : SceneGraphEventsDispListener, IEventListenerHelper, ISceneGraphEventsDisp_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion SceneGraphEventsDispListenerClass

	#region SceneGraphEventsListenerClass
	/// <summary>
	/// Implementation of SceneGraphEventsListener ( ISceneGraphEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Analyst3D.ISceneGraphEvents, ESRI.ArcGIS.3DAnalyst, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("BB5F7712-F6F5-4AAD-8881-454AF1B304C1")]
	public class SceneGraphEventsListenerClass : SceneGraphEventsListener, IEventListenerHelper, ISceneGraphEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion SceneGraphEventsListenerClass

	#region SceneRendererEventsListenerClass
	/// <summary>
	/// Implementation of SceneRendererEventsListener ( ISceneRendererEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Analyst3D.ISceneRendererEvents, ESRI.ArcGIS.3DAnalyst, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("385D8CE5-0A48-42A9-8A96-77C421DDAE27")]
	public class SceneRendererEventsListenerClass : SceneRendererEventsListener, IEventListenerHelper, ISceneRendererEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion SceneRendererEventsListenerClass

	#region SelectionEventsListenerClass
	/// <summary>
	/// Implementation of SelectionEventsListener ( ISelectionEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.ISelectionEvents, ESRI.ArcGIS.Carto, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("9B64A00A-6302-4CEE-B40A-7B71D65C519B")]
	public class SelectionEventsListenerClass : SelectionEventsListener, IEventListenerHelper, ISelectionEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion SelectionEventsListenerClass

	#region TOCBuddyEventsListenerClass
	/// <summary>
	/// Implementation of TOCBuddyEventsListener ( ITOCBuddyEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Controls.ITOCBuddyEvents, ESRI.ArcGIS.Controls, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("1BF80DC7-83C1-4A96-A03F-9D5D3A53A2F0")]
	public class TOCBuddyEventsListenerClass : TOCBuddyEventsListener, IEventListenerHelper, ITOCBuddyEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion TOCBuddyEventsListenerClass

	#region TOCControlEventsListenerClass
	/// <summary>
	/// Implementation of TOCControlEventsListener ( ITOCControlEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Controls.ITOCControlEvents, ESRI.ArcGIS.Controls, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("901FDD36-ABA6-4166-A127-26956B5AAA5C")]
	public class TOCControlEventsListenerClass : TOCControlEventsListener, IEventListenerHelper, ITOCControlEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion TOCControlEventsListenerClass

	#region ToolbarControlEventsListenerClass
	/// <summary>
	/// Implementation of ToolbarControlEventsListener ( IToolbarControlEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Controls.IToolbarControlEvents, ESRI.ArcGIS.Controls, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("152A4FC4-1162-44F9-80DC-7C4394E3900C")]
	public class ToolbarControlEventsListenerClass : ToolbarControlEventsListener, IEventListenerHelper, IToolbarControlEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion ToolbarControlEventsListenerClass

	#region TopologyClassEventsListenerClass
	/// <summary>
	/// Implementation of TopologyClassEventsListener ( ITopologyClassEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.ITopologyClassEvents, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("D9C56CBF-C978-47BA-978B-BD2BF38A6C7D")]
	public class TopologyClassEventsListenerClass : TopologyClassEventsListener, IEventListenerHelper, ITopologyClassEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion TopologyClassEventsListenerClass

	#region TransformEventsListenerClass
	/// <summary>
	/// Implementation of TransformEventsListener ( ITransformEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Display.ITransformEvents, ESRI.ArcGIS.Display, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("40EB9930-B677-4D28-9F54-9CC9622BE9D1")]
	public class TransformEventsListenerClass : TransformEventsListener, IEventListenerHelper, ITransformEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion TransformEventsListenerClass

	#region VersionEvents2ListenerClass
	/// <summary>
	/// Implementation of VersionEvents2Listener ( IVersionEvents2_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IVersionEvents2, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("63543936-8E04-4CAE-B183-B8D20FBA6686")]
	public class VersionEvents2ListenerClass : VersionEvents2Listener, IEventListenerHelper, IVersionEvents2_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion VersionEvents2ListenerClass

	#region VersionEventsListenerClass
	/// <summary>
	/// Implementation of VersionEventsListener ( IVersionEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IVersionEvents, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("F52CCB7E-14BF-4A81-99DF-E68D79800A63")]
	public class VersionEventsListenerClass : VersionEventsListener, IEventListenerHelper, IVersionEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion VersionEventsListenerClass

	#region WMSClientEventsListenerClass
	/// <summary>
	/// Implementation of WMSClientEventsListener ( IWMSClientEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.GISClient.IWMSClientEvents, ESRI.ArcGIS.GISClient, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("51173311-C9FA-41E4-836E-449B0F2D45C0")]
	public class WMSClientEventsListenerClass : WMSClientEventsListener, IEventListenerHelper, IWMSClientEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion WMSClientEventsListenerClass

	#region WorkspaceEditEventsListenerClass
	/// <summary>
	/// Implementation of WorkspaceEditEventsListener ( IWorkspaceEditEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IWorkspaceEditEvents, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("58D26720-2EA3-498F-8078-E63F180414FB")]
	public class WorkspaceEditEventsListenerClass : WorkspaceEditEventsListener, IEventListenerHelper, IWorkspaceEditEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion WorkspaceEditEventsListenerClass

	#region WorkspaceEventsListenerClass
	/// <summary>
	/// Implementation of WorkspaceEventsListener ( IWorkspaceEvents_Event). 
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IWorkspaceEvents, ESRI.ArcGIS.Geodatabase, Version=10.8.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	[Guid("2D7514BA-8CE7-4EB5-9D08-8F0724FFCCFA")]
	public class WorkspaceEventsListenerClass : WorkspaceEventsListener, IEventListenerHelper, IWorkspaceEvents_Event
	{
		/// <summary>
		/// Startup monitoring events of specified eventinterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(IntPtr eventInterface);
		/// <summary>
		/// Shutdown monitoring events of all eventinterrface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		/// <summary>
		/// Register your callback function .
		/// </summary>
		/// <param name="unkSource"></param>
		/// <param name="uid"></param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);
		/// <summary>
		/// Release your callback function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnadviseEvents();

	}
	#endregion WorkspaceEventsListenerClass
}
