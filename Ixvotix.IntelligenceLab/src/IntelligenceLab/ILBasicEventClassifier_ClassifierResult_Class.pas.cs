/*
 * Wraps a native TILClassifierResult as a managed ClassifierResult. Its two read-only properties,
 * Results and ResultClass, call native getters through the wrapper's own handle, so every read
 * shows the native object's current state. The constructors only pass their container, property
 * name, handle or source object on to VclProperty. A second import class declares the native
 * getters and setters for AutoSize and Size on TILBasicClassifierTerminalLayer.
 */
using System;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.SignalLab;
using Ixvotix.IntelligenceLab;
namespace Ixvotix.IntelligenceLab
{
//------------------------------------------------------------------------------------
    [ToolboxItem(false)]
    [Description("Classifier results structure.")]
    public class ClassifierResult : VclProperty
    {
        /// <summary>
        /// Runs once, before the type is first used, and maps the native class name
        /// TILClassifierResult to this managed type's full name in the global map.
        /// </summary>
        static ClassifierResult()
        {
			TGlobalMap.RegisterVclName( "TILClassifierResult", "Ixvotix.IntelligenceLab.ClassifierResult" );

		}

		/// <summary>
		/// The body is empty, but calling this static method makes the runtime run the static
		/// constructor first, so the name registration above happens. The new modifier hides the
		/// base class member of the same name.
		/// </summary>
		new public static void ____ForceInit____() {}

        /// <summary>
        /// Hidden from the property grid and skipped by designer serialization, because the values
        /// only exist at run time and have no setter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Array of coefficients indicating the like hood for each class to be the result.")]
        public virtual Ixvotix.SignalLab.RealBuffer Results
        {
            get
            {
				// Each get builds a new RealBuffer around the pointer that the native getter
				// returns, so two reads give two distinct wrapper objects.
				return new Ixvotix.SignalLab.RealBuffer( Ixvotix.IntelligenceLab.LocalImports.ClassifierResult.ILBasicClassifier_o_TILClassifierResult_o_GetProperty_o_Results( Get_Own_Handle() ));
            }
        }
        [Description("Result class.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ResultClass
        {
            get
            {
				// Read straight from the native object on every access. Nothing is cached here, so
				// the value follows each new native result.
				return Ixvotix.IntelligenceLab.LocalImports.ClassifierResult.ILBasicClassifier_o_TILClassifierResult_o_GetProperty_o_ResultClass( Get_Own_Handle() );
            }
        }

        /// <summary>
        /// The parameterless constructor adds no steps of its own. Every overload below only
        /// forwards its arguments to the matching VclProperty constructor.
        /// </summary>
        public ClassifierResult()
        {
        }
        public ClassifierResult( IVclContainer container ) : base( container )
        {
        }
        public ClassifierResult( IVclContainer container, string property_name ) : base(container, property_name )
        {
        }
        public ClassifierResult( IVclContainer container, string property_name, ClassifierResult other ) : base( container, property_name, other )
        {
        }
        public ClassifierResult( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
        }
        public ClassifierResult( IVclContainer container, IntPtr handle, ClassifierResult other ) : base( container, handle, other )
        {
        }
        public ClassifierResult( IntPtr handle ) : base( handle )
        {
        }
    }
}
namespace Ixvotix.IntelligenceLab
{
namespace LocalImports
{
using Ixvotix.Imports;

/// <summary>
/// The native AutoSize and Size accessors of a terminal layer. Size marshals as a 32-bit integer
/// and AutoSize as a bool.
/// </summary>
class BasicClassifierTerminalLayer
{
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static bool ILBasicClassifier_o_TILBasicClassifierTerminalLayer_o_GetProperty_o_AutoSize( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILBasicClassifierTerminalLayer_o_SetProperty_o_AutoSize( IntPtr _Instance, bool _Value );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static System.Int32 ILBasicClassifier_o_TILBasicClassifierTerminalLayer_o_GetProperty_o_Size( IntPtr _Instance );
	[DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
	public extern static void ILBasicClassifier_o_TILBasicClassifierTerminalLayer_o_SetProperty_o_Size( IntPtr _Instance, System.Int32 _Value );
}
}
}
