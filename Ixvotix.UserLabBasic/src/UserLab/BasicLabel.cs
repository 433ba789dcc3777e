/*
 * Wraps a native label object behind managed properties. Font, Angle, StretchMode and the
 * TextChanged event are forwarded through P/Invoke entry points that take the native instance
 * handle. While no handle exists, Angle and StretchMode are buffered in a temporary storage
 * object. VCL_PopulateStorage fills that storage from the native side, and VCL_PopulateFromStorage
 * writes it back and re-attaches the event callback. Getters read storage first, then the native
 * object, then a default. Derived classes open the native object and then call
 * _VCL_InitializeDefaults here, which sets the default size, creates the event dispatcher and
 * builds a fresh Font.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using Vcl;
using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.UserLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native accessors for the label. Each one takes the native instance handle as its first
		/// argument.
		/// </summary>
		class BasicLabel
		{
			[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
			public static extern IntPtr ULLabel_o_TULBasicLabel_o_GetProperty_o_Font( IntPtr /* TULBasicLabel */ _Instance );

			[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
			public static extern void ULLabel_o_TULBasicLabel_o_SetProperty_o_Font( IntPtr /* TULBasicLabel */ _Instance, IntPtr /* TControlFont */ _Value );
		
			[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
			public static extern double ULLabel_o_TULBasicLabel_o_GetProperty_o_Angle( IntPtr /* TULBasicLabel */ _Instance );

			[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
			public static extern void ULLabel_o_TULBasicLabel_o_SetProperty_o_Angle( IntPtr /* TULBasicLabel */ _Instance, double _Value );

			[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
			public static extern /*enum Ixvotix::UserLab::TextStretchMode */ TextStretchMode ULLabel_o_TULBasicLabel_o_GetProperty_o_StretchMode( IntPtr /* TULBasicLabel */ _Instance );

			[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
			public static extern void ULLabel_o_TULBasicLabel_o_SetProperty_o_StretchMode( IntPtr /* TULBasicLabel */ _Instance, /* enum Ixvotix::UserLab::TextStretchMode */ TextStretchMode _Value );

			/// <summary>
			/// Supplies the native calls that attach and detach the OnTextChanged callback.
			/// RegisterDelegate hands the callback and its instance pointer to the native setter,
			/// and ClearDelegate removes it.
			/// </summary>
			internal class __t_VCL_OnTextChanged : _TNotifyEvent_EventHandler_
			{
				[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
				private static extern IntPtr ULLabel_o_TULBasicLabel_o_SetProperty_o_OnTextChanged( IntPtr /* TULBasicLabel */ _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

				[System.Runtime.InteropServices.DllImport( "VSUserLabBasicPkg260.bpl",  SetLastError=true )]
				private static extern void ULLabel_o_TULBasicLabel_o_ClearProperty_o_OnTextChanged( IntPtr /* TULBasicLabel */ _Instance );

				public __t_VCL_OnTextChanged( Object aOwner ) : base( aOwner )
				{
				}

				protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					ULLabel_o_TULBasicLabel_o_SetProperty_o_OnTextChanged( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( IntPtr aVCLHandle )
				{
					ULLabel_o_TULBasicLabel_o_ClearProperty_o_OnTextChanged( aVCLHandle );
				}
			}
		}
	}

	[ToolboxItem(false)]
	[Description("Base class for UserLab Labels.")]
	public class BasicLabel : BasicControl
	{
		/// <summary>
		/// Maps the native class name to this managed type name. It runs once, before the type is
		/// first used.
		/// </summary>
		static BasicLabel()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULBasicLabel", "Ixvotix.UserLab.BasicLabel" );
		}
		/// <summary>
		/// The body is empty on purpose: C# runs a type's static constructor before any of its
		/// static members is used, so calling this is enough to get the name registered.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
		public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
		/// <summary>
		/// Storage is created only when none exists, so values already buffered while unbound are
		/// never overwritten. Native values are copied in only when a handle is present; otherwise
		/// the new storage stays empty and getters fall back to defaults. InvalidateHandle is only
		/// passed on to the base.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle = false )
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					__VCL_TMP_Storage__.Angle.Set( Angle );
					__VCL_TMP_Storage__.StretchMode.Set( StretchMode );
				}
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();

			if( Handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					// Storage is detached before the values are written back. The Angle and
					// StretchMode setters write into storage whenever it is non-null, so clearing
					// it first makes these assignments reach the native object instead of landing
					// back in storage.
					__VCL_TMP_Storage__ = null;
					if( Storage.Angle.IsAssigned() )
						Angle = Storage.Angle.Get();

					if( Storage.StretchMode.IsAssigned() )
						StretchMode = Storage.StretchMode.Get();
				}

				// This runs whenever a handle exists, even when there was no storage, and passes
				// the whole combined handler list for the current handle.
				__m_VCL_OnTextChanged.Dispatch.CheckReff( Handle, __m_VCL_OnTextChanged.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Handlers are combined into one multicast delegate, and the dispatcher receives the
		/// handle together with the full combined list, not just the handler being added. Removing
		/// the last handler leaves Value null, and that null is what RemoveReff receives.
		/// </summary>
		public event System.EventHandler TextChanged
		{
			add 
			{
				__m_VCL_OnTextChanged.Value = (System.EventHandler)System.Delegate.Combine( __m_VCL_OnTextChanged.Value, value );
				__m_VCL_OnTextChanged.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnTextChanged.Value );
			}
			 
			remove
			{
				__m_VCL_OnTextChanged.Value = (System.EventHandler)System.Delegate.Remove( __m_VCL_OnTextChanged.Value, value );
				__m_VCL_OnTextChanged.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnTextChanged.Value );
			}
		}

		[Browsable(true)]
		[Description("Specifies the font for the label.")]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual Ixvotix.BasicLab.ControlFont Font
		{
			get
			{
				return __m_VCL_Font;
			}
			// A new ControlFont owned by this label is built from value, and the previous font is
			// detached and disposed. Then value itself is disposed, so the object a caller assigns
			// can't be used afterwards. A null value throws.
			set
			{
				IDisposable OldValue = __m_VCL_Font;
				Remove_VCL_Child( __m_VCL_Font );
				__m_VCL_Font = new Ixvotix.BasicLab.ControlFont( this, "Font", value );
				VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}

		private Ixvotix.BasicLab.ControlFont __m_VCL_Font;

		[DefaultValue(0)]
		[Browsable(true)]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[Description("Specifies the angle of the label.")]
		public virtual double Angle
		{
			get
			{
				return __VCL_Getter_Angle( 0 );
			}
			// With no handle, storage is created on demand and holds the value until
			// VCL_PopulateFromStorage. Once storage exists, writes go there even if a handle is
			// present. The native setter runs only when storage is null, and the first check
			// ensures that happens only with a non-zero handle.
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Angle.Set( value );
				else
					LocalImports.BasicLabel.ULLabel_o_TULBasicLabel_o_SetProperty_o_Angle( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Resolution order is an assigned stored value, then the native value when a handle
		/// exists, otherwise the given default. For example, an unbound label with no Angle set
		/// returns 0 through the public getter. After Angle = 45 is set while unbound, it returns
		/// 45 from storage.
		/// </summary>
		protected double __VCL_Getter_Angle( double _default_value_ )
		{ 
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Angle.IsAssigned() )
					return __VCL_TMP_Storage__.Angle.Get();
					
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.BasicLabel.ULLabel_o_TULBasicLabel_o_GetProperty_o_Angle( Get_Own_Handle() );
				
			return _default_value_;
		}


		

		/// <summary>
		/// Uses the same storage-or-native scheme as Angle, with TextStretchMode.None as the
		/// fallback in both the getter and the default value.
		/// </summary>
		[DefaultValue(TextStretchMode.None)]
		[Browsable(true)]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[Editor("Ixvotix.Design.UserLabBasic.LocalPropertyEditor, Ixvotix.UserLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[Description("Specifies the text stretch mode.")]
		public virtual TextStretchMode StretchMode
		{
			get
			{
				return __VCL_Getter_StretchMode( TextStretchMode.None );
			}
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.StretchMode.Set( value );
				else
					LocalImports.BasicLabel.ULLabel_o_TULBasicLabel_o_SetProperty_o_StretchMode( Get_Own_Handle(), value );
			}
		}

		protected TextStretchMode __VCL_Getter_StretchMode( TextStretchMode _default_value_ )
		{ 
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.StretchMode.IsAssigned() )
					return __VCL_TMP_Storage__.StretchMode.Get();
					
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.BasicLabel.ULLabel_o_TULBasicLabel_o_GetProperty_o_StretchMode( Get_Own_Handle() );
				
			return _default_value_; 
		}

		[DefaultValue(null)]
		[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Browsable(false)]
		public override VclBinaryData InternalData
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
		/// Holds pending values for a label that has no native handle, one slot per buffered
		/// property.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Angle;
			public VclTmpStorage<TextStretchMode> StretchMode;
		};

		/// <summary>
		/// While this is non-null, the Angle and StretchMode setters write here instead of to the
		/// native object. VCL_PopulateFromStorage and VCL_DestroyIntStorage set it back to null.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Holds both the combined TextChanged delegate (Value) and the native dispatcher
		/// (Dispatch). Dispatch is created in _VCL_InitializeDefaults and released in
		/// VCL_Int_ReleaseDelegates.
		/// </summary>
		VclEventStorage<EventHandler, LocalImports.BasicLabel.__t_VCL_OnTextChanged> __m_VCL_OnTextChanged;
	
		/// <summary>
		/// Puts this class's enum in front of the base class's array: slot 0 is StretchMode and the
		/// base values follow from slot 1. Example: if the base returns {2, 5}, the result is
		/// {(int)StretchMode, 2, 5}. Null is returned only when the base returns null and
		/// StretchMode is None.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] result = base.GetEnumsData();
			int count = 1;
			if( result != null )
				count += result.Length;
	
			int[] ret_val = new int[ count ];
			bool All_Empty = true;

			ret_val[0] = (int)StretchMode;
			if( (int)StretchMode != (int)TextStretchMode.None )
				All_Empty = false;

			if( result == null )
			{
				if( All_Empty )
					return null;
			}
			else
				for( int i = 0; i < result.Length; i++ )
					ret_val[ i + 1 ] = result[i];

			return ret_val;
		}
	
		/// <summary>
		/// Reads in the same order GetEnumsData writes. The element at start_index becomes
		/// StretchMode, and the base continues from start_index + 1. An index past the end stops
		/// the whole chain, so base values stay unchanged.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
			if( start_index >= enums.Length )
				return;
				
			StretchMode = (TextStretchMode)enums[start_index];
			
			base.SetEnumsData( enums, start_index + 1 );
		}
		

		/// <summary>
		/// Discards pending Angle and StretchMode values without applying them. The font and then
		/// the base clear their own storage afterwards.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			
			__m_VCL_Font.VCL_DestroyIntStorage();
		
			base.VCL_DestroyIntStorage();
		}
		
		public BasicLabel() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicLabel( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false )
		{     
			// m_InUpdate is raised around initialization. Label and LabelLayer test it when
			// choosing OpenVcl's third argument and when deciding whether MakeVCLInstance does
			// anything.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public BasicLabel( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false )
		{		  
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public BasicLabel( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicLabel( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false )
		{     
			// This overload raises m_InLayerUpdate rather than m_InUpdate, and it ignores
			// FormInitSection: the flag passed on is root != null.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// The body is empty, so derived classes that chain here run only their own
		/// _VCL_InitializeDefaults, once.
		/// </summary>
		protected BasicLabel( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
            // Opened is passed as true because derived classes open the native object before they
            // call this method, and this level opens nothing itself.
            base._VCL_InitializeDefaults( FormInitSection, true );
            
            if( Get_VCL_Handle() != IntPtr.Zero )
            {
				// fInInit is put back after the Size assignment, so setting the default 125 by 25
				// size leaves the flag as the caller had it.
				bool SaveInInit = fInInit;
				Size = new Size(125, 25);
				fInInit = SaveInInit;
            }
            
			__m_VCL_OnTextChanged.Dispatch = new LocalImports.BasicLabel.__t_VCL_OnTextChanged( this );
			
			// The replacement font is created before the old one is disposed. A repeated
			// initialization, such as from MakeVCLInstance, therefore leaves one live font.
			IDisposable OldValue = __m_VCL_Font;
			Remove_VCL_Child( __m_VCL_Font );
			__m_VCL_Font = new Ixvotix.BasicLab.ControlFont( this, "Font" );
			VclProperty.DisposeElement( ref OldValue );
		}

		
		/// <summary>
		/// Clears the native callback, then disposes and drops the dispatcher. The null check makes
		/// a second call do nothing, which matters because both VCL_ReleaseDelegates and
		/// __INT_Disposed call this method.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr Handle = Get_Own_Handle();

			if( __m_VCL_OnTextChanged.Dispatch != null )
			{
				__m_VCL_OnTextChanged.Dispatch.ClearReff( Handle );
				__m_VCL_OnTextChanged.Dispatch.Dispose();
				__m_VCL_OnTextChanged.Dispatch = null;
			}
		}
		
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
		
			base.VCL_ReleaseDelegates();
		}
		
		
		~BasicLabel()
		{
			Dispose( false );
		}
		
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Delegates are released only when disposing is true. The font is disposed in either
			// case.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			
			VclProperty.DisposeElement( ref __m_VCL_Font );
			
			base.__INT_Disposed( disposing );
		}
	}
}
