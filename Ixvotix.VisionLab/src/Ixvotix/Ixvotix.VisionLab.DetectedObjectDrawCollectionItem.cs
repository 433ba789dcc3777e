/*
 * Describes how one detected object is drawn: a pen, brush and optional label for the outline,
 * plus Visible and Shape flags. Visible and Shape live on a native item reached through
 * Get_Own_Handle. While there is no handle, or while the item is in storage mode, their values are
 * kept in a private temporary storage object instead, and VCL_PopulateFromStorage copies them to
 * the native item once a handle exists and then drops the storage. Pen, Brush and ObjectLabel are
 * child wrappers created by _VCL_InitMembers on every constructor path, rebuilt by their setters
 * and by VCLUpdate, and disposed in __INT_Disposed. Shape also travels in the integer array
 * produced by GetEnumsData and consumed by SetEnumsData.
 */
using System.ComponentModel;
using Vcl;
using OpenWire;
using Ixvotix.SignalLab;
using System.Drawing;
using System.Runtime.InteropServices;


namespace Ixvotix
{
namespace VisionLab
{
	[ToolboxItem( false )]
	[Description("Specifies how the shape of Detected Haar objects will be drawn.")]
	public class
	DetectedObjectDrawCollectionItem : Ixvotix.SignalLab.NamedCollectionItem
	{
		/// <summary>
		/// Null means Visible and Shape go straight to the native item; non-null means they are
		/// read from and written to this object.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static DetectedObjectDrawCollectionItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDetectedObjectDrawCollectionItem", "Ixvotix.VisionLab.DetectedObjectDrawCollectionItem" );
		}

		public static void ____ForceInit____()
		{ 
		}
		
		/// <summary>
		/// Reports storage mode purely by whether the temporary storage exists.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Switches the item into storage mode; an existing storage is kept as it is.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ aStorage = new __T_VCL_TMP_STORAGE__();
				
				// With a handle, the current native values are snapshotted; without one the
				// storage starts empty. The reads happen before the field is set, so the getters
				// still reach the native item rather than the empty storage.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					aStorage.Visible.Set( Visible );
					aStorage.Shape.Set( Shape );
				}
				
				__VCL_TMP_Storage__ = aStorage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		/// <summary>
		/// Writes buffered values to the native item and leaves storage mode; without a handle or
		/// without storage, only the base call runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr aHandle = Get_Own_Handle();
			
			if( ( aHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ aStorage = __VCL_TMP_Storage__;
				
				// The field is cleared before the assignments below, because the setters would
				// otherwise write into storage again instead of the native item.
				__VCL_TMP_Storage__ = null;
				
				// Only values that were actually set are written, so unset ones keep their native
				// values.
				if( aStorage.Visible.IsAssigned() )
				{
					Visible = aStorage.Visible.Get();
				}
				if( aStorage.Shape.IsAssigned() )
				{
					Shape = aStorage.Shape.Get();
				}
				
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// Child wrapper for the outline pen, created on every constructor path through
		/// _VCL_InitMembers.
		/// </summary>
		Vcl.VclPen __m_VCL_Pen;
		/// <summary>Specifies the pen to be used to draw the shape around the detected object.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the pen to be used to draw the shape around the detected object.")]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual Vcl.VclPen Pen
		{
			get
			{
				return __m_VCL_Pen;
			}
			
			set
			{
				// The previous pen is kept aside, detached as a child, and disposed only after the
				// new pen has been built from value, so assigning the current pen to itself still
				// copies from a live object.
				System.IDisposable aPrevious = __m_VCL_Pen;
				Remove_VCL_Child( __m_VCL_Pen );
				__m_VCL_Pen = new Vcl.VclPen( this, "Pen", value );
				Vcl.VclProperty.DisposeElement( ref aPrevious );
			}
		}

		Vcl.VclBrush __m_VCL_Brush;
		/// <summary>Specifies the brush to be used to draw the shape around the detected object.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the brush to be used to draw the shape around the detected object.")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual Vcl.VclBrush Brush
		{
			get
			{
				return __m_VCL_Brush;
			}
			
			set
			{
				System.IDisposable aPrevious = __m_VCL_Brush;
				Remove_VCL_Child( __m_VCL_Brush );
				__m_VCL_Brush = new Vcl.VclBrush( this, "Brush", value );
				Vcl.VclProperty.DisposeElement( ref aPrevious );
			}
		}

		/// <summary>
		/// Uses the same replace-then-dispose order as Pen and Brush.
		/// </summary>
		Ixvotix.SignalLab.OptionalLabel __m_VCL_ObjectLabel;
		/// <summary>Specifies the label to be drawn next to the detected object.</summary>
		[Browsable(true)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[Description("Specifies the label to be drawn next to the detected object.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Ixvotix.SignalLab.OptionalLabel ObjectLabel
		{
			get
			{
				return __m_VCL_ObjectLabel;
			}
			
			set
			{
				System.IDisposable aPrevious = __m_VCL_ObjectLabel;
				Remove_VCL_Child( __m_VCL_ObjectLabel );
				__m_VCL_ObjectLabel = new Ixvotix.SignalLab.OptionalLabel( this, "ObjectLabel", value );
				Vcl.VclProperty.DisposeElement( ref aPrevious );
			}
		}

		/// <summary>Specifies if the detected item will be drawn.</summary>
		[Browsable(true)]
		[Description("Specifies if the detected item will be drawn.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue( true )]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual bool Visible
		{
			get
			{
				return __VCL_Getter_Visible( true );
			}
			set
			{
				// Without a handle, the first write creates the storage, so the value is buffered
				// rather than lost.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				// Whenever storage exists the value is only recorded, even if a handle is present;
				// VCL_PopulateFromStorage applies it later.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Visible.Set( value );
					return;
				}
				
				Ixvotix.VisionLab.LocalImports.DetectedObjectDrawCollectionItem.VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Resolves in order: storage first, then the native item, and the given default only when
		/// there is neither; Visible passes true.
		/// </summary>
		protected bool  __VCL_Getter_Visible( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Visible.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.VisionLab.LocalImports.DetectedObjectDrawCollectionItem.VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Visible( Get_Own_Handle() );
			}
			else
				return _default_value_;
		}

		/// <summary>Specifies the shape to be used to draw around the detected object.</summary>
		[DefaultValue( ObjectDrawShape.Rectangle )]
		[Browsable(true)]
		[Description("Specifies the shape to be used to draw around the detected object.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual ObjectDrawShape Shape
		{
			get
			{
				return __VCL_Getter_Shape( ObjectDrawShape.Rectangle );
			}
			set
			{
				// Follows the same buffering rules as Visible.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Shape.Set( value );
					return;
				}
				
				Ixvotix.VisionLab.LocalImports.DetectedObjectDrawCollectionItem.VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Shape( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Resolves in the same order as __VCL_Getter_Visible; Shape passes
		/// ObjectDrawShape.Rectangle as the default.
		/// </summary>
		protected Ixvotix.VisionLab.ObjectDrawShape  __VCL_Getter_Shape( Ixvotix.VisionLab.ObjectDrawShape _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Shape.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.VisionLab.LocalImports.DetectedObjectDrawCollectionItem.VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Shape( Get_Own_Handle() );
			}
			else
				return _default_value_;
		}
		
		/// <summary>
		/// Not browsable but still serialised; writes go through __VCL_SetBinaryDataProperty.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue( null )]
		[Browsable(false)]
		
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			
			set
			{
				 __VCL_SetBinaryDataProperty( value );
			}
		}
		
		/// <summary>
		/// Each VclTmpStorage field tracks whether it was assigned, which VCL_PopulateFromStorage
		/// and _VCL_InitMembers check before copying.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool>	Visible;
			public Vcl.VclTmpStorage<Ixvotix.VisionLab.ObjectDrawShape>	Shape;
		}
		
		/// <summary>
		/// Prepends Shape to the base class's enum array. Example: if the base returns {2, 5},
		/// aLength is 3 and the result is {Shape, 2, 5}; if the base returns null, the result is
		/// {Shape}, or null when Shape casts to 0.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] aData = base.GetEnumsData();
			
			int aLength = 1;
			
			if( aData != null )
				aLength += aData.Length;
			
			int[] aResult = new int[ aLength ];
			
			bool aAllDefaults  = true;
			
			aResult[ 0 ] = (int)( Shape );
			// aAllDefaults matters only when the base returned null; with base data the array is
			// always returned.
			if( (int)( Shape ) != 0 )
				aAllDefaults = false;
			
			if( aData == null )
			{
				if( aAllDefaults )
					return null;
			}
			else
			
			for( int i = 0; i < aData.Length; ++i )
				aResult[ i + 1 ] = aData[ i ];
			
			return aResult;
		}

		/// <summary>
		/// Reads the layout GetEnumsData writes: Shape comes first, and the base continues one slot
		/// later. For {s, 2, 5} with start_index 0, Shape becomes s and the base reads from index
		/// 1.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			// At or past the end of the array nothing is set, and the base is not called either.
			if( start_index >= enums.Length )
				return;
			
			// The Shape setter's buffering rules apply, so without a handle the value lands in
			// temporary storage.
			Shape = (Ixvotix.VisionLab.ObjectDrawShape)( enums[ start_index ] );
			
			base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Drops this item's storage and asks each child wrapper to drop its own before calling the
		/// base.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			
			// Relies on all three children existing, which every constructor path sets up through
			// _VCL_InitMembers.
			__m_VCL_Pen.VCL_DestroyIntStorge();
			__m_VCL_Brush.VCL_DestroyIntStorge();
			__m_VCL_ObjectLabel.VCL_DestroyIntStorge();
			
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Runs from every constructor: it decides storage mode from the container and builds the
		/// three child wrappers, copying them and the Visible and Shape values from other when one
		/// is given.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, DetectedObjectDrawCollectionItem other )
		{
			// An item created under a container that is itself in storage mode starts in storage
			// mode too.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
			
			if( other != null )
			{
				__m_VCL_Pen = new Vcl.VclPen( this, "Pen", other.Pen );
				__m_VCL_Brush = new Vcl.VclBrush( this, "Brush", other.Brush );
				__m_VCL_ObjectLabel = new Ixvotix.SignalLab.OptionalLabel( this, "ObjectLabel", other.ObjectLabel );
				
				// From a source that is buffering, only its assigned values are copied; otherwise,
				// if the source has storage or a handle, its current property values are read and
				// copied.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
					{
						Visible = other.__VCL_TMP_Storage__.Visible.Get();
					}
					
					if( other.__VCL_TMP_Storage__.Shape.IsAssigned() )
					{
						Shape = other.__VCL_TMP_Storage__.Shape.Get();
					}
					
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					// The copies go through the setters, so they are buffered or sent to the
					// native item according to this item's own state.
					Visible = other.Visible;
					Shape = other.Shape;
				}
				
			}
			else
			{
				// Without a source, the children start with their own defaults.
				__m_VCL_Pen = new Vcl.VclPen( this, "Pen" );
				__m_VCL_Brush = new Vcl.VclBrush( this, "Brush" );
				__m_VCL_ObjectLabel = new Ixvotix.SignalLab.OptionalLabel( this, "ObjectLabel" );
			} 
		}

		public DetectedObjectDrawCollectionItem() :  
			base()
		{
			// The storage is created before the members, so an item built with neither container
			// nor handle buffers its values from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
			_VCL_InitMembers( null, null );
		}
		
		public DetectedObjectDrawCollectionItem( Vcl.IVclContainer container ) : 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DetectedObjectDrawCollectionItem( Vcl.IVclContainer container, string property_name ) : 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public DetectedObjectDrawCollectionItem( Vcl.IVclContainer container, string property_name, DetectedObjectDrawCollectionItem other ) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public DetectedObjectDrawCollectionItem( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public DetectedObjectDrawCollectionItem( Vcl.IVclContainer container, System.IntPtr handle, DetectedObjectDrawCollectionItem other ) : 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public DetectedObjectDrawCollectionItem( System.IntPtr handle ) : 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		~DetectedObjectDrawCollectionItem()
		{
			// Finalizer path: calls Dispose with false.
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The three children are disposed whatever the disposing flag, before the base
			// cleanup.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Pen );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Brush );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ObjectLabel );
			
			base.__INT_Disposed( disposing );
		}
		
		/// <summary>
		/// After the base update, each child wrapper is rebuilt without a source value; each old
		/// one is detached and disposed only after its replacement exists.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			
			System.IDisposable aPrevious = __m_VCL_Pen;
			Remove_VCL_Child( __m_VCL_Pen );
			__m_VCL_Pen = new Vcl.VclPen( this, "Pen" );
			Vcl.VclProperty.DisposeElement( ref aPrevious );
			System.IDisposable aPrevious1 = __m_VCL_Brush;
			Remove_VCL_Child( __m_VCL_Brush );
			__m_VCL_Brush = new Vcl.VclBrush( this, "Brush" );
			Vcl.VclProperty.DisposeElement( ref aPrevious1 );
			System.IDisposable aPrevious2 = __m_VCL_ObjectLabel;
			Remove_VCL_Child( __m_VCL_ObjectLabel );
			__m_VCL_ObjectLabel = new Ixvotix.SignalLab.OptionalLabel( this, "ObjectLabel" );
			Vcl.VclProperty.DisposeElement( ref aPrevious2 );
		}
	}
}
}

namespace Ixvotix.VisionLab.LocalImports
{

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


	/// <summary>
	/// Holds stdcall P/Invoke entry points of the native package for the draw item's properties,
	/// each taking the item's native handle as its first argument; the Visible and Shape pairs back
	/// the properties above.
	/// </summary>
	internal class DetectedObjectDrawCollectionItem
	{
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Pen", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern System.IntPtr VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Pen( System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Pen", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern void VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Pen( System.IntPtr _Instance,  System.IntPtr _Value);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Brush", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern System.IntPtr VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Brush( System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Brush", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern void VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Brush( System.IntPtr _Instance,  System.IntPtr _Value);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_ObjectLabel", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern System.IntPtr VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_ObjectLabel( System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_ObjectLabel", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern void VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_ObjectLabel( System.IntPtr _Instance,  System.IntPtr _Value);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Visible", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern bool VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Visible( System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Visible", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern void VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Visible( System.IntPtr _Instance, bool _Value);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Shape", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern Ixvotix.VisionLab.ObjectDrawShape VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_GetProperty_o_Shape( System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Shape", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
		public static extern void VLBasicObjectDetector_o_TVLDetectedObjectDrawCollectionItem_o_SetProperty_o_Shape( System.IntPtr _Instance, Ixvotix.VisionLab.ObjectDrawShape _Value);
	}
}
