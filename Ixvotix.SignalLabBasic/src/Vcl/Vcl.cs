/*
 * Type converters that let the forms designer serialize VCL wrapper components as
 * InstanceDescriptor objects. The instance property converter only reports InstanceDescriptor as a
 * target and leaves the conversion itself to its base. The component converter builds the
 * descriptor for components that belong to a component collection. Every other case goes to the
 * base converter.
 */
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





    public class VclInstancePropertyConverter : VclPropertyConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

    }


    public class VCLCopmonentConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if(destinationType == typeof( InstanceDescriptor ) )
                return true;

            return base.CanConvertTo(context, destinationType);        
        }

        /// <summary>
        /// Components in a collection are described as a call to their (IComponent, Boolean)
        /// constructor with the root component and true, as ComponentElement provides.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if(destinationType == typeof( InstanceDescriptor ))
            {
                if(value is IVclComponent)
                {
                    IComponent root_comp;
                    bool belongs_to_collection = false;

                    // Value must implement IVclContainer as well as IVclComponent for this cast to
                    // succeed.
                    root_comp = ((IVclContainer)value).Get_RootComponent();

                    belongs_to_collection = ((IVclComponent)value).GetBelongsToComponentCollection();
                                    
                    if(belongs_to_collection)
                    {
                        System.Reflection.ConstructorInfo constructor = value.GetType().GetConstructor(new Type[]{typeof(IComponent), typeof(Boolean)});
                        if(constructor != null)
                        {
                            // Passing false marks the descriptor as incomplete, so the serializer
                            // also writes the component's properties after the constructor call.
                            return new InstanceDescriptor(constructor, new Object[]{root_comp, true}, false);
                        }
                    }

                }

               
            
            }

            // Reached when the value is not in a collection or has no matching constructor.
            return base.ConvertTo(context, culture, value, destinationType);        
        }
    }
    
}
