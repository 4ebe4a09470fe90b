using ESRI.Mensuration.ViewModel;

namespace ESRI.Mensuration.ViewModel.ViewModel
{
    // Temporary until more of the interface client uses become fully fleshed out
    public sealed class MonoscopicMSParam
    {
        /// <summary>
        /// The class holds no fields, so there is nothing for Cleanup to clear.
        /// </summary>
        public void Cleanup() { }
    }
}
