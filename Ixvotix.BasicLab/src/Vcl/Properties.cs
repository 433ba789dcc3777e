/*
 * Adapts native property editors, reached through opaque handles, to the designer's
 * type-descriptor model. VclPropertyEditorProxy wraps one editor handle and answers every query
 * with a native call, copying native strings into managed ones and turning attribute bits into
 * edit styles. VclPropertyConverter finds the proxy for a property from the descriptor context.
 * When that editor reports sub-properties, it hands out DynamicSubPropertyPropertyDescriptor
 * objects built by the proxy. Each such descriptor carries its own proxy and a
 * VCLDynamicSubPropertyTypeConverter over it, so nesting repeats at every level and edited text
 * goes straight back to the native editor. VclTimeConverter separately converts times to and from
 * text.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Reflection;

using Microsoft.Win32;
using Microsoft.CSharp;

using Vcl;

#pragma warning disable 0067    // Event not used

namespace Vcl
{
    /// <summary>
    /// Owns one native editor handle, which is released in Dispose or the finalizer and then zeroed
    /// so a second call does nothing. Proxies created by GetEditor and GetProperties each own a
    /// separate handle.
    /// </summary>
    public class VclPropertyEditorProxy : VclBasicPropertyEditorProxy
	{
	    /// <summary>
	    /// Bit positions inside the mask returned by VCL_GetPropertyEditorAttributes, each tested
	    /// as 1 &lt;&lt; position: value list is bit 0 (value 1), sub-properties bit 1 (value 2),
	    /// dialog bit 2 (value 4).
	    /// </summary>
	    private const int vpaValueList       = 0;
		private const int vpaSubProperties   = 1;
		private const int vpaDialog          = 2;

        protected IntPtr EditorHandle;
        /// <summary>
        /// The Unicode pointer is obtained from the temporary native string, so the managed copy is
        /// taken before the temporary is destroyed; reversing the last two steps would read
        /// released memory.
        /// </summary>
        public static String VCL_GetPropertyEditorValueItem(IntPtr EditorHandle, int Index)
        {
            IntPtr TempString = Imports._VCL_GetPropertyEditorValueItem(EditorHandle, Index);
            IntPtr UnicodeString = Imports.VCL_GetUnicodeCString(TempString);
            String Result = Marshal.PtrToStringUni(UnicodeString);
            Imports.VCL_DestroyUnicodeString(TempString);
            return Result;

        }

        /// <summary>
        /// The rectangle is passed as left, top, width and height, the four separate values the
        /// native painter takes.
        /// </summary>
        public static void VCL_PropertyEditorPaintValue(IntPtr EditorHandle, IntPtr aHDC, System.Drawing.Rectangle aBoundRect)
        {
            Imports._VCL_PropertyEditorPaintValue(EditorHandle, aHDC, aBoundRect.Left, aBoundRect.Top, aBoundRect.Width, aBoundRect.Height);
        }

        /// <summary>
        /// Same copy-then-destroy sequence, but a zero native pointer yields null; the converters
        /// treat null as "no text" and fall back to other output.
        /// </summary>
        public static String VCL_GetPropertyEditorValueString(IntPtr EditorHandle)
        {
            IntPtr TempString = Imports._VCL_GetPropertyEditorValueString(EditorHandle);
            if (TempString == IntPtr.Zero)
                return null;

            IntPtr UnicodeString = Imports.VCL_GetUnicodeCString(TempString);
            String Result = Marshal.PtrToStringUni(UnicodeString);
            Imports.VCL_DestroyUnicodeString(TempString);
            return Result;
        }

        public static String VCL_GetPropertyEditorNameString(IntPtr EditorHandle)
        {
            IntPtr TempString = Imports._VCL_GetPropertyEditorNameString(EditorHandle);
            if (TempString == IntPtr.Zero)
                return null;

            IntPtr UnicodeString = Imports.VCL_GetUnicodeCString(TempString);
            String Result = Marshal.PtrToStringUni(UnicodeString);
            Imports.VCL_DestroyUnicodeString(TempString);
            return Result;
        }

        /// <summary>
        /// Supplies the native type name that GetPropertyType maps to a CLR type; null when the
        /// native side returns no string.
        /// </summary>
        public static String VCL_GetPropertyEditorTypeString(IntPtr EditorHandle)
        {
            IntPtr TempString = Imports._VCL_GetPropertyEditorTypeString(EditorHandle);
            if (TempString == IntPtr.Zero)
                return null;

            IntPtr UnicodeString = Imports.VCL_GetUnicodeCString(TempString);
            String Result = Marshal.PtrToStringUni(UnicodeString);
            Imports.VCL_DestroyUnicodeString(TempString);
            return Result;
        }

        /// <summary>
        /// Returns null when the native side has no editor for PropertyName on Instance, so callers
        /// must check before use. A non-zero handle becomes owned by the new proxy.
        /// </summary>
        public static VclPropertyEditorProxy GetEditor( IntPtr Instance, String PropertyName )
        {
            IntPtr Handle = Imports.VCL_GetPropertyEditor( Instance, PropertyName );
            if( Handle != IntPtr.Zero )
                return new VclPropertyEditorProxy( Handle );

            return null;
        }

		protected VclPropertyEditorProxy( IntPtr editor_handle )
		{
            EditorHandle = editor_handle;
		}

        ~VclPropertyEditorProxy()
        {
          Dispose(false);
        } // Destructor

        /// <summary>
        /// disposing is not consulted because the only resource is the native handle, which has to
        /// be released on both the Dispose and the finalizer paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( EditorHandle != IntPtr.Zero )
                Imports.VCL_Delete(EditorHandle);
            EditorHandle = IntPtr.Zero;
        } // Dispose

        /// <summary>
        /// A value list takes precedence over a dialog. Attributes 5 (bits 0 and 2) give DropDown,
        /// 4 gives Modal, and 2 (sub-properties only) gives None.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle() 
        {
            int Attributes = Imports.VCL_GetPropertyEditorAttributes( EditorHandle );
            if( ( Attributes & ( 1 << vpaValueList ) ) != 0 )
                return UITypeEditorEditStyle.DropDown;
            if( ( Attributes & ( 1 << vpaDialog ) ) != 0 )
                return UITypeEditorEditStyle.Modal;
            return UITypeEditorEditStyle.None;
        }

        public override bool HasDialog()
        {
            int Attributes = Imports.VCL_GetPropertyEditorAttributes( EditorHandle );
            if( ( Attributes & ( 1 << vpaDialog ) ) != 0 )
                return true;
            return false;        
        }

        public override bool HasSubProperties()
        {
            int Attributes = Imports.VCL_GetPropertyEditorAttributes( EditorHandle );
            if( ( Attributes & ( 1 << vpaSubProperties ) ) != 0 )
                return true;
            return false;
        }

        /// <summary>
        /// Builds one descriptor per native sub-property index from 0 to count minus one and skips
        /// indexes whose handle is zero, so the result can be shorter than the count. Each
        /// descriptor gets its own proxy over the sub-editor handle, this editor's property type as
        /// its component type, and value as the owner that later constructs nested wrappers.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) 
        {
		    PropertyDescriptorCollection Result = new PropertyDescriptorCollection(null);

            int SubPropertiesCount = Imports.VCL_GetPropertyEditorSubPropertiesCount( EditorHandle );
            for( int x = 0; x < SubPropertiesCount; ++ x ) 
            {
                IntPtr SubEditor = Imports.VCL_GetPropertyEditorSubProperty( EditorHandle, x );
                if( SubEditor != IntPtr.Zero )
                {
                    // The attribute copy depends only on value, so every descriptor in one call
                    // receives an equal array.
                    AttributeCollection Attributes = TypeDescriptor.GetAttributes(value);
                    Attribute[] AllAttributes   = new Attribute[Attributes.Count];
                    Attributes.CopyTo( AllAttributes, 0 );

                    DynamicSubPropertyPropertyDescriptor Property = new DynamicSubPropertyPropertyDescriptor( new VclPropertyEditorProxy( SubEditor ), context, AllAttributes, GetPropertyType(), value );
                    Result.Add( Property );
                }        
            }

            return Result;
        }

        public override int GetValuesCount()
        {
            return Imports.VCL_GetPropertyEditorValuesCount( EditorHandle );
        }

        public override String GetValueItem(int index)
        {
            return VCL_GetPropertyEditorValueItem( EditorHandle, index );
        }

        public override bool Edit()
        {
            return Imports.VCL_PropertyEditorEdit( EditorHandle );
        }

        public override String GetValueText()
        {
            return VCL_GetPropertyEditorValueString( EditorHandle );
        }

        public override String GetPropertyName()
        {
            return VCL_GetPropertyEditorNameString( EditorHandle );
        }

        /// <summary>
        /// Native names of basic types map straight to CLR primitives. Any other name is looked up
        /// in TGlobalMap, where wrapper classes register their native names through
        /// RegisterVclName. An unknown or missing name falls back to string, so the result is never
        /// null.
        /// </summary>
        public override System.Type GetPropertyType(  )
        {
            String PropertyTypeStr = VCL_GetPropertyEditorTypeString( EditorHandle );

            if( PropertyTypeStr == "Boolean" )
                return typeof(bool);
            if( PropertyTypeStr == "Single" )
                return typeof(float);
            if( PropertyTypeStr == "Real" )
                return typeof(double);
            if( PropertyTypeStr == "Integer" )
                return typeof(int);
            if( PropertyTypeStr == "Cardinal" )
                return typeof(uint);
            if( PropertyTypeStr == "String" )
                return typeof(string);


            Type TmpType = TGlobalMap.VCL_GetNetTypeFromVCLName( PropertyTypeStr );
            if( TmpType == null ) 
                return typeof(string);

            return TmpType;
        }

        /// <summary>
        /// Handle of the native value object itself, distinct from the editor handle;
        /// DynamicSubPropertyPropertyDescriptor.GetValue passes it to wrapper constructors.
        /// </summary>
        public override IntPtr GetVCLHandle()
        {
            return Imports.VCL_GetPropertyEditorValueHandle( EditorHandle );
        }

        /// <summary>
        /// The text is written to the native editor at once; this class has no separate commit
        /// step.
        /// </summary>
        public override void SetValueText( String Value )
        {
            Imports.VCL_SetPropertyEditorValueString( EditorHandle, Value );
        }

        public override bool GetPaintValueSupported() 
        {
            return Imports.VCL_GetPropertyEditorPaintValueSupported( EditorHandle );
        }

        /// <summary>
        /// GetHdc gives the native painter a raw device context that does not apply the Graphics
        /// transform, so the translation is added to the bounds by hand, and width and height
        /// shrink by one. Example: bounds (2, 3, 20, 14) with offset (100, 40) become (102, 43, 19,
        /// 13). ReleaseHdc must run before the Graphics is drawn on again.
        /// </summary>
        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e) 
        {
            System.Drawing.Rectangle Aux;
            System.Drawing.Rectangle ReplaceRect = e.Bounds;
            Aux = new System.Drawing.Rectangle( ReplaceRect.X + (int)e.Graphics.Transform.OffsetX, e.Bounds.Y + (int)e.Graphics.Transform.OffsetY, e.Bounds.Width - 1, e.Bounds.Height - 1 );
            VCL_PropertyEditorPaintValue( EditorHandle, e.Graphics.GetHdc(), Aux  );
            e.Graphics.ReleaseHdc();

        }
    }

	/// <summary>
	/// Describes one native sub-property for the property grid. Reads go through its own proxy, and
	/// a class-typed value is built once through reflection and cached in m_Instance, so later
	/// reads return the same object. The base name is always "Unknown"; the grid shows DisplayName
	/// instead.
	/// </summary>
	public class DynamicSubPropertyPropertyDescriptor : PropertyDescriptor 
	{
		private ITypeDescriptorContext fContext;
        private VclBasicPropertyEditorProxy fEditorProxy;
        private System.Type fOwnerType;
        
        /// <summary>
        /// Parent value given to the constructor; it becomes the container argument when a nested
        /// wrapper is constructed.
        /// </summary>
        private object m_Owner;
        private object         m_Instance;

        public DynamicSubPropertyPropertyDescriptor( VclBasicPropertyEditorProxy aEditorProxy, ITypeDescriptorContext context, Attribute[] attrs, System.Type aOwnerType, object aOwner) : base("Unknown", attrs)
        {
			m_Owner            = aOwner;
			fContext           = context;
            fOwnerType         = aOwnerType;
            fEditorProxy       = aEditorProxy;
	    }


        /// <summary>
        /// Ignores the attributes passed to the constructor and always reports a single
        /// TypeConverter attribute naming VCLDynamicSubPropertyTypeConverter.
        /// </summary>
        public override AttributeCollection Attributes
        {
		    get 
            {
                AttributeCollection Result = new AttributeCollection(  (Attribute[])(new System.Collections.ArrayList() {  
                    new TypeConverterAttribute(typeof(Vcl.VCLDynamicSubPropertyTypeConverter))
                    }).ToArray(typeof(Attribute)) ); 

                return Result;
		    }
        }

        public override System.Type ComponentType 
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

        public override System.Type PropertyType
        {
            get
            {
                return fEditorProxy.GetPropertyType();
            }
        }

		/// <summary>
		/// Three cases apply. With sub-properties, a wrapper of PropertyType is constructed once
		/// from the owner and the native value handle, then cached. A class type other than string
		/// without sub-properties is wrapped the same way, but only if it has a constructor of that
		/// shape. Everything else, including value types, returns the editor's current text, so a
		/// numeric property reads back as a string such as "10". component is not used; the owner
		/// comes from the constructor.
		/// </summary>
		public override object GetValue(object component)
		{
            System.Type PropertyType = fEditorProxy.GetPropertyType();

            if( fEditorProxy.HasSubProperties() )
            {
                    if( m_Instance != null )
                        return m_Instance;

                    if( PropertyType == null )
                        return "Unknown";

                    // The constructor sought takes an IVclContainer and an int; the owner fills
                    // the first argument and the native value handle the second.
                    System.Reflection.ConstructorInfo Constructor = PropertyType.GetConstructor( new System.Type[]{ typeof(IVclContainer), typeof(int) } );
                    if( Constructor == null )
                        return fEditorProxy.GetValueText();
                    m_Instance = Constructor.Invoke( new Object[]{ m_Owner, (int)fEditorProxy.GetVCLHandle() } );
                    return m_Instance;
            }
            else
            if( PropertyType != null )
            {
                if( ( PropertyType.IsClass ) && ( PropertyType != typeof( string ) ) )
                {
                    if( m_Instance != null )
                        return m_Instance;

                    if( PropertyType == null )
                        return "Unknown";

                    System.Reflection.ConstructorInfo Constructor = PropertyType.GetConstructor( new System.Type[]{ typeof(IVclContainer), typeof(int) } );

                    if( Constructor != null )
                    {
                        m_Instance = Constructor.Invoke( new Object[]{ m_Owner, (int)fEditorProxy.GetVCLHandle() } );
                        return m_Instance;
                    }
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
        /// Lookup order: an editor attached to this descriptor first, then the editor registered
        /// for the property's CLR type.
        /// </summary>
        public override object GetEditor(Type editorBaseType) 
        {
                object Result = TypeDescriptor.GetEditor( this, editorBaseType, true);
            if( Result != null )
                return Result;

            System.Type TypeResult = fEditorProxy.GetPropertyType();
            if( TypeResult != null )
            {
                object TypeEditor = TypeDescriptor.GetEditor( TypeResult, editorBaseType );
                return TypeEditor;
            }

            return TypeDescriptor.GetEditor( this, editorBaseType, true);
		}   

        /// <summary>
        /// A new converter over this descriptor's proxy is built on each access. Its ConvertFrom is
        /// where edited text reaches the native editor, since SetValue below does nothing.
        /// </summary>
        public override TypeConverter Converter 
        {
            get {
                return new Vcl.VCLDynamicSubPropertyTypeConverter( fEditorProxy );
                }    
        }

        /// <summary>
        /// Nested rows come from the proxy, with the cached wrapper from GetValue as their owner.
        /// Each nested level therefore builds its own descriptors over its own sub-editor handles.
        /// </summary>
        public override PropertyDescriptorCollection GetChildProperties(object instance, Attribute[] filter) 
        {
    		if( fEditorProxy.HasSubProperties() )
            {
                return fEditorProxy.GetProperties( fContext, GetValue(instance), filter);
            }
            else
            {
                return base.GetChildProperties(instance, filter);
            }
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
        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

	}

    /// <summary>
    /// Text converter bound to one sub-property's proxy. The conversion and property members below
    /// all read fEditorProxy, so they need an instance built with a proxy, as Converter does.
    /// </summary>
    public class VCLDynamicSubPropertyTypeConverter : TypeConverter 
    {
        private VclBasicPropertyEditorProxy fEditorProxy;

        public VCLDynamicSubPropertyTypeConverter()
        {
            fEditorProxy        = null;
        }

        public VCLDynamicSubPropertyTypeConverter( VclBasicPropertyEditorProxy		aEditorProxy )
        {   
            fEditorProxy        = aEditorProxy;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType) 
        {
            if( destinationType == typeof(string) )
                return true;

            return base.CanConvertTo(context, destinationType);
        } // CanConvertTo


        /// <summary>
        /// With sub-properties, the browsable children are joined into one line. Strings are
        /// quoted, sets go through BasicVclSetConverter, and value types other than Color use
        /// ToString; class-typed children and colors are left out. Example: children Caption "Ok"
        /// and Width 10 give "Ok", 10. Without sub-properties the editor text is used. If neither
        /// produces text, the CLR type name is returned.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType) 
        {
            if (destinationType == typeof(string)) 
            {
                if( fEditorProxy.HasSubProperties() )
                {
                    string ResultStr = null;
                    if( value != null )
                    {
                        foreach( PropertyDescriptor Item in GetProperties( context, value, new Attribute[0] ) )
                        {
                            if( Item.IsBrowsable )
                            {
                                if (Item.PropertyType == typeof(string)) 
                                {
                                    object ItemValue = Item.GetValue( value );
                                    string TempString;
                                    if( ItemValue == null )
                                        TempString = "";
                                    else
                                        TempString = ItemValue.ToString();
                                
                                    // The first item starts the string without a separator; each
                                    // later item is prefixed with a comma and a space.
                                    if( ResultStr == null )
                                        ResultStr = "\"" + TempString + "\"";
                                    else
                                        ResultStr = ResultStr + ", \"" + TempString + "\"";
                                }
                                else
                                if (Item.PropertyType.GetInterface(typeof(IVclSet).FullName) != null ) 
                                {
                                    string TempString = BasicVclSetConverter.ConvertSetToString( context, culture, Item.GetValue( value ) );
                                    if( ResultStr == null )
                                        ResultStr = TempString;
                                    else
                                        ResultStr = ResultStr + ", " + TempString;
                                }
                                else
                                if( ( Item.PropertyType.IsValueType ) && ( Item.PropertyType != typeof( System.Drawing.Color ) ) )
                                {
                                    object ItemValue = Item.GetValue( value );
                                    string TempString;
                                    if( ItemValue == null  )
                                        TempString = "";
                                    else
                                        TempString = ItemValue.ToString();

                                    if( ResultStr == null )
                                        ResultStr = TempString;
                                    else
                                        ResultStr = ResultStr + ", " + TempString;

                                }    

                            }    
                        }

                        if( ResultStr != null )
                            return  ResultStr;
                    }
                }
                else
                {
                    string ReturnValue = fEditorProxy.GetValueText();
                    if( ReturnValue != null )
                        return ReturnValue;
                }
          
                return fEditorProxy.GetPropertyType().ToString();
            }    
            return base.ConvertTo(context, culture, value, destinationType);
		}

        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType) 
        {
            if( sourceType == typeof(string) ) 
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Only a value whose runtime type is exactly string is handled; it is written to the
        /// native editor at once and returned unchanged. A null value throws here, because GetType
        /// is called on it.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) 
        {
            if (value.GetType() == typeof(string)) 
            {
                    fEditorProxy.SetValueText( (String)value );
                    return (string)value ;

            } 
            else 
                return base.ConvertFrom(context, culture, value);
		}

        /// <summary>
        /// Whether the grid can expand the row follows the native sub-properties flag.
        /// </summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context) 
        {
            return fEditorProxy.HasSubProperties();
		}

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) 
        {
            if( fEditorProxy.HasSubProperties() )
            {
                return fEditorProxy.GetProperties( context, value, attributes );
            }
            return base.GetProperties( context, value, attributes );
        }
    }
    
    /// <summary>
    /// Converter for top-level wrapper properties. It locates the native editor for the property
    /// being shown and prefers that editor's text and sub-properties. It falls back first to
    /// reflection over the value, then to the expandable-object defaults.
    /// </summary>
    public class VclPropertyConverter : ExpandableObjectConverter 
    {
        private VclBasicPropertyEditorProxy fEditorProxy;
        /// <summary>
        /// context.Instance must be an IVclContainer, since the cast throws for anything else. The
        /// editor is looked up by the descriptor's name, or "Unknown" when there is no descriptor.
        /// Each call with a context replaces the proxy; with a null context the field is cleared, so
        /// no proxy found by an earlier call is reused.
        /// </summary>
        private bool GetEditorProxy( ITypeDescriptorContext context )
        {
            if( context != null )
            {
                IVclContainer Instance = (IVclContainer)context.Instance;
                String PropertyName;
                if( context.PropertyDescriptor != null )
                    PropertyName = context.PropertyDescriptor.Name;
                else
                    PropertyName = "Unknown";
                    
                fEditorProxy = VclPropertyEditorProxy.GetEditor( Instance.Get_Own_Handle(), PropertyName );
            }   
            else
                fEditorProxy = null;
            return fEditorProxy != null;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType) 
        {
            if( ( destinationType == typeof(string) ) && ( GetEditorProxy( context ) ) )
                return true;

            return base.CanConvertTo(context, destinationType);
        } // CanConvertTo

        /// <summary>
        /// Editor text wins when available. Otherwise the public properties of value are joined the
        /// same way as in VCLDynamicSubPropertyTypeConverter.ConvertTo. If nothing is collected,
        /// the base conversion runs.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType) 
        {
            if (destinationType == typeof(string)) 
            {
                if( GetEditorProxy( context ) )
                {
                    string ReturnValue = fEditorProxy.GetValueText();
                    if( ReturnValue != null )
                        return ReturnValue;
                }

                string ResultStr = null;
                if( value != null )
                {
                    foreach( System.Reflection.PropertyInfo Item in value.GetType().GetProperties() )
                    {
                        // Only properties that carry BrowsableAttribute(true) count; a property
                        // without the attribute is skipped, and inherit is false, so attributes on
                        // overridden base members are not seen.
                        object[] Attributes = Item.GetCustomAttributes(typeof(System.ComponentModel.BrowsableAttribute), false);
                        if( ( Attributes != null ) && ( Attributes.Length > 0 ) && ( ( (System.ComponentModel.BrowsableAttribute)(Attributes[0]) ).Browsable ) )
                        {
                            if (Item.PropertyType == typeof(string)) 
                            {
                                object ItemValue = Item.GetValue( value, null );
                                string TempString;
                                if( ItemValue == null )
                                    TempString = "";
                                else
                                    TempString = ItemValue.ToString();
                            
                                if( ResultStr == null )
                                    ResultStr = "\"" + TempString + "\"";
                                else
                                    ResultStr = ResultStr + ", \"" + TempString + "\"";
                            }
                            else
                            if (Item.PropertyType.GetInterface(typeof(IVclSet).FullName) != null ) 
                            {
                                string TempString = BasicVclSetConverter.ConvertSetToString( context, culture, Item.GetValue( value, null ) );
                                if( ResultStr == null )
                                    ResultStr = TempString;
                                else
                                    ResultStr = ResultStr + ", " + TempString;
                            }
                            else
                            if( ( Item.PropertyType.IsValueType ) && ( Item.PropertyType != typeof( System.Drawing.Color ) ) )
                            {
                                object ItemValue = Item.GetValue( value, null );
                                string TempString;
                                if( ItemValue == null  )
                                    TempString = "";
                                else
                                    TempString = ItemValue.ToString();

                                if( ResultStr == null )
                                    ResultStr = TempString;
                                else
                                    ResultStr = ResultStr + ", " + TempString;

                            }    

                        }    
                    }

                    if( ResultStr != null )
                        return  ResultStr;
                }    
            }    

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Native sub-properties replace the reflected ones only when an editor is found and it
        /// reports them.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) 
        {
            if( GetEditorProxy( context ) && fEditorProxy.HasSubProperties() )
                return fEditorProxy.GetProperties(context, value, attributes);

            return base.GetProperties(context, value, attributes);
        }
    }


	/// <summary>
	/// Converts DateTime values to and from text in the property grid.
	/// </summary>
	public class VclTimeConverter : TypeConverter 
	{
        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType) 
        {
            if( destinationType == typeof(string) )
                return true;

            return base.CanConvertTo(context, destinationType);
        } // CanConvertTo


        /// <summary>
        /// value must be a DateTime. The text is the long time form in the current thread culture,
        /// not the culture argument, so the date part is dropped.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType) 
        {
            if (   destinationType == typeof(string) ) 
                return ((System.DateTime)value).ToLongTimeString();

            return base.ConvertTo(context, culture, value, destinationType);
		}

        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType) 
        {
            if( sourceType == typeof(string) ) 
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// TryParse uses the current culture. Text it cannot parse is rejected with a
        /// FormatException, so the value is kept.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) 
        {
            if( value is string )
            {
                DateTime Result;
                if( DateTime.TryParse( (string)(value), out Result ) )
                    return Result;
                    
                throw new FormatException( "The text is not a valid time." );
            }

            return base.ConvertFrom(context, culture, value);
		}


    }
}
