/*
 * Rebuilds live gadget controls from the encoded names stored on layout items, and creates those
 * names in the first place. Before the base check of controls without items runs, each item's name
 * is split into assembly, type, instance id and an optional method. The control is built through
 * WorkspaceManager, set up, attached to the item and announced to the owner's property provider.
 * An item that fails is reported, and the remaining items still load.
 */
using System;
using System.Runtime.Serialization;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Dorrinex.Framework.Base;
using System.Reflection;

namespace Dorrinex.App.Global.GadgetHosting
{
    public class ControlCreator : LayoutControlImplementor
    {
        /// <summary>
        /// Same object as the base owner, kept with its own type so the owner's property provider
        /// and notification list can be reached.
        /// </summary>
        GadgetLayoutControl _layoutControl;
        public ControlCreator( GadgetLayoutControl owner )
            : base( owner )
        {
            _layoutControl = owner;
        }

        public override void CheckControlsWithoutItems()
        {
            // Items get their controls before the base check runs, so that check sees them already
            // attached.
            LoadItems();
            base.CheckControlsWithoutItems();
        }

        protected void LoadItems()
        {
            // Loops over a copy, so the loop is not disturbed if assigning a control changes
            // Items.
            foreach ( object o in new System.Collections.ArrayList( Items ) )
            {
                LayoutControlItem item = o as LayoutControlItem;
                if ( item != null )
                {
                    try
                    {
                        item.Control = CreateControlByItem( item );

                        _layoutControl.DefaultGadgetPropertyProvider.GadgetAdded( item.Control );
                    }
                    catch ( Exception ex )
                    {
                        ApplicationFactory.Application.ShowException( ex, "Mindestens ein Gadget konnte nicht geladen werden." );
                    }
                }
            }
        }

        /// <summary>
        /// Reverses CreateControlName. For example, "A;A.B.Gadget;&lt;guid&gt;;Init" gives assembly
        /// A, type A.B.Gadget, the guid and method Init. With three parts, or an empty fourth part,
        /// methodInfo is empty. Any other number of parts throws.
        /// </summary>
        public static void SplitControlName( string name, out string assembly, out string typeName, out string instanceId, out string methodInfo )
        {
            string[] parts = name.Split( ';' );

            if ( parts.Length < 3 || parts.Length > 4 )
            {
                throw new SerializationException( string.Format( "Control name invalid: {0}", name ) );
            }

            assembly = parts[0];
            typeName = parts[1];
            instanceId = parts[2];

            if ( parts.Length == 4 )
            {
                methodInfo = parts[3];
            }
            else
            {
                methodInfo = "";
            }
        }

        public static string CreateControlName( Control control, string methodName )
        {
            // The assembly comes first and the type name second, matching the order
            // SplitControlName reads. A fresh Guid makes each name unique. An empty methodName
            // still leaves a trailing separator, which splits into four parts with an empty last
            // one.
            return string.Format(
                    "{1};{0};{2};{3}",
                    control.GetType().FullName,
                    control.GetType().Assembly.GetName().Name,
                    Guid.NewGuid(),
                    methodName );
        }

        protected Control CreateControlByItem( LayoutControlItem item )
        {
            if ( item == null || item.ControlName == null )
            {
                return null;
            }

            string assembly;
            string typeName;
            string instanceId;
            string methodInfo;

            SplitControlName( item.ControlName,
                                out assembly,
                                out typeName,
                                out instanceId,
                                out methodInfo );

            // This is null when the built object is not a Control.
            Control control = WorkspaceManager.BuildUp( assembly, typeName ) as Control;

            if ( control is IGadgetSubtree )
            {
                control.Tag = item.Text;
            }

            if ( control is ISupportControlNotification )
            {
                _layoutControl.BuildUpNotifications.Add( control );
            }

            if ( !string.IsNullOrEmpty( methodInfo ) )
            {
                // Looks up a public method by name and calls it with no arguments; a name that
                // isn't found is ignored.
                MethodInfo method = control.GetType().GetMethod( methodInfo );
                if ( method != null )
                {
                    method.Invoke( control, new object[0] );
                }
            }

            if ( control != null )
            {
                // Stores the full encoded name, so the control can be rebuilt the same way later.
                control.Name = item.ControlName;
                control.Text = item.Text;

                control.MinimumSize = item.ControlMinSize;
            }

            return control;
        }
    }
}
