/*
 * Wraps one native matrix segment as a designer-visible property object. Shape, Proportional and
 * ShowReflection are held in a temporary storage object whenever there is no native handle or
 * storage is already active. Otherwise they go straight to the native setters and getters.
 * VCL_PopulateStorage snapshots live native values into that storage, and VCL_PopulateFromStorage
 * replays the assigned ones once a handle exists, then drops the storage. Size and CornerRadius
 * are separate ElementSize child objects that this class creates, replaces and disposes.
 */
#region uses

using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.BasicLab;
#endregion
namespace Ixvotix.InstrumentLab
{
	[ToolboxItem(false)]
	[Description("Matrix segment properties class.")]
	public class MatrixSegmnt : Ixvotix.BasicLab.BasicControlProperty
	{
#region CLASS INITIALIZATION

	static MatrixSegmnt()
	{
		// Maps the native class name to this managed type's full name in Vcl's global map.
		Vcl.TGlobalMap.RegisterVclName("TILMatrixSegmnt", "Ixvotix.InstrumentLab.MatrixSegmnt");
	}

#endregion

	/// <summary>
	/// The body is empty, but calling it runs the static constructor and so performs the name
	/// registration.
	/// </summary>
	public static void ____ForceInit____()
		{
		}


#region TEMP STORAGE.
		/// <summary>
		/// These fields are never constructed here; Set and IsAssigned are called on them directly,
		/// and only fields that were Set get replayed.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<SegmentShape> Shape;

			public VclTmpStorage<bool> Proportional;

			public VclTmpStorage<bool> ShowReflection;

		};

	/// <summary>
	/// While this is non-null, property writes are buffered here instead of going to native code;
	/// null means the live-handle path is used.
	/// </summary>
	__T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

	/// <summary>
	/// Not part of the temporary storage; these are owned child objects and are disposed in
	/// __INT_Disposed.
	/// </summary>
	Ixvotix.BasicLab.ElementSize	__m_VCL_Size;

	Ixvotix.BasicLab.ElementSize	__m_VCL_CornerRadius;

		public override bool Get_Has_Storage()
		{
            return !( 
				__VCL_TMP_Storage__== null );
		}

		/// <summary>
		/// An existing storage is left untouched, so a second call does not overwrite buffered
		/// values with native ones.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				MatrixSegmnt.__T_VCL_TMP_STORAGE__ Storage = new MatrixSegmnt.__T_VCL_TMP_STORAGE__();
                // Without a handle the storage stays empty. The getters below still see a null
                // storage field, so they read the native values.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
					    Storage.Shape.Set( Shape );

					    Storage.Proportional.Set( Proportional );

					    Storage.ShowReflection.Set( ShowReflection );

				}
                
				// Assigned only after the snapshot; setting it earlier would make the getters read
				// the empty storage and return defaults.
				__VCL_TMP_Storage__ = Storage;
			}
   
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
            IntPtr Handle = Get_Own_Handle();
			// Both a handle and a storage are required; otherwise nothing is replayed, but the
			// base class is still called.
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__   != null ))
			{

				MatrixSegmnt.__T_VCL_TMP_STORAGE__ lStorage = __VCL_TMP_Storage__;
				// Cleared before replaying so the setters below take the native path instead of
				// writing back into the storage being drained.
				__VCL_TMP_Storage__ = null;
    
				// Fields that were never set are skipped, so the native object keeps its own value
				// for them.
				if( lStorage.Shape.IsAssigned() )
					Shape = lStorage.Shape.Get();

				if( lStorage.Proportional.IsAssigned() )
					Proportional = lStorage.Proportional.Get();

				if( lStorage.ShowReflection.IsAssigned() )
					ShowReflection = lStorage.ShowReflection.Get();

            } 
            base.VCL_PopulateFromStorage();
		}

#endregion
		
#region PROPERTIES

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",  typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the size of the matrix segment.")]
public virtual Ixvotix.BasicLab.ElementSize Size
		{
			get 
			{
				return __m_VCL_Size;
			}
			set 
			{
				// The old child is removed and disposed, and the incoming value is disposed too,
				// so the caller must not reuse the object it assigned.
				IDisposable Old = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize( this, "Size", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			}
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",  typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the corner radius of the matrix segment.")]
public virtual Ixvotix.BasicLab.ElementSize CornerRadius
		{
			get 
			{
				return __m_VCL_CornerRadius;
			}
			set 
			{
				IDisposable Old = __m_VCL_CornerRadius;
				Remove_VCL_Child( __m_VCL_CornerRadius );
				// The new ElementSize is built from the value and tied to this object under the
				// name "CornerRadius".
				__m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, "CornerRadius", value );
				Vcl.VclProperty.DisposeElement( ref Old );
				value.Dispose();
			}
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",  typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		[DefaultValue(SegmentShape.Ellipse)]
		[Description("Specifies the shape of the matrix segment.")]
public virtual SegmentShape Shape
		{
			get 
			{
				// Ellipse is the fallback when neither storage nor handle supplies a value; it
				// matches the DefaultValue attribute.
				return __VCL_Getter_Shape( SegmentShape.Ellipse );
			}
			set 
			{
				// With no handle, storage is created on demand. If storage already exists, the
				// value is buffered even when a handle is present.
				if(( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                {
					__VCL_TMP_Storage__ = new MatrixSegmnt.__T_VCL_TMP_STORAGE__();
                }

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Shape.Set( value );
					return;
                }
                LocalImports.MatrixSegmnt.ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_Shape( Get_Own_Handle(), value );
			}
		}
/// <summary>
/// Lookup order is assigned storage value, then the native getter, then the default. With no handle
/// and nothing assigned, for example, the result is `_default_value_`.
/// </summary>
protected		SegmentShape __VCL_Getter_Shape( SegmentShape _default_value_ )
		{
			IntPtr Handle = Get_Own_Handle();
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Shape.IsAssigned() )
					return __VCL_TMP_Storage__.Shape.Get();
			}

			if( Handle != IntPtr.Zero )
				return LocalImports.MatrixSegmnt.ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_Shape( Handle );
        
			return _default_value_;
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",  typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(true)]
		[Description("Specifies if the segments are proportional.")]
public virtual bool Proportional
		{
			get 
			{
				return __VCL_Getter_Proportional( true );
			}
			set 
			{
				// Same buffering rule as Shape: write to storage when no handle exists or storage
				// is active, else call native.
				if(( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                {
					__VCL_TMP_Storage__ = new MatrixSegmnt.__T_VCL_TMP_STORAGE__();
                }

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Proportional.Set( value );
					return;
                }
                LocalImports.MatrixSegmnt.ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_Proportional( Get_Own_Handle(), value );
			}
		}
protected		bool __VCL_Getter_Proportional( bool _default_value_ )
		{
			IntPtr Handle = Get_Own_Handle();
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Proportional.IsAssigned() )
					return __VCL_TMP_Storage__.Proportional.Get();
			}

			if( Handle != IntPtr.Zero )
				return LocalImports.MatrixSegmnt.ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_Proportional( Handle );
        
			return _default_value_;
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design",  typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(true)]
		[Description("Specifies if the reflection will be shown.")]
public virtual bool ShowReflection
		{
			get 
			{
				// The default of true matches the DefaultValue attribute on this property.
				return __VCL_Getter_ShowReflection( true );
			}
			set 
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                {
					__VCL_TMP_Storage__ = new MatrixSegmnt.__T_VCL_TMP_STORAGE__();
                }

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.ShowReflection.Set( value );
					return;
                }
                LocalImports.MatrixSegmnt.ILMatrixDisplay_o_TILMatrixSegmnt_o_SetProperty_o_ShowReflection( Get_Own_Handle(), value );
			}
		}
protected		bool __VCL_Getter_ShowReflection( bool _default_value_ )
		{
			IntPtr Handle = Get_Own_Handle();
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.ShowReflection.IsAssigned() )
					return __VCL_TMP_Storage__.ShowReflection.Get();
			}

			if( Handle != IntPtr.Zero )
				return LocalImports.MatrixSegmnt.ILMatrixDisplay_o_TILMatrixSegmnt_o_GetProperty_o_ShowReflection( Handle );
        
			return _default_value_;
		}

		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
public override Vcl.VclBinaryData InternalData
		{
			get 
			{
				return base.InternalData;
			}
			set 
			{
				// Only the setter is overridden in behavior; reads go straight to the base value.
				__VCL_SetBinaryDataProperty( value );
			}
		}

#endregion

#region METHODS

/// <summary>
/// Builds the enum array with this class's Shape at index 0, followed by the base class's entries.
/// If the base returns [3, 5], the result is [Shape, 3, 5]. If the base returns null and Shape is
/// 0, the result is null.
/// </summary>
public override int[] GetEnumsData()
		{
			int[] Result = base.GetEnumsData();
			int resultCount = 1;
			if( Result != null )
				resultCount += Result.Length;
			
			int[] ownResult = new int[resultCount];
			bool canReturnNull = true;
			
			ownResult[ 0 ] = (int) Shape;
			// A nonzero Shape forces an array even when the base has no entries.
			if( (int) Shape != 0 )
				canReturnNull = false;
	
			if( Result == null) 
			{
				if( canReturnNull )
					return null;
			}
			else
				for( int i = 0; i < Result.Length; ++ i )
					ownResult[ i + 1 ] = Result[ i ];

			return ownResult;
		}
	 
		/// <summary>
		/// Consumes enums[start_index] as Shape and passes the next index to the base, mirroring
		/// the layout of GetEnumsData. An index past the end sets nothing and skips the base call.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
			
            Shape = ( SegmentShape ) enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

#endregion

#region CLEAN UP

public
		override void VCL_DestroyIntStorage()
		{
            // Buffered values are discarded without being applied to the native object.
            __VCL_TMP_Storage__ = null;
			__m_VCL_Size.VCL_DestroyIntStorage();
			__m_VCL_CornerRadius.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Creates storage only when the container itself has storage, then copies from `other`
		/// through this object's setters. Those setters buffer or write natively depending on this
		/// object's own state.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, MatrixSegmnt other )
		{
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize( this, "Size", other.Size);
				__m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, "CornerRadius", other.CornerRadius);
				// When `other` has buffered values, only the ones it assigned are copied; its
				// native values are not read.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Shape.IsAssigned() )
						Shape = other.__VCL_TMP_Storage__.Shape.Get();
					if( other.__VCL_TMP_Storage__.Proportional.IsAssigned() )
						Proportional = other.__VCL_TMP_Storage__.Proportional.Get();
					if( other.__VCL_TMP_Storage__.ShowReflection.IsAssigned() )
						ShowReflection = other.__VCL_TMP_Storage__.ShowReflection.Get();
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					// Read through the getters, so each value comes from `other`'s native object
					// or its default.
					Shape = other.Shape;
					Proportional = other.Proportional;
					ShowReflection = other.ShowReflection;
				}

			}
			else
			{
				// With no source, both children start without an initial value.
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize( this, "Size");
				__m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, "CornerRadius");
			}
		}

		public MatrixSegmnt()
		{
			// Storage is created here because _VCL_InitMembers(null, null) does not create it, so
			// setters buffer until a handle exists.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public MatrixSegmnt( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public MatrixSegmnt( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public MatrixSegmnt( IVclContainer container, string property_name, MatrixSegmnt other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other);
		}
		public MatrixSegmnt( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public MatrixSegmnt( IVclContainer container, IntPtr handle, MatrixSegmnt other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public MatrixSegmnt( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		/// <summary>
		/// Calls Dispose with false.
		/// </summary>
		~MatrixSegmnt()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// Disposes both ElementSize children before base cleanup runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing)
		{
				Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
				Vcl.VclProperty.DisposeElement( ref __m_VCL_CornerRadius );
			base.__INT_Disposed( disposing );
		}
		
#endregion
	}
}
