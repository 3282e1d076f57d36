using System;
using System.ComponentModel;

namespace Dorrinex.ApplicationModel
{
    /// <summary>
    /// Ein Recht des Benutzers.
    /// </summary>
    public enum Right
    {
        None,
        ReadOnly,
        FullControl
    }

    /// <summary>
    /// Lizenzierte Merkmale des Programms.
    /// </summary>
    public enum Feature
    {
        None,
        KanzleiMonitoring
    }

    /// <summary>
    /// Wie ein Merkmal lizenziert ist; Unspecified: gar nicht.
    /// </summary>
    public enum LicenseMode
    {
        Unspecified,
        Licensed
    }

    /// <summary>
    /// Die Behälter, in denen Gadgets stehen; der Text eines Werts ist der Name des Behälters.
    /// </summary>
    [Flags]
    public enum WellKnownGadgetContainer
    {
        None = 0,
        [Description("Start")] Start = 1,
        [Description("Mandant")] Mandant = 2
    }

    /// <summary>
    /// Was der Benutzer braucht, um das Markierte zu sehen: das Recht auf Project (oder dort das Recht NamedRight voll)
    /// und die Lizenz von Feature.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = true)]
    public class AuthorityAttribute : Attribute
    {
        public string Project { get; set; }

        public string NamedRight { get; set; }

        public Feature Feature { get; set; }
    }

    /// <summary>
    /// Die Behälter, in denen ein Gadget stehen kann; ohne dieses Attribut steht es in jedem.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method)]
    public class SupportedContainerAttribute : Attribute
    {
        public SupportedContainerAttribute(WellKnownGadgetContainer supportedContainer)
        {
            SupportedContainer = supportedContainer;
        }

        public WellKnownGadgetContainer SupportedContainer { get; }
    }
}
