/*
 * Adds a bevel style, defaulting to Lowered, on top of the bevel property class. Style is packed
 * ahead of the inherited enum values so the designer can save it. GetEnumsData puts Style at the
 * front of whatever the base returns. SetEnumsData reads Style from that same front slot and hands
 * the rest of the array to the base, so the two methods must keep the same order.
 */
namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Control border inner bevel properties class.")]
    public class ControlInnerBevel : Ixvotix.SignalLab.ControlBevel
    {
        /// <summary>
        /// Runs once for this type and records the native class name TULControlInnerBevel against
        /// this type's full name in Vcl.TGlobalMap.
        /// </summary>
        static ControlInnerBevel()
        {
            Vcl.TGlobalMap.RegisterVclName("TULControlInnerBevel", "Ixvotix.SignalLab.ControlInnerBevel");
        }
        
        /// <summary>
        /// Has no body, but calling it still makes the runtime run the static constructor above
        /// first, so the name registration is done before it is needed. The new modifier hides the
        /// base class's method of the same name.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }
        
        [System.ComponentModel.Description("Specifies the style of the bevel.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(Ixvotix.SignalLab.BevelStyle.Lowered)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override Ixvotix.SignalLab.BevelStyle Style
        {
            get
            {
                // Lowered is passed to the inherited getter as the fallback, matching the
                // DefaultValue attribute above.
                return __VCL_Getter_Style(Ixvotix.SignalLab.BevelStyle.Lowered);
            }
            set
            {
                // This class adds nothing to the setter; holding the value locally or writing it
                // to the native object is left to the base property.
                base.Style = value;
            }
        }

        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData
        {
            get
            {
                return base.InternalData;
            }
            set
            {
                __VCL_SetBinaryDataProperty(value);
            }
        }
        
        /// <summary>
        /// Builds the array as Style followed by the base values. For example, if the base returns
        /// {2, 5}, the result has length 3, with Style at index 0 and 2 and 5 copied to indexes 1
        /// and 2.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] LEnums = base.GetEnumsData();
            int LStartingIndex = 1;
            bool LIsDefault = true;
            if (LEnums != null)
                LStartingIndex += LEnums.Length;
           
            int[] LResult = new int[LStartingIndex];
            
            LResult[0] = (int)Style;
            if (Style != Ixvotix.SignalLab.BevelStyle.Lowered)
                LIsDefault = false;
            
            // With no base values, the one-element array is returned only when Style differs from
            // Lowered; otherwise null tells the caller there is nothing to save.
            if (LEnums == null)
            {
                if (LIsDefault)
                    return null;
                return LResult;
            }
            
            for(int i = 0; i < LEnums.Length; i++)
                LResult[i + 1] = LEnums[i];
            
            return LResult;
        }
        
        /// <summary>
        /// Reverses GetEnumsData: start_index points at this class's slot, so Style is read there
        /// and the base continues at start_index + 1.
        /// </summary>
        public override void SetEnumsData(int[] enums, int start_index)
        {
            // An array that ends before this slot leaves Style and every base value unchanged.
            if(start_index >= enums.Length)
                return;

            Style = (Ixvotix.SignalLab.BevelStyle)enums[start_index];

            base.SetEnumsData(enums, start_index + 1);
        }
        
        public ControlInnerBevel() : base()
        {
        }
        
        public ControlInnerBevel(Vcl.IVclContainer container) : base(container)
        {
        }

        public ControlInnerBevel(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }

        /// <summary>
        /// Copy constructor: other is passed up as a ControlBevel; this class adds no fields, so
        /// there is nothing more to copy here.
        /// </summary>
        public ControlInnerBevel(Vcl.IVclContainer container, string property_name, ControlInnerBevel other) : base(container, property_name, (ControlBevel)other)
        {
        }

        public ControlInnerBevel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        }
        
        public ControlInnerBevel(Vcl.IVclContainer container, System.IntPtr handle, ControlInnerBevel other) : base(container, handle, (ControlBevel)other)
        {
        }
        
        public ControlInnerBevel(System.IntPtr handle) : base(handle)
        {
        }
    }
}
