/*
 * Wraps native property getters from the AudioLab VCL package as managed classes that describe a
 * VST parameter's optional attributes: category, integer min/max, display index, float and integer
 * steps, list values and a default value. Each group pairs an internal LocalImports class of
 * DllImport declarations with a public class. The public class's read-only properties pass the
 * wrapper's own native handle to those imports and return the result. Numeric properties return
 * the marshaled Int32 or Single unchanged. String properties return an empty string on a zero
 * handle, and otherwise pass the returned pointer through
 * Vcl.Imports.VCL_GetStringFromInstance_Release. Each public class registers its VCL class name
 * with Vcl.TGlobalMap in its static constructor, and the empty ____ForceInit____ method lets
 * callers trigger that registration early.
 */
namespace Ixvotix.AudioLab
{
	#region TALVSTParameterCategory
	namespace LocalImports
	{
		/// <summary>
		/// Holds the P/Invoke declarations for the category getters. It sits in LocalImports so the
		/// public VSTParameterCategory below can share its name and reach it through the
		/// LocalImports prefix.
		/// </summary>
		internal class VSTParameterCategory
		{
			/// <summary>
			/// SetLastError=true makes the runtime keep the thread's last Win32 error after the
			/// call, so Marshal.GetLastWin32Error can read it. The Int32 result needs no custom
			/// marshaling.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterCategory_o_GetProperty_o_Index", SetLastError=true)]
			public static extern System.Int32 ALVSTHost_o_TALVSTParameterCategory_o_GetProperty_o_Index(
				System.IntPtr _Instance );
			/// <summary>
			/// Returns a raw pointer rather than a string; __VCL_Getter_Name turns it into managed
			/// text.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterCategory_o_GetProperty_o_Name", SetLastError=true)]
			public static extern System.IntPtr ALVSTHost_o_TALVSTParameterCategory_o_GetProperty_o_Name(
				System.IntPtr _Instance );
		}
	}
	/// <summary>
	/// ToolboxItem(false) keeps the class off the designer toolbox. The class declares no fields,
	/// so every constructor below only forwards its arguments to VSTOptionalParameter.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("VST parameter's category properties class.")]
	public class VSTParameterCategory : VSTOptionalParameter
	{
		/// <summary>
		/// The body is empty. Because the class declares a static constructor, calling any static
		/// member, this one included, runs that constructor first, which forces the VCL name
		/// registration before any instance exists. The new modifier hides the inherited member of
		/// the same name.
		/// </summary>
		public static new void ____ForceInit____() {
		}

		/// <summary>
		/// C# runs this once, before the first instance is created or a static member is used. It
		/// maps the native class name TALVSTParameterCategory to this managed type's full name in
		/// Vcl.TGlobalMap.
		/// </summary>
		static VSTParameterCategory() {
			Vcl.TGlobalMap.RegisterVclName("TALVSTParameterCategory", "Ixvotix.AudioLab.VSTParameterCategory");
		}

	/// <summary>
	/// Hidden serialization together with Browsable(false) keeps the designer from writing or
	/// showing this value. The value is fetched from the native object on each read.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the index of the parameter's category.")]
	public virtual int Index { 
		get { 
			// Nothing is cached here, so each read of Index is a fresh native call with the handle
			// from Get_Own_Handle.
			return LocalImports.VSTParameterCategory.ALVSTHost_o_TALVSTParameterCategory_o_GetProperty_o_Index(Get_Own_Handle() );
		} // Index
	} // function Index

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the name of the parameter's category.")]
	public virtual string Name { 

		// The work is done in __VCL_Getter_Name, which is protected and can therefore also be
		// called from subclasses.
		get { 

			return __VCL_Getter_Name();
			} // Name

	} // function Name
	/// <summary>
	/// Reads the handle once into a local so that the zero check and the native call use the same
	/// value. For example, with no native object behind the wrapper the handle is IntPtr.Zero, and
	/// the method returns "" without calling the native library. Otherwise the pointer from the
	/// Name import is handed to VCL_GetStringFromInstance_Release and its result is returned.
	/// </summary>
	protected string __VCL_Getter_Name() {
		System.IntPtr instance = Get_Own_Handle();

		if( instance == System.IntPtr.Zero )
			return "";
		else 

			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTParameterCategory.ALVSTHost_o_TALVSTParameterCategory_o_GetProperty_o_Name(instance)
					);
	} // __VCL_Getter_Name
		/// <summary>
		/// Parameterless constructor; like every constructor in this class it adds nothing beyond
		/// the base call.
		/// </summary>
		public  VSTParameterCategory() {
		} // VSTParameterCategory

		public  VSTParameterCategory(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTParameterCategory

		public  VSTParameterCategory(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTParameterCategory

		/// <summary>
		/// The other argument goes to the base together with the container and property name. This
		/// class has no fields of its own that would need copying.
		/// </summary>
		public  VSTParameterCategory(
			Vcl.IVclContainer container,
			string property_name,
			VSTParameterCategory other )
		: base(container, property_name, other) { 
		} // VSTParameterCategory

		public  VSTParameterCategory(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTParameterCategory

		public  VSTParameterCategory(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTParameterCategory other )
		: base(container, handle, other) { 
		} // VSTParameterCategory

		/// <summary>
		/// Wraps an existing native handle without a container.
		/// </summary>
		public  VSTParameterCategory( System.IntPtr handle ) : base(handle) {
		} // VSTParameterCategory
	} // class VSTParameterCategory
	#endregion TALVSTParameterCategory

	#region TALVSTParameterIntegerMinMax
	namespace LocalImports
	{
		/// <summary>
		/// Declarations for the integer bound getters; both take the native instance pointer and
		/// return a plain Int32.
		/// </summary>
		internal class VSTParameterIntegerMinMax
		{
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterIntegerMinMax_o_GetProperty_o_Max", SetLastError=true)]
			public static extern System.Int32 ALVSTHost_o_TALVSTParameterIntegerMinMax_o_GetProperty_o_Max(
				System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterIntegerMinMax_o_GetProperty_o_Min", SetLastError=true)]
			public static extern System.Int32 ALVSTHost_o_TALVSTParameterIntegerMinMax_o_GetProperty_o_Min(
				System.IntPtr _Instance );
		}
	}
	/// <summary>
	/// Exposes an integer parameter's bounds as two separate read-only properties. Each read is its
	/// own native call, so Min and Max are not fetched together as one pair.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("VST parameter Min/Max value properties class.")]
	public class VSTParameterIntegerMinMax : VSTOptionalParameter
	{
		/// <summary>
		/// Empty; calling it runs the static constructor below if that has not run yet.
		/// </summary>
		public static new void ____ForceInit____() {
		}

		static VSTParameterIntegerMinMax() {
			// Registers TALVSTParameterIntegerMinMax so the VCL name resolves to this managed
			// type.
			Vcl.TGlobalMap.RegisterVclName("TALVSTParameterIntegerMinMax", "Ixvotix.AudioLab.VSTParameterIntegerMinMax");
		}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the Max value of the parameter.")]
	public virtual int Max { 
		get { 
			// For a parameter whose native range is 0 to 127, Max returns 127 and Min returns 0.
			// Nothing in this class compares the two values.
			return LocalImports.VSTParameterIntegerMinMax.ALVSTHost_o_TALVSTParameterIntegerMinMax_o_GetProperty_o_Max(Get_Own_Handle() );
		} // Max
	} // function Max

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the Min value of the parameter.")]
	public virtual int Min { 
		get { 
			// Same direct forwarding as Max, using the Min entry point.
			return LocalImports.VSTParameterIntegerMinMax.ALVSTHost_o_TALVSTParameterIntegerMinMax_o_GetProperty_o_Min(Get_Own_Handle() );
		} // Min
	} // function Min

		public  VSTParameterIntegerMinMax() {
		} // VSTParameterIntegerMinMax

		public  VSTParameterIntegerMinMax(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTParameterIntegerMinMax

		public  VSTParameterIntegerMinMax(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTParameterIntegerMinMax

		/// <summary>
		/// Forwards the container, property name and other instance to VSTOptionalParameter
		/// unchanged.
		/// </summary>
		public  VSTParameterIntegerMinMax(
			Vcl.IVclContainer container,
			string property_name,
			VSTParameterIntegerMinMax other )
		: base(container, property_name, other) { 
		} // VSTParameterIntegerMinMax

		public  VSTParameterIntegerMinMax(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTParameterIntegerMinMax

		public  VSTParameterIntegerMinMax(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTParameterIntegerMinMax other )
		: base(container, handle, other) { 
		} // VSTParameterIntegerMinMax

		/// <summary>
		/// Wraps an existing native handle without a container.
		/// </summary>
		public  VSTParameterIntegerMinMax( System.IntPtr handle ) : base(handle) {
		} // VSTParameterIntegerMinMax
	} // class VSTParameterIntegerMinMax
	#endregion TALVSTParameterIntegerMinMax

	#region TALVSTParameterDisplay
	namespace LocalImports
	{
		/// <summary>
		/// Holds the single import for the display index getter.
		/// </summary>
		internal class VSTParameterDisplay
		{
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterDisplay_o_GetProperty_o_Index", SetLastError=true)]
			public static extern System.Int32 ALVSTHost_o_TALVSTParameterDisplay_o_GetProperty_o_Index(
				System.IntPtr _Instance );
		}
	}
	/// <summary>
	/// Carries only a display index. Unlike VSTParameterCategory it has no string property, so no
	/// zero-handle branch appears in this class.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("VST parameter display properties class.")]
	public class VSTParameterDisplay : VSTOptionalParameter
	{
		public static new void ____ForceInit____() {
		}

		static VSTParameterDisplay() {
			// Registers TALVSTParameterDisplay under this managed type's full name.
			Vcl.TGlobalMap.RegisterVclName("TALVSTParameterDisplay", "Ixvotix.AudioLab.VSTParameterDisplay");
		}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the display index of the parameter.")]
	public virtual int Index { 
		get { 
			// Returns the Int32 from the native getter as is; each read is a new call.
			return LocalImports.VSTParameterDisplay.ALVSTHost_o_TALVSTParameterDisplay_o_GetProperty_o_Index(Get_Own_Handle() );
		} // Index
	} // function Index

		public  VSTParameterDisplay() {
		} // VSTParameterDisplay

		public  VSTParameterDisplay(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTParameterDisplay

		public  VSTParameterDisplay(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTParameterDisplay

		public  VSTParameterDisplay(
			Vcl.IVclContainer container,
			string property_name,
			VSTParameterDisplay other )
		: base(container, property_name, other) { 
		} // VSTParameterDisplay

		public  VSTParameterDisplay(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTParameterDisplay

		public  VSTParameterDisplay(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTParameterDisplay other )
		: base(container, handle, other) { 
		} // VSTParameterDisplay

		public  VSTParameterDisplay( System.IntPtr handle ) : base(handle) {
		} // VSTParameterDisplay
	} // class VSTParameterDisplay
	#endregion TALVSTParameterDisplay

	#region TALVSTParameterFloatStep
	namespace LocalImports
	{
		/// <summary>
		/// The three step getters all return Single, which marshals as a 32-bit float with no
		/// conversion.
		/// </summary>
		internal class VSTParameterFloatStep
		{
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_LargeStep", SetLastError=true)]
			public static extern System.Single ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_LargeStep(
				System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_SmallStep", SetLastError=true)]
			public static extern System.Single ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_SmallStep(
				System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_Step", SetLastError=true)]
			public static extern System.Single ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_Step(
				System.IntPtr _Instance );
		}
	}
	/// <summary>
	/// The float counterpart of VSTParameterIntegerStep, with SmallStep added. The three values
	/// come from three separate native calls.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("VST parameter float value step properties class.")]
	public class VSTParameterFloatStep : VSTOptionalParameter
	{
		public static new void ____ForceInit____() {
		}

		static VSTParameterFloatStep() {
			// Registers TALVSTParameterFloatStep under this managed type's full name.
			Vcl.TGlobalMap.RegisterVclName("TALVSTParameterFloatStep", "Ixvotix.AudioLab.VSTParameterFloatStep");
		}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the large float step.")]
	public virtual float LargeStep { 
		get { 
			// Forwards the handle to the LargeStep entry point and returns the float it gives.
			return LocalImports.VSTParameterFloatStep.ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_LargeStep(Get_Own_Handle() );
		} // LargeStep
	} // function LargeStep

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the small float step.")]
	public virtual float SmallStep { 
		get { 
			// Same pattern, using the SmallStep entry point.
			return LocalImports.VSTParameterFloatStep.ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_SmallStep(Get_Own_Handle() );
		} // SmallStep
	} // function SmallStep

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the float step.")]
	public virtual float Step { 
		get { 
			// Same pattern, using the Step entry point.
			return LocalImports.VSTParameterFloatStep.ALVSTHost_o_TALVSTParameterFloatStep_o_GetProperty_o_Step(Get_Own_Handle() );
		} // Step
	} // function Step

		public  VSTParameterFloatStep() {
		} // VSTParameterFloatStep

		public  VSTParameterFloatStep(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTParameterFloatStep

		public  VSTParameterFloatStep(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTParameterFloatStep

		public  VSTParameterFloatStep(
			Vcl.IVclContainer container,
			string property_name,
			VSTParameterFloatStep other )
		: base(container, property_name, other) { 
		} // VSTParameterFloatStep

		public  VSTParameterFloatStep(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTParameterFloatStep

		public  VSTParameterFloatStep(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTParameterFloatStep other )
		: base(container, handle, other) { 
		} // VSTParameterFloatStep

		public  VSTParameterFloatStep( System.IntPtr handle ) : base(handle) {
		} // VSTParameterFloatStep
	} // class VSTParameterFloatStep
	#endregion TALVSTParameterFloatStep

	#region TALVSTParameterIntegerStep
	namespace LocalImports
	{
		/// <summary>
		/// Integer step getters; this group has no SmallStep import.
		/// </summary>
		internal class VSTParameterIntegerStep
		{
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterIntegerStep_o_GetProperty_o_LargeStep", SetLastError=true)]
			public static extern System.Int32 ALVSTHost_o_TALVSTParameterIntegerStep_o_GetProperty_o_LargeStep(
				System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterIntegerStep_o_GetProperty_o_Step", SetLastError=true)]
			public static extern System.Int32 ALVSTHost_o_TALVSTParameterIntegerStep_o_GetProperty_o_Step(
				System.IntPtr _Instance );
		}
	}
	/// <summary>
	/// Exposes Step and LargeStep as Int32 values read through the imports above; the class adds no
	/// state of its own.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("VST parameter integer value step properties class.")]
	public class VSTParameterIntegerStep : VSTOptionalParameter
	{
		public static new void ____ForceInit____() {
		}

		static VSTParameterIntegerStep() {
			// Registers TALVSTParameterIntegerStep under this managed type's full name.
			Vcl.TGlobalMap.RegisterVclName("TALVSTParameterIntegerStep", "Ixvotix.AudioLab.VSTParameterIntegerStep");
		}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the large integer step.")]
	public virtual int LargeStep { 
		get { 
			// Returns the native Int32 unchanged, with no check on the handle's value.
			return LocalImports.VSTParameterIntegerStep.ALVSTHost_o_TALVSTParameterIntegerStep_o_GetProperty_o_LargeStep(Get_Own_Handle() );
		} // LargeStep
	} // function LargeStep

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the integer step.")]
	public virtual int Step { 
		get { 
			// Same direct forwarding as LargeStep, using the Step entry point.
			return LocalImports.VSTParameterIntegerStep.ALVSTHost_o_TALVSTParameterIntegerStep_o_GetProperty_o_Step(Get_Own_Handle() );
		} // Step
	} // function Step

		public  VSTParameterIntegerStep() {
		} // VSTParameterIntegerStep

		public  VSTParameterIntegerStep(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTParameterIntegerStep

		public  VSTParameterIntegerStep(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTParameterIntegerStep

		public  VSTParameterIntegerStep(
			Vcl.IVclContainer container,
			string property_name,
			VSTParameterIntegerStep other )
		: base(container, property_name, other) { 
		} // VSTParameterIntegerStep

		public  VSTParameterIntegerStep(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTParameterIntegerStep

		public  VSTParameterIntegerStep(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTParameterIntegerStep other )
		: base(container, handle, other) { 
		} // VSTParameterIntegerStep

		public  VSTParameterIntegerStep( System.IntPtr handle ) : base(handle) {
		} // VSTParameterIntegerStep
	} // class VSTParameterIntegerStep
	#endregion TALVSTParameterIntegerStep

	#region TALVSTParameterValues
	namespace LocalImports
	{
		/// <summary>
		/// Both imports return pointers to native strings rather than numbers, so the matching
		/// public getters convert them.
		/// </summary>
		internal class VSTParameterValue
		{
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterValue_o_GetProperty_o_Value", SetLastError=true)]
			public static extern System.IntPtr ALVSTHost_o_TALVSTParameterValue_o_GetProperty_o_Value(
				System.IntPtr _Instance );
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterValue_o_GetProperty_o_Name", SetLastError=true)]
			public static extern System.IntPtr ALVSTHost_o_TALVSTParameterValue_o_GetProperty_o_Name(
				System.IntPtr _Instance );
		}
	}
	/// <summary>
	/// Derives from Vcl.VclProperty rather than VSTOptionalParameter. It serves as the element type
	/// of the VSTParameterValues list below.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("VST parameter list value properties class.")]
	public class VSTParameterValue : Vcl.VclProperty
	{
		public static new void ____ForceInit____() {
		}

		static VSTParameterValue() {
			// Registers TALVSTParameterValue under this managed type's full name.
			Vcl.TGlobalMap.RegisterVclName("TALVSTParameterValue", "Ixvotix.AudioLab.VSTParameterValue");
		}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the value of the parameter value.")]
	public virtual string Value { 

		get { 

			// Delegates to the protected helper, which holds the zero-handle check.
			return __VCL_Getter_Value();
			} // Value

	} // function Value
	/// <summary>
	/// Follows the same pattern as the category name getter: a zero handle gives "", otherwise
	/// VCL_GetStringFromInstance_Release converts the native Value pointer. The value comes back as
	/// text, so a caller that needs a number has to parse it.
	/// </summary>
	protected string __VCL_Getter_Value() {
		System.IntPtr instance = Get_Own_Handle();

		if( instance == System.IntPtr.Zero )
			return "";
		else 

			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTParameterValue.ALVSTHost_o_TALVSTParameterValue_o_GetProperty_o_Value(instance)
					);
	} // __VCL_Getter_Value

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the display name of the parameter value.")]
	public virtual string Name { 

		get { 

			return __VCL_Getter_Name();
			} // Name

	} // function Name
	/// <summary>
	/// The same flow as __VCL_Getter_Value but using the Name import. The zero-handle branch yields
	/// "" rather than null.
	/// </summary>
	protected string __VCL_Getter_Name() {
		System.IntPtr instance = Get_Own_Handle();

		if( instance == System.IntPtr.Zero )
			return "";
		else 

			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTParameterValue.ALVSTHost_o_TALVSTParameterValue_o_GetProperty_o_Name(instance)
					);
	} // __VCL_Getter_Name
		public  VSTParameterValue() {
		} // VSTParameterValue

		public  VSTParameterValue(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTParameterValue

		public  VSTParameterValue(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTParameterValue

		public  VSTParameterValue(
			Vcl.IVclContainer container,
			string property_name,
			VSTParameterValue other )
		: base(container, property_name, other) { 
		} // VSTParameterValue

		public  VSTParameterValue(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTParameterValue

		public  VSTParameterValue(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTParameterValue other )
		: base(container, handle, other) { 
		} // VSTParameterValue

		/// <summary>
		/// Wraps an existing native handle without a container.
		/// </summary>
		public  VSTParameterValue( System.IntPtr handle ) : base(handle) {
		} // VSTParameterValue
	} // class VSTParameterValue

	/// <summary>
	/// A typed list with VSTHost as the owner type and VSTParameterValue as the element type, built
	/// on Vcl.VclGenericOwnedReadOnlyObjectListProperty. It declares no members beyond its
	/// constructors, so all list behavior comes from that base.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("VST parameter available values list class.")]
	public class VSTParameterValues : Vcl.VclGenericOwnedReadOnlyObjectListProperty<VSTHost, VSTParameterValue>
	{
		public static new void ____ForceInit____() {
		}

		static VSTParameterValues() {
			// Registers TALVSTParameterValues under this managed type's full name.
			Vcl.TGlobalMap.RegisterVclName("TALVSTParameterValues", "Ixvotix.AudioLab.VSTParameterValues");
		}

		public  VSTParameterValues() {
		} // VSTParameterValues

		public  VSTParameterValues(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTParameterValues

		public  VSTParameterValues(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTParameterValues

		public  VSTParameterValues(
			Vcl.IVclContainer container,
			string property_name,
			VSTParameterValues other )
		: base(container, property_name, other) { 
		} // VSTParameterValues

		public  VSTParameterValues(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTParameterValues

		public  VSTParameterValues(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTParameterValues other )
		: base(container, handle, other) { 
		} // VSTParameterValues

		/// <summary>
		/// Wraps an existing native list handle without a container.
		/// </summary>
		public  VSTParameterValues( System.IntPtr handle ) : base(handle) {
		} // VSTParameterValues
	} // class VSTParameterValues

	#endregion TALVSTParameterValues

	#region TALVSTOptionalParameterItem
	/// <summary>
	/// Adds no properties to VSTOptionalParameter. VSTParameterDefaultValue below derives from it
	/// instead of deriving from VSTOptionalParameter directly.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("Base class for optional VST parameters.")]
	public class VSTOptionalParameterItem : VSTOptionalParameter
	{
		public static new void ____ForceInit____() {
		}

		static VSTOptionalParameterItem() {
			// Registers TALVSTOptionalParameterItem under this managed type's full name.
			Vcl.TGlobalMap.RegisterVclName("TALVSTOptionalParameterItem", "Ixvotix.AudioLab.VSTOptionalParameterItem");
		}

		public  VSTOptionalParameterItem() {
		} // VSTOptionalParameterItem

		public  VSTOptionalParameterItem(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTOptionalParameterItem

		public  VSTOptionalParameterItem(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTOptionalParameterItem

		public  VSTOptionalParameterItem(
			Vcl.IVclContainer container,
			string property_name,
			VSTOptionalParameterItem other )
		: base(container, property_name, other) { 
		} // VSTOptionalParameterItem

		public  VSTOptionalParameterItem(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTOptionalParameterItem

		public  VSTOptionalParameterItem(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTOptionalParameterItem other )
		: base(container, handle, other) { 
		} // VSTOptionalParameterItem

		public  VSTOptionalParameterItem( System.IntPtr handle ) : base(handle) {
		} // VSTOptionalParameterItem
	} // class VSTOptionalParameterItem
	#endregion TALVSTOptionalParameterItem

	#region TALVSTParameterDefaultValue
	namespace LocalImports
	{
		/// <summary>
		/// Holds the single import for the default value, returned as a Single.
		/// </summary>
		internal class VSTParameterDefaultValue
		{
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALVSTHost_o_TALVSTParameterDefaultValue_o_GetProperty_o_Value", SetLastError=true)]
			public static extern System.Single ALVSTHost_o_TALVSTParameterDefaultValue_o_GetProperty_o_Value(
				System.IntPtr _Instance );
		}
	}
	/// <summary>
	/// Exposes one float, the parameter's default value, read through the import above on every
	/// access.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("VST parameter default value properties class.")]
	public class VSTParameterDefaultValue : VSTOptionalParameterItem
	{
		public static new void ____ForceInit____() {
		}

		static VSTParameterDefaultValue() {
			// Registers TALVSTParameterDefaultValue under this managed type's full name.
			Vcl.TGlobalMap.RegisterVclName("TALVSTParameterDefaultValue", "Ixvotix.AudioLab.VSTParameterDefaultValue");
		}

	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.Description("Returns the default value of the parameter.")]
	public virtual float Value { 
		get { 
			// Returns the native float unchanged. For example, a native default of 0.5 reads back
			// as 0.5f, with no scaling applied here.
			return LocalImports.VSTParameterDefaultValue.ALVSTHost_o_TALVSTParameterDefaultValue_o_GetProperty_o_Value(Get_Own_Handle() );
		} // Value
	} // function Value

		public  VSTParameterDefaultValue() {
		} // VSTParameterDefaultValue

		public  VSTParameterDefaultValue(
			Vcl.IVclContainer container )
		: base(container) { 
		} // VSTParameterDefaultValue

		public  VSTParameterDefaultValue(
			Vcl.IVclContainer container,
			string property_name )
		: base(container, property_name) { 
		} // VSTParameterDefaultValue

		public  VSTParameterDefaultValue(
			Vcl.IVclContainer container,
			string property_name,
			VSTParameterDefaultValue other )
		: base(container, property_name, other) { 
		} // VSTParameterDefaultValue

		public  VSTParameterDefaultValue(
			Vcl.IVclContainer container,
			System.IntPtr handle )
		: base(container, handle) { 
		} // VSTParameterDefaultValue

		public  VSTParameterDefaultValue(
			Vcl.IVclContainer container,
			System.IntPtr handle,
			VSTParameterDefaultValue other )
		: base(container, handle, other) { 
		} // VSTParameterDefaultValue

		/// <summary>
		/// Wraps an existing native handle without a container.
		/// </summary>
		public  VSTParameterDefaultValue( System.IntPtr handle ) : base(handle) {
		} // VSTParameterDefaultValue
	} // class VSTParameterDefaultValue
	#endregion TALVSTParameterDefaultValue
} // Ixvotix.AudioLab
