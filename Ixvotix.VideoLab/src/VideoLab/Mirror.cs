/*
 * Wraps a native mirror filter in a managed component whose one property, MirrorType, lives in one
 * of two places. While there is no native handle, or while temporary storage exists, the value
 * sits in a storage object; otherwise it is read and written through the handle by the imported
 * entry points. VCL_PopulateStorage copies the live value into storage, and
 * VCL_PopulateFromStorage writes a stored value back once a handle exists. The constructors and
 * MakeVCLInstance open the native object through _VCL_InitializeDefaults. GetEnumsData and
 * SetEnumsData put MirrorType in the first int slot, ahead of the base class's values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
	[ ToolboxItem(true),
		ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.Mirror.bmp"),
		TypeConverter(typeof(VCLCopmonentConverter)),
		Description("Mirrors the image."),
		Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design") ]
	public class Mirror : CommonFilter
	{
		#region "VCL Template" 
		/// <summary>
		/// A property value is held here while it cannot go to the native object; a slot counts
		/// only once IsAssigned reports that it was set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			#pragma warning disable 649
			public VclTmpStorage< MirrorType > MirrorType;
			#pragma warning restore 649
		}
		/// <summary>
		/// When non-null, MirrorType reads and writes use this storage and not the handle; when
		/// null, the handle is used directly.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static Mirror()
		{
			// Maps the native class name to this managed type so the VCL layer can find it by
			// name.
			Vcl.TGlobalMap.RegisterVclName("TVLMirror", "Ixvotix.VideoLab.Mirror");
		}

		public new static void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Storage is built only on the first call. If a handle exists, the current native value is
		/// copied in; otherwise the slot stays unassigned and the getter falls back to its default.
		/// The base call then saves inherited properties.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					storage.MirrorType.Set( MirrorType );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = this.Get_Own_Handle();
			if(( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// Storage is cleared before the assignment so the MirrorType setter below takes
				// the native path and does not write back into the same storage.
				__VCL_TMP_Storage__ = null;
				if(storage.MirrorType.IsAssigned())
				{
					MirrorType = storage.MirrorType.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion "VCL Template" 
		[ Browsable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			Description("Mirror type - mtHorizontal, mtVertical or mtBoth."),
			DefaultValue(MirrorType.Horizontal),
			Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor)) ]
		public virtual MirrorType MirrorType
		{
			// Horizontal is returned only when neither storage nor a handle supplies a value.
			get { return __VCL_Getter_MirrorType(MirrorType.Horizontal); }
			set
			{
				// Without a handle, storage is created on demand so the value is kept until
				// VCL_PopulateFromStorage pushes it to the native object.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				// Whenever storage exists, even if a handle exists too, the value stays in storage
				// and the native object is not updated until storage is flushed.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MirrorType.Set( value );
					return;
				}
				  LocalImports.Mirror.VLMirror_o_TVLMirror_o_SetProperty_o_MirrorType( this.Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is: an assigned storage value, then the native object through the handle,
		/// then the given default.
		/// </summary>
		protected MirrorType __VCL_Getter_MirrorType(MirrorType _default_value_)
		{
			if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MirrorType.IsAssigned() ))
			{
				return __VCL_TMP_Storage__.MirrorType.Get();
			}
			if( this.Get_Own_Handle() != IntPtr.Zero )
				return  LocalImports.Mirror.VLMirror_o_TVLMirror_o_GetProperty_o_MirrorType(this.Get_Own_Handle());
			return _default_value_;
		}
		[ Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			DefaultValue((string)null) ]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { base.__VCL_SetBinaryDataProperty(value); }
		}
		/// <summary>
		/// Puts MirrorType at index 0 and copies the inherited array after it; for example,
		/// MirrorType 1 with inherited {3,4} gives {1,3,4}. With no inherited data and MirrorType
		/// equal to 0, it returns null.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] inherited = base.GetEnumsData();
			int length = 1;
			if(inherited != null)
				length += inherited.Length;
			int[] _p_ = new int[length];
			bool __VCL_IsDefault = true;
			_p_[0] = unchecked((int) MirrorType);
			if( (int) MirrorType != 0 )
				__VCL_IsDefault = false;
			if( inherited != null )
				for( int _P_ = 0; _P_ < inherited.Length; _P_ += 1 )
					_p_[_P_ + 1] = inherited[_P_];
			else
				if( __VCL_IsDefault )
					return null;
			return _p_;
		}
		/// <summary>
		/// Reads one entry at start_index, then passes start_index + 1 to the base, so each class
		/// reads its slot in the order GetEnumsData wrote them. An index past the end changes
		/// nothing.
		/// </summary>
		public override void SetEnumsData(int[] enums, int start_index)
		{
			if( start_index >= enums.Length )
				return;
			MirrorType = (MirrorType) enums[start_index];
			base.SetEnumsData(enums, start_index + 1);
		}
		public Mirror( ) : base( null, null, true )
		{
			 _VCL_InitializeDefaults( false, false );
		}

		public Mirror(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			// While m_InUpdate is raised, OpenVcl gets false as its third argument unless
			// m_FromDesignMode is set; the counter is restored afterward.
			m_InUpdate++;
			 _VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public Mirror(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			 _VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}
		protected Mirror( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		public Mirror(bool FormInitSection) : base( null, null, false )
		{
			  _VCL_InitializeDefaults( FormInitSection, false );
		}
		public Mirror(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, so the third OpenVcl argument still
			// depends only on m_FromDesignMode and m_InUpdate.
			m_InLayerUpdate++;
			  _VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}
		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLab.Package.Get_Package();
		}
		/// <summary>
		/// When Opened is false, the native object is opened by its class name; the base then gets
		/// Opened true so that ancestors do not open it again.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			IntPtr Handle = _LoadVCLLibrary_();
			if( !Opened )
				this.OpenVcl("TVLMirror", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Runs only when no update is in progress. It reopens the native object and, unless
			// called from AddRange, drops all temporary storage.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( !FromAddRange )
					this.VCL_DestroyIntStorage();
			}
		}
	}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points that read and write the native MirrorType through an instance handle.
	/// </summary>
	internal class Mirror
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern Ixvotix.VideoLab.MirrorType VLMirror_o_TVLMirror_o_GetProperty_o_MirrorType(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLMirror_o_TVLMirror_o_SetProperty_o_MirrorType(IntPtr _Instance, Ixvotix.VideoLab.MirrorType _Value);
	}
}
