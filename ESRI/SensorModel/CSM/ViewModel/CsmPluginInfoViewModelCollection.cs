using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ESRI.SensorModel.CSM.ViewModel
{
    /// <summary>
    /// The CSM plugins' view models, as a collection a page can bind to.
    /// </summary>
    public sealed class CsmPluginInfoViewModelCollection : ObservableCollection<CsmPluginInfoViewModel>
    {
        /// <summary>
        /// Initialize a <see cref="CsmPluginInfoViewModelCollection"/> holding the given view models, in order.
        /// </summary>
        /// <param name="aCsmPluginInfoViewModels">The plugins' view models.</param>
        public CsmPluginInfoViewModelCollection(List<CsmPluginInfoViewModel> aCsmPluginInfoViewModels)
            : base(aCsmPluginInfoViewModels)
        {
        } // End constructor

        /// <summary>
        /// Cleans up each view model and empties the collection.
        /// </summary>
        public void Cleanup()
        {
            // The collection must not contain null entries, because each item's Cleanup is called
            // directly.
            foreach (CsmPluginInfoViewModel item in this)
            {
                item.Cleanup();
            }
            // Clear runs after the loop because changing an ObservableCollection during foreach
            // throws InvalidOperationException. It raises one Reset notification.
            Clear();
        } // End Cleanup method
    } // End class CsmPluginInfoViewModelCollection
} // End namespace ESRI.SensorModel.CSM.ViewModel
