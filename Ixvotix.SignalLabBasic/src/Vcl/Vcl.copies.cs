// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Resources;
using System.Globalization;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace Vcl
{
    /// <summary>
    /// Wraps a native property editor handle and serves the VclBasicPropertyEditorProxy members
    /// that the descriptor and converters below call. Each query goes to Imports with the stored
    /// handle, and the handle is owned by this object and deleted in Dispose.
    /// </summary>
    public class VclPropertyEditorProxy : VclBasicPropertyEditorProxy
    {
        /// <summary>
        /// Bit positions within the mask returned by VCL_GetPropertyEditorAttributes; each flag is
        /// tested as 1 shifted left by its constant, so vpaDialog tests the bit with value 4.
        /// </summary>
        private const int vpaValueList = 0;
        private const int vpaSubProperties = 1;
        private const int vpaDialog = 2;
        private const int vpaMultiSelect = 3;
        private const int vpaAutoUpdate = 4;
        private const int vpaSortList = 5;
        private const int vpaReadOnly = 6;
        private const int vpaRevertable = 7;
        private const int vpaFullWidthName = 8;
        private const int vpaVolatileSubProperties = 9;
        private const int vpaVCL = 10;
        private const int vpaNotNestable = 11;

        /// <summary>
        /// Native editor owned by this proxy; it is IntPtr.Zero once disposed.
        /// </summary>
        protected IntPtr EditorHandle = IntPtr.Zero;

        /// <summary>
        /// Reads the value-list entry at Index. The native call returns a string object, and its
        /// character pointer is read and copied into a managed string before that object is
        /// destroyed, so the three calls must stay in this order.
        /// </summary>
        public static string VCL_GetPropertyEditorValueItem(IntPtr EditorHandle, int Index)
        {
            IntPtr hstring = Imports._VCL_GetPropertyEditorValueItem(EditorHandle, Index);
            IntPtr hptr = Imports.VCL_GetUnicodeCString(hstring);
            string s = Marshal.PtrToStringUni(hptr);            
            Imports.VCL_DestroyUnicodeString(hstring);            
            return s;
        }

        public static void VCL_PropertyEditorPaintValue(IntPtr EditorHandle, IntPtr aHDC, Rectangle aBoundRect)
        {
            Imports._VCL_PropertyEditorPaintValue(EditorHandle, aHDC, aBoundRect.Left, aBoundRect.Top, aBoundRect.Width, aBoundRect.Height);
        }

        /// <summary>
        /// Same string pattern as above, but a zero handle from the native side returns null, which
        /// GetValueText passes on and the converters treat as no text.
        /// </summary>
        public static string VCL_GetPropertyEditorValueString(IntPtr EditorHandle)
        {
            IntPtr hstring = Imports._VCL_GetPropertyEditorValueString(EditorHandle);
            if (hstring == IntPtr.Zero)
                return null;

            IntPtr hptr = Imports.VCL_GetUnicodeCString(hstring);
            string s = Marshal.PtrToStringUni(hptr);
            Imports.VCL_DestroyUnicodeString(hstring);            
            return s;        
        }

        public static string VCL_GetPropertyEditorNameString(IntPtr EditorHandle)
        {
            IntPtr hstring = Imports._VCL_GetPropertyEditorNameString(EditorHandle);
            if (hstring == IntPtr.Zero)
                return null;

            IntPtr hptr = Imports.VCL_GetUnicodeCString(hstring);
            string s = Marshal.PtrToStringUni(hptr);
            Imports.VCL_DestroyUnicodeString(hstring);            
            return s;        
        }

        public static string VCL_GetPropertyEditorTypeString(IntPtr EditorHandle)
        {
            IntPtr hstring = Imports._VCL_GetPropertyEditorTypeString(EditorHandle);
            if (hstring == IntPtr.Zero)
                return null;

            IntPtr hptr = Imports.VCL_GetUnicodeCString(hstring);
            string s = Marshal.PtrToStringUni(hptr);
            Imports.VCL_DestroyUnicodeString(hstring);            
            return s;        
        }

        /// <summary>
        /// Returns null when the native side has no editor for the named property;
        /// VclPropertyConverter tests for that.
        /// </summary>
        public static VclPropertyEditorProxy GetEditor(IntPtr Instance, string PropertyName)
        {
            IntPtr editor_handle = Imports.VCL_GetPropertyEditor(Instance, PropertyName);
            if (editor_handle != IntPtr.Zero)
                return new VclPropertyEditorProxy(editor_handle);
            else
                return null;
        }

        protected VclPropertyEditorProxy(IntPtr editor_handle)
        {
            EditorHandle = editor_handle;
        }

        /// <summary>
        /// Finalizer path that releases the native editor for proxies nobody disposed, such as
        /// those created on each call in VclPropertyConverter.
        /// </summary>
        ~VclPropertyEditorProxy()
        {
            Dispose(false);
        }

        /// <summary>
        /// Zeroing the handle after the delete makes later calls, including the finalizer, skip the
        /// delete. The disposing flag is not consulted, so both paths free the native editor the
        /// same way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (EditorHandle != IntPtr.Zero)
                Imports.VCL_Delete(EditorHandle);
                
            EditorHandle = IntPtr.Zero; 
        }

        /// <summary>
        /// A value list takes precedence, so a property flagged both as value list and as dialog
        /// shows a drop-down. Example: mask 5 (bits 0 and 2) gives DropDown, mask 4 gives Modal,
        /// and mask 0 gives None.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle()
        {
            Int32 attributes = Imports.VCL_GetPropertyEditorAttributes(EditorHandle);
            if ((attributes & (1<<vpaValueList)) != 0)
                return UITypeEditorEditStyle.DropDown;
            else if ((attributes & (1<<vpaDialog)) != 0)
                return UITypeEditorEditStyle.Modal;
            else
                return UITypeEditorEditStyle.None;
        }

        public override bool HasDialog()
        { 
            Int32 attributes = Imports.VCL_GetPropertyEditorAttributes(EditorHandle);
            if ((attributes & (1<<vpaDialog)) != 0)
                return true;
            else
                return false;        
        }

        public override bool HasSubProperties()
        {
            Int32 attributes = Imports.VCL_GetPropertyEditorAttributes(EditorHandle);
            if ((attributes & (1<<vpaSubProperties)) != 0)
                return true;
            else
                return false;        
        }

        /// <summary>
        /// Builds one descriptor per native sub-property, each with its own new proxy wrapping the
        /// sub-editor handle. Zero handles are skipped, so the result may hold fewer entries than
        /// the native count. Every child receives the parent value's attributes, this property's
        /// type as its owner type and the parent value as its owner.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
            int count = Imports.VCL_GetPropertyEditorSubPropertiesCount(EditorHandle);
            for( int i = 0; i < count; ++i )
            {
                IntPtr hsub_editor = Imports.VCL_GetPropertyEditorSubProperty(EditorHandle, i);
                if( hsub_editor == IntPtr.Zero )
                    continue;

                // Attributes are read from value for each child and copied into an array because
                // the descriptor constructor takes an array.
                AttributeCollection attr = TypeDescriptor.GetAttributes(value);
                Attribute[] parent_attr = new Attribute[attr.Count];
                attr.CopyTo( parent_attr, 0);           

                DynamicSubPropertyPropertyDescriptor result = new DynamicSubPropertyPropertyDescriptor( new VclPropertyEditorProxy(hsub_editor), context, parent_attr, GetPropertyType(), value );
                properties.Add(result);
            }

            return properties;
        }

        public override int GetValuesCount()
        {
            return Imports.VCL_GetPropertyEditorValuesCount(EditorHandle);
        }

        public override string GetValueItem(int index)
        {
            return VCL_GetPropertyEditorValueItem(EditorHandle, index);
        }

        public override bool Edit()
        {
            return Imports.VCL_PropertyEditorEdit(EditorHandle);
        }


        public override String GetValueText()
        {
            return VCL_GetPropertyEditorValueString(EditorHandle);
        }

        public override String GetPropertyName()
        {
            return VCL_GetPropertyEditorNameString(EditorHandle);
        }

        /// <summary>
        /// Maps a few native type names directly to .NET types. Any other name is looked up through
        /// TGlobalMap, and a name it does not resolve falls back to string instead of null.
        /// </summary>
        public override Type GetPropertyType()
        {
            string s = VCL_GetPropertyEditorTypeString(EditorHandle);
            if (s == "Boolean")
                return typeof(bool);

            else if (s == "Single")
                return typeof(float);

            else if (s == "Real")
                return typeof(double);

            else if (s == "Integer")
                return typeof(Int32);

            else if (s == "Cardinal")
                return typeof(UInt32);

            else if (s == "String")
                return typeof(string);

            Type result = TGlobalMap.VCL_GetNetTypeFromVCLName(s);
            if (result == null)
                return typeof(string);

            return result;
        }

        /// <summary>
        /// Handle to the native value itself, which DynamicSubPropertyPropertyDescriptor passes to
        /// wrapper constructors for nested and class-typed values.
        /// </summary>
        public override IntPtr GetVCLHandle()
        {
             return Imports.VCL_GetPropertyEditorValueHandle(EditorHandle);   
        }

        public override void SetValueText(string Value)
        {
            Imports.VCL_SetPropertyEditorValueString(EditorHandle, Value);
        }

        public override Boolean GetPaintValueSupported()
        {
            return Imports.VCL_GetPropertyEditorPaintValueSupported(EditorHandle);
        }

        /// <summary>
        /// The offset of the Graphics transform is added to the bounds before drawing through the
        /// raw device context, and width and height are reduced by one pixel. ReleaseHdc must
        /// follow GetHdc before the Graphics object is used again.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle rect = new Rectangle(e.Bounds.X + (int)e.Graphics.Transform.OffsetX, e.Bounds.Y + (int)e.Graphics.Transform.OffsetY, e.Bounds.Width - 1, e.Bounds.Height - 1);
            VCL_PropertyEditorPaintValue(EditorHandle, e.Graphics.GetHdc(), rect);
            e.Graphics.ReleaseHdc();
        }

    }
}

namespace Vcl
{
    /// <summary>
    /// Property descriptor for one native sub-property, created by
    /// VclPropertyEditorProxy.GetProperties. Its name, type, value text and children all come from
    /// its proxy, and the value object it builds for class types is cached per descriptor.
    /// </summary>
    public class DynamicSubPropertyPropertyDescriptor : PropertyDescriptor
    {
        ITypeDescriptorContext fContext;
        VclBasicPropertyEditorProxy fEditorProxy;
        Type fOwnerType;

        /// <summary>
        /// The base name is the fixed "Unknown", and the name shown comes from DisplayName instead.
        /// aOwner is the parent value, which is passed on to wrapper constructors.
        /// </summary>
        public DynamicSubPropertyPropertyDescriptor( VclBasicPropertyEditorProxy aEditorProxy, ITypeDescriptorContext context, Attribute[] attrs, Type aOwnerType, Object aOwner) : base( "Unknown", attrs )
        {
            m_Owner = aOwner;
            fContext = context;
            fOwnerType = aOwnerType;
            fEditorProxy = aEditorProxy;
        }

        /// <summary>
        /// Returns a new collection on every call, holding only the converter attribute; the attrs
        /// given to the constructor are not part of it.
        /// </summary>
        public override AttributeCollection Attributes
        {
            get
            {
                ArrayList array = new ArrayList(new Attribute[] { new TypeConverterAttribute(typeof(VCLDynamicSubPropertyTypeConverter)) });
                AttributeCollection	attributes = new AttributeCollection((Attribute[])array.ToArray(typeof(Attribute)));

                return attributes;
            }
        }

        public override Type ComponentType
        {
            get
            {
                return fOwnerType;
            }
        }

        public override bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public override bool CanResetValue(object component)
        {
            return true;
        }

        public override Type PropertyType
        {
            get
            {
                return fEditorProxy.GetPropertyType();
            }
        }

        /// <summary>
        /// Wrapper built on the first GetValue for nested or class-typed properties and returned on
        /// every later call, whatever component is passed.
        /// </summary>
        private object m_Owner = null;
        private object m_Instance = null;

        /// <summary>
        /// Chooses among three outcomes. A property with sub-properties gets a wrapper built from
        /// its type's constructor taking an IVclContainer and an int, fed with the owner and the
        /// native value handle. A class type other than string gets the same wrapper if that
        /// constructor exists. Everything else, including a class without that constructor, returns
        /// the native value text.
        /// </summary>
        public override object GetValue(object component)
        {
            Type pt = fEditorProxy.GetPropertyType();
            if( fEditorProxy.HasSubProperties() )
            {
                if( m_Instance != null )
                    return m_Instance;

                if( pt == null )
                    return "Unknown";

                ConstructorInfo p_constructor = pt.GetConstructor(new Type[]{typeof(IVclContainer), typeof(int) } );

                m_Instance = p_constructor.Invoke(new object[]{m_Owner, fEditorProxy.GetVCLHandle() });

                return m_Instance;
            }
            else            
                if( pt != null && pt.IsClass && pt != typeof(string) )
                {
                    if( m_Instance != null )
                        return m_Instance;

                    if (pt == null)
                        return "Unknown";

                    ConstructorInfo p_constructor = pt.GetConstructor(new Type[] { typeof(IVclContainer), typeof(int) });

                    if (p_constructor != null)
                    {
                        m_Instance = p_constructor.Invoke(new object[] { m_Owner, fEditorProxy.GetVCLHandle() });

                        return m_Instance;
                    }
                }

            return fEditorProxy.GetValueText();
        }

        public override bool SupportsChangeEvents
        {
            get
            {
                return true;
            }
        }

        public override string DisplayName
        {
            get
            {
                return fEditorProxy.GetPropertyName();
            }
        }

        /// <summary>
        /// Looks first for an editor registered for this descriptor, then for one registered for
        /// the native property's type.
        /// </summary>
        public override object GetEditor(Type editorBaseType)
        {
            object result = TypeDescriptor.GetEditor(this, editorBaseType, true);
            if (result != null)
                return result;

            Type pt = fEditorProxy.GetPropertyType();
            if (pt != null)
            {
                result = TypeDescriptor.GetEditor(pt, editorBaseType);
                return result;
            }

            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// Each access returns a new converter bound to this descriptor's proxy, so conversions
        /// reach this sub-property's native editor.
        /// </summary>
        public override TypeConverter Converter
        {
            get
            {
                return new VCLDynamicSubPropertyTypeConverter( fEditorProxy );
            }
        }

        /// <summary>
        /// For nested properties the children are built from the current value, so GetValue runs
        /// here and may create the cached wrapper.
        /// </summary>
        public override PropertyDescriptorCollection GetChildProperties(object instance, Attribute[] filter)
        {
            if (fEditorProxy.HasSubProperties())
                return fEditorProxy.GetProperties(fContext, GetValue(instance), filter);

            return base.GetChildProperties(instance, filter);
        }

        public override bool IsBrowsable
        {
            get
            {
                return true;
            }
        }

        public override void SetValue(object component, object value)
        {

        }

        public override void ResetValue(object component)
        {

        }

        /// <summary>
        /// Always true, so designers treat the value as differing from its default.
        /// </summary>
        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }    
    }
}

namespace Vcl
{
    /// <summary>
    /// Converter for sub-properties. Text output comes from the proxy's value text or, for nested
    /// properties, from the children's values, and text input is written to the native editor.
    /// </summary>
    public class VCLDynamicSubPropertyTypeConverter : TypeConverter
    {
        VclBasicPropertyEditorProxy fEditorProxy = null;

        public VCLDynamicSubPropertyTypeConverter()
        {
            fEditorProxy = null;
        }

        public VCLDynamicSubPropertyTypeConverter( VclBasicPropertyEditorProxy aEditorProxy )
        {
            fEditorProxy = aEditorProxy;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if( destinationType == typeof( string ) )
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// For nested properties, joins the browsable children in order: strings are quoted, set
        /// types go through BasicVclSetConverter, and value types other than Color use ToString,
        /// while other children are skipped. Example: children Caption "Go", Width 10 and a Color
        /// give "Go" in quotes, then ", 10". If nothing is collected, or the native text is null,
        /// the result is the property type's name.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if( destinationType == typeof( string ) )
            {

                if (fEditorProxy.HasSubProperties())
                {
                    string s = null;
                    if (value != null)
                    {
                        // Children come from this converter's GetProperties, i.e. from the native
                        // sub-editors, not from reflection over value.
                        PropertyDescriptorCollection properties = GetProperties(context, value, new Attribute[0]);
                        
                        foreach (PropertyDescriptor property in properties)
                        {
                            if (!property.IsBrowsable)
                                continue;

                            if (property.PropertyType == typeof(string))
                            {
                                Object str = property.GetValue(value);
                                string str_str;
                                if (str == null)
                                    str_str = "";
                                else
                                    str_str = str.ToString();

                                if (s == null)
                                    s = "\"" + str_str + "\"";
                                else
                                    s = s + ", \"" + str_str + "\"";

                            }
                            else
                                if (property.PropertyType.GetInterface(typeof(IVclSet).FullName) != null)
                            {
                                string _p = BasicVclSetConverter.ConvertSetToString(context, culture, property.GetValue(value));
                                if (s == null)
                                    s = _p;
                                else
                                    s = s + ", " + _p;
                            }
                            else
                                if (property.PropertyType.IsValueType && property.PropertyType != typeof(Color))
                            {
                                Object str = property.GetValue(value);
                                string str_str;
                                if (str == null)
                                    str_str = "";
                                else
                                    str_str = str.ToString();

                                if (s == null)
                                    s = str_str;
                                else
                                    s = s + ", " + str_str;
                            }
                        }
                        if (s != null)
                            return s;
                    }
                }
                else
                {
                    string str = fEditorProxy.GetValueText();
                    if (str != null)
                        return str;
                }

                // Reached when no child contributed text or the native value text was null.
                return fEditorProxy.GetPropertyType().ToString();                           
            }
            
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if( sourceType == typeof( string ) )
                return true;

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Pushes the text into the native editor at once and returns it unchanged; no parsing
        /// happens here, so the native editor decides what the text means.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value.GetType() == typeof(string))
            {
                fEditorProxy.SetValueText((string)value);
                return (string)value;
            }

            return base.ConvertFrom( context, culture, value );
        }

        /// <summary>
        /// Expansion in a property grid depends only on the native sub-property flag.
        /// </summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return fEditorProxy.HasSubProperties();
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            if (fEditorProxy.HasSubProperties())
            {
                return fEditorProxy.GetProperties(context, value, attributes );
            }

            return base.GetProperties(context, value, attributes);
        }    
    }
}

namespace Vcl
{
    /// <summary>
    /// Converter for properties of IVclContainer objects. It asks the native property editor for
    /// display text and children, and falls back to reflection over the value for the text.
    /// </summary>
    public class VclPropertyConverter : System.ComponentModel.ExpandableObjectConverter
    {
        /// <summary>
        /// Replaced on each GetEditorProxy call that has a context, and kept from the previous call
        /// when the context is null.
        /// </summary>
        VclBasicPropertyEditorProxy fEditorProxy = null;
                
        /// <summary>
        /// Builds a fresh proxy for the property named by the context's descriptor, on the
        /// context's instance, which must be an IVclContainer or the cast throws. The earlier proxy
        /// is dropped, and its native editor is freed only by its finalizer. Returns whether a
        /// proxy is held, which for a null context reflects the last lookup.
        /// </summary>
        private bool GetEditorProxy( ITypeDescriptorContext context )
        {
            if( context != null )
            {
            IVclContainer fObject =(IVclContainer)context.Instance;

            String prop_name;
            if (context.PropertyDescriptor != null)
                prop_name = context.PropertyDescriptor.Name;
            else
                prop_name = "Unknown";

            fEditorProxy = VclPropertyEditorProxy.GetEditor(fObject.Get_Own_Handle(), prop_name);
            }
               
            return ( fEditorProxy != null );
        }
                

        /// <summary>
        /// String conversion is offered when a native editor exists for the property; otherwise the
        /// base converter decides.
        /// </summary>
        public override bool CanConvertTo( ITypeDescriptorContext context, Type destinationType)
        {
            if(destinationType == typeof( string ) )
            {
                if( GetEditorProxy( context ))
                    return true;                    
            }

            return base.CanConvertTo(context, destinationType);        
        }

        /// <summary>
        /// Prefers the native editor's value text. Without it, public properties of value that
        /// carry an explicit Browsable(true) attribute are joined in the order reflection returns
        /// them, using the same quoting and skipping rules as VCLDynamicSubPropertyTypeConverter;
        /// properties without the attribute are skipped. When neither path yields text, the base
        /// ExpandableObjectConverter formats the value.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if(destinationType == typeof( string ) )
            {
                if( GetEditorProxy( context ))
                {
                    string s = fEditorProxy.GetValueText();
                    if( s != null )
                        return s;
                }                                    

                string result = null;
                if (value != null)
                {
                    System.Reflection.PropertyInfo[] properties = value.GetType().GetProperties();
                    foreach( PropertyInfo p in properties )
                    {
                        // Only the first Browsable attribute declared on the property itself is
                        // read; inherited attributes are not searched because the second argument
                        // is false.
                        object[] attrs = p.GetCustomAttributes(typeof(BrowsableAttribute), false);
                        if( attrs != null && attrs.Length > 0 )
                        {
                            if (((BrowsableAttribute)(attrs[0])).Browsable)
                                if (p.PropertyType == typeof(string))
                                {
                                    Object str = p.GetValue(value, null);
                                    string str_str;
                                    if (str == null)
                                        str_str = "";
                                    else
                                        str_str = str.ToString();

                                    if (result == null)
                                        result = "\"" + str_str + "\"";
                                    else
                                        result = result + ", \"" + str_str + "\"";

                                }
                                else
                                    if (p.PropertyType.GetInterface(typeof(IVclSet).FullName) != null)
                                {
                                    string _p = BasicVclSetConverter.ConvertSetToString(context, culture, p.GetValue(value, null));
                                    if (result == null)
                                        result = _p;
                                    else
                                        result = result + ", " + _p;
                                }
                                else
                                    if (p.PropertyType.IsValueType && p.PropertyType != typeof(Color))
                                {

                                    Object str = p.GetValue(value, null);
                                    string str_str;
                                    if (str == null)
                                        str_str = "";
                                    else
                                        str_str = str.ToString();

                                    if (result == null)
                                        result = str_str;
                                    else
                                        result = result + ", " + str_str;
                                }
                        }
                    }

                    if (result != null)
                        return result;
                }
                                
            }

            return base.ConvertTo(context, culture, value, destinationType);        
        }

        /// <summary>
        /// Children come from the native sub-editors when the property has them; otherwise
        /// ExpandableObjectConverter supplies them by reflection.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
        {
            if (GetEditorProxy(context))
                if( fEditorProxy.HasSubProperties() )
                    return fEditorProxy.GetProperties(context, value, attributes);

            return base.GetProperties(context, value, attributes);
        }    
    }
}

namespace Vcl
{
    /// <summary>
    /// Converts between DateTime values and their long time string in the current culture.
    /// </summary>
    public class VclTimeConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if( destinationType == typeof( string ) )
                return true;

            return base.CanConvertTo(context, destinationType);        
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Only the time part appears in the text, so the date part of the value is lost; value
            // must be a DateTime or the cast throws.
            if(destinationType == typeof( string ) )
                return ( (DateTime)value ).ToLongTimeString();
            
            return base.ConvertTo(context, culture, value, destinationType);        
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if( sourceType == typeof( string ) )
                return true;

            return base.CanConvertFrom(context, sourceType);        
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if( value is string )
            {
                DateTime time;
                // Parsing uses the current culture rather than the culture argument, and text that
                // does not parse becomes the default DateTime value instead of raising an error.
                if( DateTime.TryParse((string)value, out time ))
                    return time;
                else
                    return new DateTime();
            }

            return base.ConvertFrom( context, culture, value );
        }
    
    }
}
