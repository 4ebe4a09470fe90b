/*
 * Builds the plugin information shown on the CSM system page. The getter asks the sensor-systems
 * model factory for a model and wraps each plugin info it returns in a view model. It returns them
 * as one collection inside a list. If wrapping fails, the exception is captured, the view models
 * built so far are cleaned up, and the exception is then rethrown with its original stack. The
 * factory is the only public way to get the internal view model, which callers reach through the
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

using ESRI.SensorModel.CSM.Model;
using ESRI.SensorModel.CSM.ViewModel;

using ESRI.SensorSystems.CSM.Model;

namespace ESRI.SensorSystem.CSM.ViewModel
{
    /// <summary>
    /// CSMSystemPage ViewModel
    /// </summary>
    internal class CSMSystemViewModel : ICSMSystemViewModel
    {
        internal CSMSystemViewModel() { }

        #region Public Internal ViewModel Properties

        /// <summary>
        /// The setter discards any value, so each read rebuilds the list from the model.
        /// </summary>
        public List<CsmPluginInfoViewModelCollection> CsmPluginInformation
        {
            set
            {

            }
            get
            {
                CsmPluginInfoModel iCsmPluginInfo = null;
                CsmPluginInfoViewModelCollection iCsmPluginInfoViewModels = null;
                ICSMSensorSystemsModel model = CSMSensorSystemsModelFactory.GetAvailableCSMSensorSystemsModel();
                // With no model available the plugin list stays null, which skips building
                // entirely and falls through to cleanup and a null result.
                List<CsmPluginInfoModel> tmpPluginInfos = model == null ? null : model.GetAllCsmPluginsInfo();
                List<CsmPluginInfoViewModel> lViewModelLocals = new List<CsmPluginInfoViewModel>();
                List<CsmPluginInfoViewModelCollection> lViewModelInfo = null;
                ExceptionDispatchInfo failure = null;
                model = null;

                if ((tmpPluginInfos != null) && (lViewModelLocals != null))
                {
                    lViewModelLocals.Clear();
                    bool goodFlag = true;
                    try
                    {
                        // The loop stops at the first null entry, and goodFlag then blocks
                        // building the collection. For example, entries [a, null, b] wrap only a,
                        // then clean it up and return null.
                        for (int i = 0; (i < tmpPluginInfos.Count) && (goodFlag != false); i++)
                        {
                            if (null != (iCsmPluginInfo = tmpPluginInfos[i]))
                            {
                                lViewModelLocals.Add(new CsmPluginInfoViewModel(iCsmPluginInfo));
                            }
                            goodFlag = (null != iCsmPluginInfo);
                        }
                    }
                    catch (Exception ex)
                    {
                        goodFlag = false;
                        // Capturing keeps the original stack trace, so the rethrow after cleanup
                        // still points at where the failure happened.
                        failure = ExceptionDispatchInfo.Capture(ex);
                    }
                    if (goodFlag)
                    {
                        if (null != (iCsmPluginInfoViewModels = new CsmPluginInfoViewModelCollection(lViewModelLocals)))
                        {
                            if (null != (lViewModelInfo = new List<CsmPluginInfoViewModelCollection>()))
                            {
                                lViewModelInfo.Add(iCsmPluginInfoViewModels);
                                // On success the result is a list holding exactly one collection,
                                // and the cleanup below is skipped.
                                return lViewModelInfo;
                            }
                        }
                    }
                }
                //Cleanup memory intentions

                for (int i = 0; i < lViewModelLocals.Count; i++)
                {
                    // Reached only when building did not succeed; releases every view model
                    // created before the stop.
                    if (null != lViewModelLocals[i])
                    {
                        lViewModelLocals[i].Cleanup();
                        lViewModelLocals[i] = null;
                    }
                }
                lViewModelLocals.Clear();
                lViewModelLocals = null;
                if (null != iCsmPluginInfoViewModels)
                {
                    iCsmPluginInfoViewModels.Cleanup();
                    iCsmPluginInfoViewModels = null;
                }
                if (null != lViewModelInfo)
                {
                    lViewModelInfo.Clear();
                    lViewModelInfo = null;
                }
                // a plugin's view model that failed to build: once cleaned up, report why
                if (null != failure)
                {
                    // Rethrows only after the cleanup above has run, so partly built view models
                    // are not left behind.
                    failure.Throw();
                }

                // Null means no model, no plugin list, or a null entry in it. An empty plugin list
                // instead returns a list with one empty collection.
                return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// A CSM System ViewModel factory
    /// </summary>
    public sealed class CSMSystemViewModelFactory
    {
        /// <summary>
        /// private constructor, ensures its cannot be instantiated without calling static method GetCSMSystemViewModel
        /// </summary>
        private CSMSystemViewModelFactory() { }

        /// <summary>
        /// Public interface to get a CSMViewModel Object
        /// </summary>
        public static ICSMSystemViewModel GetCSMSystemViewModel()
        {
            // Each call creates a fresh instance, and no state is shared between callers.
            return new CSMSystemViewModel();
        }

    }

    /// <summary>
    /// Public interface defining the methods available on a ViewModel object.
    /// </summary>
    public interface ICSMSystemViewModel
    {
        /// <summary>
        /// The plugin information available for the model.
        /// </summary>
        List<CsmPluginInfoViewModelCollection> CsmPluginInformation { get; set; }
    }
}
