using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SystemUtility
{
    #region Helper Interfaces
    /// <summary>
    /// Receives the events of a source object through the event interface that the listener class names, once the source is advised.
    /// </summary>
    public interface IEventListenerHelper
    {
        /// <summary>
        /// Startup monitoring events of specified eventinterface.
        /// </summary>
        void Startup(IntPtr eventInterface);

        /// <summary>
        /// Shutdown monitoring events of all eventinterface.
        /// </summary>
        void Shutdown();

        /// <summary>
        /// Connects the listener to the events of <paramref name="unkSource"/> identified by <paramref name="uid"/>.
        /// </summary>
        void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);

        /// <summary>
        /// Disconnects the listener from the source it was advised of.
        /// </summary>
        void UnadviseEvents();
    } // End interface IEventListenerHelper

    /// <summary>
    /// Registers and unregisters a COM server file.
    /// </summary>
    public interface IRegisterServer
    {
        /// <summary>
        /// Registers the COM server held in <paramref name="filename"/>.
        /// </summary>
        void Register([In, MarshalAs(UnmanagedType.BStr)] string filename);

        /// <summary>
        /// Unregisters the COM server held in <paramref name="filename"/>.
        /// </summary>
        void UnRegister([In, MarshalAs(UnmanagedType.BStr)] string filename);
    } // End interface IRegisterServer

    /// <summary>
    /// Creates, tests and deletes registry keys.
    /// </summary>
    public interface IRegistryHelper
    {
        /// <summary>
        /// Creates <paramref name="key"/> under <paramref name="Parent"/>, replacing a key of that name.
        /// </summary>
        void CreateReplaceKey([In] int keyType, [In, MarshalAs(UnmanagedType.BStr)] string Parent, [In, MarshalAs(UnmanagedType.BStr)] string key);

        /// <summary>
        /// Tells whether <paramref name="key"/> exists.
        /// </summary>
        bool KeyExists([In] int keyType, [In, MarshalAs(UnmanagedType.BStr)] string key);

        /// <summary>
        /// Deletes <paramref name="key"/> under <paramref name="Parent"/>.
        /// </summary>
        void DeleteKey([In] int keyType, [In, MarshalAs(UnmanagedType.BStr)] string Parent, [In, MarshalAs(UnmanagedType.BStr)] string key);
    } // End interface IRegistryHelper
    #endregion Helper Interfaces

    #region Coclass Interfaces

    /// <summary>Coclass interface of <see cref="LayerEventsListenerClass"/>.</summary>
    public interface LayerEventsListener : IEventListenerHelper, ILayerEvents_Event { }

    /// <summary>Coclass interface of <see cref="MapControlEvents2ListenerClass"/>.</summary>
    public interface MapControlEvents2Listener : IEventListenerHelper, IMapControlEvents2_Event { }

    /// <summary>Coclass interface of <see cref="MapEvents2ListenerClass"/>.</summary>
    public interface MapEvents2Listener : IEventListenerHelper, IMapEvents2_Event { }

    /// <summary>Coclass interface of <see cref="MapEvents3ListenerClass"/>.</summary>
    public interface MapEvents3Listener : IEventListenerHelper, IMapEvents3_Event { }

    /// <summary>Coclass interface of <see cref="MapEventsListenerClass"/>.</summary>
    public interface MapEventsListener : IEventListenerHelper, IMapEvents_Event { }

    /// <summary>Coclass interface of <see cref="MapFrameEventsListenerClass"/>.</summary>
    public interface MapFrameEventsListener : IEventListenerHelper, IMapFrameEvents_Event { }

    /// <summary>Coclass interface of <see cref="MapSurroundEventsListenerClass"/>.</summary>
    public interface MapSurroundEventsListener : IEventListenerHelper, IMapSurroundEvents_Event { }

    /// <summary>Coclass interface of <see cref="NAContextEvents2ListenerClass"/>.</summary>
    public interface NAContextEvents2Listener : IEventListenerHelper, INAContextEvents2_Event { }

    /// <summary>Coclass interface of <see cref="NAContextEventsListenerClass"/>.</summary>
    public interface NAContextEventsListener : IEventListenerHelper, INAContextEvents_Event { }

    /// <summary>Coclass interface of <see cref="NALayerEventsListenerClass"/>.</summary>
    public interface NALayerEventsListener : IEventListenerHelper, INALayerEvents_Event { }

    /// <summary>Coclass interface of <see cref="NetworkLoaderProgressListenerClass"/>.</summary>
    public interface NetworkLoaderProgressListener : IEventListenerHelper, INetworkLoaderProgress_Event { }

    /// <summary>Coclass interface of <see cref="ObjectClassEventsListenerClass"/>.</summary>
    public interface ObjectClassEventsListener : IEventListenerHelper, IObjectClassEvents_Event { }

    /// <summary>Coclass interface of <see cref="ObjectClassSchemaEventsListenerClass"/>.</summary>
    public interface ObjectClassSchemaEventsListener : IEventListenerHelper, IObjectClassSchemaEvents_Event { }

    /// <summary>Coclass interface of <see cref="OperationProgressListenerClass"/>.</summary>
    public interface OperationProgressListener : IEventListenerHelper, IOperationProgress_Event { }

    /// <summary>Coclass interface of <see cref="PageEventsListenerClass"/>.</summary>
    public interface PageEventsListener : IEventListenerHelper, IPageEvents_Event { }

    /// <summary>Coclass interface of <see cref="PageLayoutControlEventsListenerClass"/>.</summary>
    public interface PageLayoutControlEventsListener : IEventListenerHelper, IPageLayoutControlEvents_Event { }

    /// <summary>Coclass interface of <see cref="RasterDataManagementEventsListenerClass"/>.</summary>
    public interface RasterDataManagementEventsListener : IEventListenerHelper, IRasterDataManagementEvents_Event { }

    /// <summary>Coclass interface of <see cref="RasterStatus2ListenerClass"/>.</summary>
    public interface RasterStatus2Listener : IEventListenerHelper, IRasterStatus2_Event { }

    /// <summary>Coclass interface of <see cref="RasterStatusEvent2ListenerClass"/>.</summary>
    public interface RasterStatusEvent2Listener : IEventListenerHelper, IRasterStatusEvent2_Event { }

    /// <summary>Coclass interface of <see cref="RasterStatusEventListenerClass"/>.</summary>
    public interface RasterStatusEventListener : IEventListenerHelper, IRasterStatusEvent_Event { }

    /// <summary>Coclass interface of <see cref="RasterStatusListenerClass"/>.</summary>
    public interface RasterStatusListener : IEventListenerHelper, IRasterStatus_Event { }

    /// <summary>Coclass interface of <see cref="RealTimeFeedEventsListenerClass"/>.</summary>
    public interface RealTimeFeedEventsListener : IEventListenerHelper, IRealTimeFeedEvents_Event { }

    /// <summary>Coclass interface of <see cref="RealTimeFeedManagerEventsListenerClass"/>.</summary>
    public interface RealTimeFeedManagerEventsListener : IEventListenerHelper, IRealTimeFeedManagerEvents_Event { }

    /// <summary>Coclass interface of <see cref="RegisterServerClass"/>.</summary>
    public interface RegisterServer : IRegisterServer { }

    /// <summary>Coclass interface of <see cref="RegistryHelperClass"/>.</summary>
    public interface RegistryHelper : IRegistryHelper { }

    /// <summary>Coclass interface of <see cref="RelationshipClassEventsListenerClass"/>.</summary>
    public interface RelationshipClassEventsListener : IEventListenerHelper, IRelationshipClassEvents_Event { }

    /// <summary>Coclass interface of <see cref="RepairConnectivityProgressEventsListenerClass"/>.</summary>
    public interface RepairConnectivityProgressEventsListener : IEventListenerHelper, IRepairConnectivityProgressEvents_Event { }

    /// <summary>Coclass interface of <see cref="ReplicaProgressListenerClass"/>.</summary>
    public interface ReplicaProgressListener : IEventListenerHelper, IReplicaProgress_Event { }

    /// <summary>Coclass interface of <see cref="SceneControlEventsListenerClass"/>.</summary>
    public interface SceneControlEventsListener : IEventListenerHelper, ISceneControlEvents_Event { }

    /// <summary>Coclass interface of <see cref="SceneGraphEventsDispListenerClass"/>.</summary>
    public interface SceneGraphEventsDispListener : IEventListenerHelper, ISceneGraphEventsDisp_Event { }

    /// <summary>Coclass interface of <see cref="SceneGraphEventsListenerClass"/>.</summary>
    public interface SceneGraphEventsListener : IEventListenerHelper, ISceneGraphEvents_Event { }

    /// <summary>Coclass interface of <see cref="SceneRendererEventsListenerClass"/>.</summary>
    public interface SceneRendererEventsListener : IEventListenerHelper, ISceneRendererEvents_Event { }

    /// <summary>Coclass interface of <see cref="SelectionEventsListenerClass"/>.</summary>
    public interface SelectionEventsListener : IEventListenerHelper, ISelectionEvents_Event { }

    /// <summary>Coclass interface of <see cref="TOCBuddyEventsListenerClass"/>.</summary>
    public interface TOCBuddyEventsListener : IEventListenerHelper, ITOCBuddyEvents_Event { }

    /// <summary>Coclass interface of <see cref="TOCControlEventsListenerClass"/>.</summary>
    public interface TOCControlEventsListener : IEventListenerHelper, ITOCControlEvents_Event { }

    /// <summary>Coclass interface of <see cref="ToolbarControlEventsListenerClass"/>.</summary>
    public interface ToolbarControlEventsListener : IEventListenerHelper, IToolbarControlEvents_Event { }

    /// <summary>Coclass interface of <see cref="TopologyClassEventsListenerClass"/>.</summary>
    public interface TopologyClassEventsListener : IEventListenerHelper, ITopologyClassEvents_Event { }

    /// <summary>Coclass interface of <see cref="TransformEventsListenerClass"/>.</summary>
    public interface TransformEventsListener : IEventListenerHelper, ITransformEvents_Event { }

    /// <summary>Coclass interface of <see cref="VersionEvents2ListenerClass"/>.</summary>
    public interface VersionEvents2Listener : IEventListenerHelper, IVersionEvents2_Event { }

    /// <summary>Coclass interface of <see cref="VersionEventsListenerClass"/>.</summary>
    public interface VersionEventsListener : IEventListenerHelper, IVersionEvents_Event { }

    /// <summary>Coclass interface of <see cref="WMSClientEventsListenerClass"/>.</summary>
    public interface WMSClientEventsListener : IEventListenerHelper, IWMSClientEvents_Event { }

    /// <summary>Coclass interface of <see cref="WorkspaceEditEventsListenerClass"/>.</summary>
    public interface WorkspaceEditEventsListener : IEventListenerHelper, IWorkspaceEditEvents_Event { }

    /// <summary>Coclass interface of <see cref="WorkspaceEventsListenerClass"/>.</summary>
    public interface WorkspaceEventsListener : IEventListenerHelper, IWorkspaceEvents_Event { }

    #endregion Coclass Interfaces

    #region Event Interfaces
    // The source interfaces' events as the listeners expose them; nothing in the project raises or subscribes to one.

    /// <summary>Events of the source interface that <see cref="LayerEventsListenerClass"/> listens to.</summary>
    public interface ILayerEvents_Event { }

    /// <summary>Events of the source interface that <see cref="MapControlEvents2ListenerClass"/> listens to.</summary>
    public interface IMapControlEvents2_Event { }

    /// <summary>Events of the source interface that <see cref="MapEvents2ListenerClass"/> listens to.</summary>
    public interface IMapEvents2_Event { }

    /// <summary>Events of the source interface that <see cref="MapEvents3ListenerClass"/> listens to.</summary>
    public interface IMapEvents3_Event { }

    /// <summary>Events of the source interface that <see cref="MapEventsListenerClass"/> listens to.</summary>
    public interface IMapEvents_Event { }

    /// <summary>Events of the source interface that <see cref="MapFrameEventsListenerClass"/> listens to.</summary>
    public interface IMapFrameEvents_Event { }

    /// <summary>Events of the source interface that <see cref="MapSurroundEventsListenerClass"/> listens to.</summary>
    public interface IMapSurroundEvents_Event { }

    /// <summary>Events of the source interface that <see cref="NAContextEvents2ListenerClass"/> listens to.</summary>
    public interface INAContextEvents2_Event { }

    /// <summary>Events of the source interface that <see cref="NAContextEventsListenerClass"/> listens to.</summary>
    public interface INAContextEvents_Event { }

    /// <summary>Events of the source interface that <see cref="NALayerEventsListenerClass"/> listens to.</summary>
    public interface INALayerEvents_Event { }

    /// <summary>Events of the source interface that <see cref="NetworkLoaderProgressListenerClass"/> listens to.</summary>
    public interface INetworkLoaderProgress_Event { }

    /// <summary>Events of the source interface that <see cref="ObjectClassEventsListenerClass"/> listens to.</summary>
    public interface IObjectClassEvents_Event { }

    /// <summary>Events of the source interface that <see cref="ObjectClassSchemaEventsListenerClass"/> listens to.</summary>
    public interface IObjectClassSchemaEvents_Event { }

    /// <summary>Events of the source interface that <see cref="OperationProgressListenerClass"/> listens to.</summary>
    public interface IOperationProgress_Event { }

    /// <summary>Events of the source interface that <see cref="PageEventsListenerClass"/> listens to.</summary>
    public interface IPageEvents_Event { }

    /// <summary>Events of the source interface that <see cref="PageLayoutControlEventsListenerClass"/> listens to.</summary>
    public interface IPageLayoutControlEvents_Event { }

    /// <summary>Events of the source interface that <see cref="RasterDataManagementEventsListenerClass"/> listens to.</summary>
    public interface IRasterDataManagementEvents_Event { }

    /// <summary>Events of the source interface that <see cref="RasterStatus2ListenerClass"/> listens to.</summary>
    public interface IRasterStatus2_Event { }

    /// <summary>Events of the source interface that <see cref="RasterStatusEvent2ListenerClass"/> listens to.</summary>
    public interface IRasterStatusEvent2_Event { }

    /// <summary>Events of the source interface that <see cref="RasterStatusEventListenerClass"/> listens to.</summary>
    public interface IRasterStatusEvent_Event { }

    /// <summary>Events of the source interface that <see cref="RasterStatusListenerClass"/> listens to.</summary>
    public interface IRasterStatus_Event { }

    /// <summary>Events of the source interface that <see cref="RealTimeFeedEventsListenerClass"/> listens to.</summary>
    public interface IRealTimeFeedEvents_Event { }

    /// <summary>Events of the source interface that <see cref="RealTimeFeedManagerEventsListenerClass"/> listens to.</summary>
    public interface IRealTimeFeedManagerEvents_Event { }

    /// <summary>Events of the source interface that <see cref="RelationshipClassEventsListenerClass"/> listens to.</summary>
    public interface IRelationshipClassEvents_Event { }

    /// <summary>Events of the source interface that <see cref="RepairConnectivityProgressEventsListenerClass"/> listens to.</summary>
    public interface IRepairConnectivityProgressEvents_Event { }

    /// <summary>Events of the source interface that <see cref="ReplicaProgressListenerClass"/> listens to.</summary>
    public interface IReplicaProgress_Event { }

    /// <summary>Events of the source interface that <see cref="SceneControlEventsListenerClass"/> listens to.</summary>
    public interface ISceneControlEvents_Event { }

    /// <summary>Events of the source interface that <see cref="SceneGraphEventsDispListenerClass"/> listens to.</summary>
    public interface ISceneGraphEventsDisp_Event { }

    /// <summary>Events of the source interface that <see cref="SceneGraphEventsListenerClass"/> listens to.</summary>
    public interface ISceneGraphEvents_Event { }

    /// <summary>Events of the source interface that <see cref="SceneRendererEventsListenerClass"/> listens to.</summary>
    public interface ISceneRendererEvents_Event { }

    /// <summary>Events of the source interface that <see cref="SelectionEventsListenerClass"/> listens to.</summary>
    public interface ISelectionEvents_Event { }

    /// <summary>Events of the source interface that <see cref="TOCBuddyEventsListenerClass"/> listens to.</summary>
    public interface ITOCBuddyEvents_Event { }

    /// <summary>Events of the source interface that <see cref="TOCControlEventsListenerClass"/> listens to.</summary>
    public interface ITOCControlEvents_Event { }

    /// <summary>Events of the source interface that <see cref="ToolbarControlEventsListenerClass"/> listens to.</summary>
    public interface IToolbarControlEvents_Event { }

    /// <summary>Events of the source interface that <see cref="TopologyClassEventsListenerClass"/> listens to.</summary>
    public interface ITopologyClassEvents_Event { }

    /// <summary>Events of the source interface that <see cref="TransformEventsListenerClass"/> listens to.</summary>
    public interface ITransformEvents_Event { }

    /// <summary>Events of the source interface that <see cref="VersionEvents2ListenerClass"/> listens to.</summary>
    public interface IVersionEvents2_Event { }

    /// <summary>Events of the source interface that <see cref="VersionEventsListenerClass"/> listens to.</summary>
    public interface IVersionEvents_Event { }

    /// <summary>Events of the source interface that <see cref="WMSClientEventsListenerClass"/> listens to.</summary>
    public interface IWMSClientEvents_Event { }

    /// <summary>Events of the source interface that <see cref="WorkspaceEditEventsListenerClass"/> listens to.</summary>
    public interface IWorkspaceEditEvents_Event { }

    /// <summary>Events of the source interface that <see cref="WorkspaceEventsListenerClass"/> listens to.</summary>
    public interface IWorkspaceEvents_Event { }

    #endregion Event Interfaces
} // End namespace ESRI.ArcGIS.SystemUtility
