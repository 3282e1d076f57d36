// Stand-in for the DevExpress WinForms controls: the skin manager (DevExpress.Skins), the program's skin "Dorrinex"
// (DevExpress.UserSkins.Dorrinex), the default look and feel (DevExpress.LookAndFeel) and the splash screen manager
// (DevExpress.XtraSplashScreen), plain types with only the members the project calls. A skin assembly holds its skins as
// types derived from SkinContainer; registering the assembly makes them known by name. The stand-in draws with the
// system colours.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName)
        {
            SkinName = skinName;
        }

        public string SkinName { get; }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        /// <summary>The registered skins.</summary>
        public List<SkinContainer> Skins { get; } = new List<SkinContainer>();

        /// <summary>Lets the forms draw their borders with the skin; the stand-in's forms keep the system borders.</summary>
        public static void EnableFormSkins() { }

        /// <summary>Registers the skins of a skin assembly, once each.</summary>
        public void RegisterAssembly(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(SkinContainer)))) {
                var skin = (SkinContainer)Activator.CreateInstance(type);
                if (Skins.All(s => s.SkinName != skin.SkinName)) {
                    Skins.Add(skin);
                }
            }
        }
    }
}

namespace DevExpress.UserSkins.Dorrinex
{
    /// <summary>The program's skin, named "Dorrinex".</summary>
    public class StandardSkin : DevExpress.Skins.SkinContainer
    {
        public StandardSkin() : base("Dorrinex") { }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Style3D, Skin }

    /// <summary>The look and feel of the controls that use the default one.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a splash form of the type given over its parent form; with no type given there is none to show.</summary>
    public partial class SplashScreenManager : Component
    {
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { }

        public int ClosingDelay { get; set; }
    }
}
