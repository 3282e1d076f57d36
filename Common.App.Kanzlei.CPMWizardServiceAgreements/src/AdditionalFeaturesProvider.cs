using System.Windows.Forms;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Provides features which are only supported when the app is running in a specific environment or browser version.
    /// </summary>
    /// <remarks>
    /// If some additional feature support is required, this class should be updated to detect it.
    /// </remarks>
    public class AdditionalFeaturesProvider
    {
        /// <summary>
        /// This function determines which features are supported in the current environment.
        /// </summary>
        /// <param name="feature">The name of the feature to check if it is supported or not</param>
        /// <returns>True for feature support, False otherwise</returns>
        public virtual bool SupportsFeature(SupportedFeatures feature)
        {
            // Every feature currently reports false, so callers must treat each feature as
            // unavailable unless a subclass overrides this method.
            switch (feature)
            {
                case SupportedFeatures.OpenStableLink:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Does nothing here; a subclass that reports OpenStableLink as supported must also
        /// override this to open the link.
        /// </summary>
        public virtual void OpenStableLink(string link)
        {
        }

        public enum SupportedFeatures
        {
            OpenStableLink,
        }
    }
}
