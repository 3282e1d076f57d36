/*
 * Exposes gadget settings and commands as bar items on a shared toolbar. When a gadget is added or
 * removed, its public properties and methods marked with GadgetPropertyAttribute are reflected.
 * For each mark, a provider is looked up by attribute name and this bar manager, and the member is
 * passed to it; this class acts as such a provider through Match. Per attribute name it keeps a
 * list of gadget members. The first registration creates a bar item in the first bar. Later
 * gadgets join the list, and edits or clicks are applied to every listed gadget. When the list
 * empties, the bar item is removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraLayout;
using Dorrinex.Framework.Base;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Dorrinex.App.Global.GadgetHosting
{
    public class DefaultGadgetPropertyProvider : IGadgetPropertyProvider, Dorrinex.Framework.Base.IServiceProvider
    {
        /// <summary>
        /// Owns the bar items created here. Its first bar must exist before any gadget member is
        /// registered.
        /// </summary>
        BarManager _barManager;

        public DefaultGadgetPropertyProvider( BarManager barManager )
        {
            _barManager = barManager;
        }

        /// <summary>
        /// Accepts only property-provider qualifiers tied to this same bar manager whose name
        /// starts with one of the listed prefixes, ignoring case. Anything else is declined, so
        /// another provider can take it.
        /// </summary>
        public bool Match( IServiceQualifier qualifier )
        {
            PropertyProviderServiceQualifier ppsq = qualifier as PropertyProviderServiceQualifier;

            if ( ppsq != null )
            {
                if ( ppsq.ContainerKey != _barManager )
                {
                    return false;
                }
                if ( qualifier.Name.StartsWith( "gadget-property://Dorrinex.App", StringComparison.OrdinalIgnoreCase ) )
                {
                    return true;
                }
                else if ( qualifier.Name.StartsWith( "gadget-property://Dorrinex.App.Test.Gadgets", StringComparison.OrdinalIgnoreCase ) )
                {
                    return true;
                }
                else if ( qualifier.Name.StartsWith( "gadget-property://Dorrinex.Framework.Base", StringComparison.OrdinalIgnoreCase ) )
                {
                    return true;
                }
            }

            return false;
        }

        public void GadgetAdded( Control gadget )
        {
            // Properties are handled before methods; each of the two lookups runs independently
            // per attribute.
            FindGadgetProperties( gadget, true );
            FindGadgetCallbacks( gadget, true );
        }

        private void FindGadgetProperties( Control gadget, bool added )
        {
            if ( gadget == null )
            {
                return;
            }

            foreach ( PropertyInfo pi in gadget.GetType().GetProperties() )
            {
                // Inherited attributes count as well, and one member can carry several marks. Each
                // mark is routed separately by its name.
                object[] attributes = pi.GetCustomAttributes( typeof( GadgetPropertyAttribute ), true );
                foreach ( GadgetPropertyAttribute attribute in attributes )
                {
                    // The lookup can return this instance or another provider; when no provider
                    // matches, the mark is silently skipped.
                    IGadgetPropertyProvider provider = ApplicationFactory.Application.FindServiceProvider<IGadgetPropertyProvider>(
                                new PropertyProviderServiceQualifier( attribute.Name, _barManager ) );

                    if ( provider != null )
                    {
                        if ( added )
                        {
                            provider.GadgetPropertyAdded( gadget, pi, attribute );
                        }
                        else
                        {
                            provider.GadgetPropertyRemoved( gadget, pi, attribute );
                        }
                    }
                }
            }
        }

        private void FindGadgetCallbacks( Control gadget, bool added )
        {
            if ( gadget == null )
            {
                return;
            }

            // Only public methods are scanned, because GetMethods is called without binding flags.
            foreach ( MethodInfo mi in gadget.GetType().GetMethods() )
            {
                object[] attributes = mi.GetCustomAttributes( typeof( GadgetPropertyAttribute ), true );
                foreach ( GadgetPropertyAttribute attribute in attributes )
                {
                    IGadgetPropertyProvider provider = ApplicationFactory.Application.FindServiceProvider<IGadgetPropertyProvider>(
                                new PropertyProviderServiceQualifier( attribute.Name, _barManager ) );

                    if ( provider != null )
                    {
                        if ( added )
                        {
                            provider.GadgetPropertyAdded( gadget, mi, attribute );
                        }
                        else
                        {
                            provider.GadgetPropertyRemoved( gadget, mi, attribute );
                        }
                    }
                }
            }
        }

        public void GadgetRemoved( Control gadget )
        {
            FindGadgetProperties( gadget, false );
            FindGadgetCallbacks( gadget, false );
        }

        public void GadgetPropertyAdded( Control gadget, PropertyInfo propertyInfo, GadgetPropertyAttribute attribute )
        {
            // Holds the gadget and the property together, so later edits reach this gadget's own
            // property.
            PropertyCallData pcd = new PropertyCallData( gadget, propertyInfo );

            if ( !_gadgetProperties.ContainsKey( attribute.Name ) )
            {
                // The first gadget with this name creates the bar item. The editor is seeded from
                // this gadget's current value.
                _gadgetProperties[attribute.Name] = new List<PropertyCallData>();
                BarItem newItem = CreateBarItem( attribute, pcd );
                _barManager.Bars[0].AddItem( newItem );
                _gadgetProperties[attribute.Name].Add( pcd );
            }
            else
            {
                _gadgetProperties[attribute.Name].Add( pcd );
                // A later gadget takes the value already shown in the editor, so all gadgets
                // sharing the name stay in step. For the user and client buttons this lookup gives
                // no edit item, and nothing is pushed.
                BarEditItem bei = FindBarItem( attribute ) as BarEditItem;
                if ( bei != null )
                {
                    SetPropertyValue( bei.EditValue, attribute );
                }
            }
        }

        private BarItem CreateBarItem( GadgetPropertyAttribute attribute, MethodCallData callData )
        {
            // A missing caption falls back to the attribute name. The attribute kept in Tag lets
            // FindBarItem and the click handler identify the item.
            BarButtonItem btn = new BarButtonItem( _barManager, attribute.Caption ?? attribute.Name );
            btn.Hint = attribute.Description;
            btn.ItemClick += new ItemClickEventHandler( btn2_ItemClick );
            btn.Tag = attribute;

            return btn;
        }

        void btn2_ItemClick( object sender, ItemClickEventArgs e )
        {
            // The button comes from the manager's pressed link rather than from the event
            // arguments.
            BarButtonItem btn = ( sender as BarManager ).PressedLink.Item as BarButtonItem;

            if ( btn != null )
            {
                GadgetPropertyAttribute attribute = btn.Tag as GadgetPropertyAttribute;

                if ( attribute != null )
                {
                    // Callbacks run in registration order. Each one receives this provider and a
                    // fresh argument object, so the method must take those two parameters.
                    foreach ( MethodCallData data in _gadgetCallbacks[attribute.Name] )
                    {
                        GadgetCallbackEventArgs gpea = new GadgetCallbackEventArgs();

                        try
                        {
                            data.Method.Invoke( data.ObjectInstance, new object[] { this, gpea } );
                        }
                        catch ( ArgumentException aex )
                        {
                            ApplicationFactory.Application.ShowException( aex, "Programmierfehler: Die Methode hat nicht die richtigen Parameter." );
                        }
                        catch ( Exception ex )
                        {
                            ApplicationFactory.Application.ShowException( ex, "Fehler in GadgetFunktion.", "Fehler" );
                        }

                        // A callback that sets Handled stops the rest. A callback that failed does
                        // not stop them unless it set the flag first.
                        if ( gpea.Handled )
                        {
                            break;
                        }
                    }
                }
            }
        }

        private BarItem CreateBarItem( GadgetPropertyAttribute attribute, PropertyCallData callData )
        {
            BarItem item = null;
            string name = attribute.Name;

            // The user and client names get buttons that open a selection dialog. Every other name
            // gets a text editor 150 pixels wide.
            switch ( name )
            {
                case "gadget-property://Dorrinex.Framework.Base/user":
                    BarButtonItem buser = new BarButtonItem( _barManager, "Benutzer" );
                    buser.ItemClick += new ItemClickEventHandler( item_ItemClick );
                    buser.Tag = attribute;

                    item = buser;
                    break;

                case "gadget-property://Dorrinex.Framework.Base/client":
                    BarButtonItem bclient = new BarButtonItem( _barManager, "Mandant" );
                    bclient.ItemClick += new ItemClickEventHandler( item_ItemClick );
                    bclient.Tag = attribute;

                    item = bclient;
                    break;

                default:
                    RepositoryItemTextEdit rti = new RepositoryItemTextEdit();

                    BarEditItem bei = new BarEditItem( _barManager, rti );

                    bei.Width = 150;
                    bei.Tag = attribute;
                    bei.Caption = attribute.Caption ?? attribute.Name;
                    bei.PaintStyle = BarItemPaintStyle.CaptionInMenu;
                    bei.EditValueChanged += new EventHandler( item_EditValueChanged );
                    bei.Hint = attribute.Description;

                    // Seeds the editor from the first registered gadget. A null value leaves the
                    // editor empty.
                    object currentValue = callData.Property.GetValue( callData.ObjectInstance, null );
                    if ( currentValue != null )
                    {
                        bei.EditValue = currentValue.ToString();
                    }

                    item = bei;

                    break;
            }

            return item;
        }

        void item_ItemClick( object sender, ItemClickEventArgs e )
        {
            // The attribute stored when the button was created decides which selection form opens.
            GadgetPropertyAttribute attribute = ( ( sender as BarManager ).PressedLink.Item as BarButtonItem ).Tag as GadgetPropertyAttribute;

            if ( attribute != null )
            {
                try
                {
                    ISelectForm<string> popup = null;

                    switch ( attribute.Name )
                    {
                        case "gadget-property://Dorrinex.Framework.Base/user":
                            popup = ApplicationFactory.Application.CreateSelectForm<string>( "Dorrinex.CLI.Zmistool", "Dorrinex.CLI.Zmistool.BBSUserSelectForm" );
                            break;

                        case "gadget-property://Dorrinex.Framework.Base/client":
                            popup = ApplicationFactory.Application.CreateSelectForm<string>( "Dorrinex.CLI.Zmistool", "Dorrinex.CLI.Zmistool.MandantSelectForm" );
                            break;
                    }

                    if ( popup != null )
                    {
                        // Only an OK result writes the selection. It goes to the same property on
                        // every gadget registered under the name.
                        if ( popup.ShowDialog( IntPtr.Zero ) == DialogResult.OK )
                        {
                            foreach ( PropertyCallData data in _gadgetProperties[attribute.Name] )
                            {
                                data.Property.SetValue( data.ObjectInstance, popup.Selection, null );
                            }
                        }
                    }
                }
                catch ( Exception ex )
                {
                    // Failures from creating or showing the form, or from setting the values, end
                    // up here.
                    ApplicationFactory.Application.ShowException( ex, "Diese Funktion wird nur innerhalb von DORRINEX unterstuetzt." );
                }
            }
        }

        void item_EditValueChanged( object sender, EventArgs e )
        {
            BarEditItem bei = sender as BarEditItem;
            GadgetPropertyAttribute attribute = bei.Tag as GadgetPropertyAttribute;

            // Every edit in the toolbar editor is forwarded to all gadgets listed under its
            // attribute.
            SetPropertyValue( bei.EditValue, attribute );
        }

        private void SetPropertyValue( object editValue, GadgetPropertyAttribute attribute )
        {
            if ( attribute != null )
            {
                try
                {
                    // For example, "42" into an Int32 property becomes 42 through Convert.ToInt32,
                    // while "true" into a bool property passes through its converter. An empty
                    // entry into a numeric property throws FormatException and is caught below.
                    foreach ( PropertyCallData data in _gadgetProperties[attribute.Name] )
                    {
                        // Numeric properties are converted from the editor's string. Any other
                        // type takes the string through its type converter where that reads
                        // strings, else the raw value.
                        string typeName = data.Property.PropertyType.ToString();

                        switch ( typeName )
                        {
                            case "System.Int16":
                                data.Property.SetValue( data.ObjectInstance, Convert.ToInt16( editValue ), null );
                                break;

                            case "System.Int64":
                                data.Property.SetValue( data.ObjectInstance, Convert.ToInt64( editValue ), null );
                                break;

                            case "System.Int32":
                                data.Property.SetValue( data.ObjectInstance, Convert.ToInt32( editValue ), null );
                                break;

                            // A string property also goes through its converter, which gives back
                            // the same text.
                            case "System.String":
                            default:
                                TypeConverter converter = TypeDescriptor.GetConverter( data.Property.PropertyType );
                                data.Property.SetValue( data.ObjectInstance, editValue is string && converter.CanConvertFrom( typeof( string ) ) ? converter.ConvertFrom( editValue ) : editValue, null );
                                break;
                        }

                    }
                }
                catch ( Exception ex )
                {
                    // A non-numeric or out-of-range entry, or one the property's type can't read,
                    // is reported; the gadgets not yet reached keep their value.
                    ApplicationFactory.Application.ShowException( ex, "Der eingegebene Wert ist für diese Eigenschaft nicht gültig." );
                }
            }
        }

        public void GadgetPropertyRemoved( Control gadget, PropertyInfo propertyInfo, GadgetPropertyAttribute attribute )
        {
            if ( _gadgetProperties.ContainsKey( attribute.Name ) )
            {
                // Matches the gadget by reference, since both sides are compared as object. Only
                // the first entry for that gadget is removed.
                int pos = _gadgetProperties[attribute.Name].FindIndex( delegate( PropertyCallData data )
                {
                    return gadget == data.ObjectInstance ? true : false;
                } );

                if ( pos >= 0 )
                {
                    _gadgetProperties[attribute.Name].RemoveAt( pos );
                }

                // Once the last gadget is gone, the bar item and the key are dropped. A later
                // registration then builds a fresh item seeded from the new gadget.
                if ( _gadgetProperties[attribute.Name].Count == 0 )
                {
                    BarItem item = FindBarItem( attribute );

                    if ( item != null )
                    {
                        _barManager.Items.Remove( item );
                    }

                    _gadgetProperties.Remove( attribute.Name );
                }
            }
        }

        /// <summary>
        /// Searches every item of the manager and returns the first one whose Tag attribute has the
        /// same name. Items without such a tag are skipped, and null means no match.
        /// </summary>
        private BarItem FindBarItem( GadgetPropertyAttribute attribute )
        {
            foreach ( BarItem item in _barManager.Items )
            {
                GadgetPropertyAttribute attribute2 = item.Tag as GadgetPropertyAttribute;
                if ( attribute2 != null )
                {
                    if ( attribute2.Name == attribute.Name )
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        public void GadgetPropertyAdded( Control gadget, MethodInfo methodInfo, GadgetPropertyAttribute attribute )
        {
            // Callback names follow the same first-creates, later-joins rule as properties, but no
            // value is synchronized.
            MethodCallData mcd = new MethodCallData( gadget, methodInfo );

            if ( !_gadgetCallbacks.ContainsKey( attribute.Name ) )
            {
                _gadgetCallbacks[attribute.Name] = new List<MethodCallData>();
                BarItem newItem = CreateBarItem( attribute, mcd );
                _barManager.Bars[0].AddItem( newItem );
                _gadgetCallbacks[attribute.Name].Add( mcd );
            }
            else
            {
                _gadgetCallbacks[attribute.Name].Add( mcd );
            }
        }

        public void GadgetPropertyRemoved( Control gadget, MethodInfo methodInfo, GadgetPropertyAttribute attribute )
        {
            if ( _gadgetCallbacks.ContainsKey( attribute.Name ) )
            {
                // Finds this gadget's first callback entry by reference. The button is removed
                // only when no callbacks remain.
                int pos = _gadgetCallbacks[attribute.Name].FindIndex( delegate( MethodCallData data )
                {
                    return gadget == data.ObjectInstance ? true : false;
                } );

                if ( pos >= 0 )
                {
                    _gadgetCallbacks[attribute.Name].RemoveAt( pos );
                }

                if ( _gadgetCallbacks[attribute.Name].Count == 0 )
                {
                    BarItem item = FindBarItem( attribute );

                    if ( item != null )
                    {
                        _barManager.Items.Remove( item );
                    }

                    _gadgetCallbacks.Remove( attribute.Name );
                }
            }
        }
        #region member declarations
        /// <summary>
        /// Each attribute name maps to the gadgets sharing it, in registration order. A key exists
        /// only while its list has entries and its bar item is present.
        /// </summary>
        Dictionary<string, List<PropertyCallData>> _gadgetProperties = new Dictionary<string, List<PropertyCallData>>();

        /// <summary>
        /// Same layout as the property map. The list order decides which callback can stop the
        /// others through Handled.
        /// </summary>
        Dictionary<string, List<MethodCallData>> _gadgetCallbacks = new Dictionary<string, List<MethodCallData>>();
        #endregion member declarations
    }

    /// <summary>
    /// Pairs a gadget instance with one of its marked properties. Being a struct, it is stored by
    /// value in the lists.
    /// </summary>
    struct PropertyCallData
    {
        internal object ObjectInstance;
        internal PropertyInfo Property;

        public PropertyCallData( object objectInstance, PropertyInfo property )
        {
            ObjectInstance = objectInstance;
            Property = property;
        }
    }

    /// <summary>
    /// Pairs a gadget instance with one of its marked methods. The method is invoked on that
    /// instance when its button is clicked.
    /// </summary>
    struct MethodCallData
    {
        internal object ObjectInstance;
        internal MethodInfo Method;

        public MethodCallData( object objectInstance, MethodInfo method )
        {
            ObjectInstance = objectInstance;
            Method = method;
        }
    }
}
