/*
 * Exposes the glyph, border, button and disabled colours of a native legend-view button-settings
 * object to .NET code and the designer. The LocalImports class declares the exported native getter
 * and setter for each colour, each taking the instance handle, with the colour passed as int. The
 * managed class converts between System.Drawing.Color and that int. While no handle exists or the
 * container is buffering, it keeps values in private storage. Getters check storage, then the
 * native object, then a fixed default. The populate methods move all four colours between the
 * native object and storage, and _VCL_InitMembers copies them from another instance.
 */
#region using;
using global::System;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Drawing.Design;
using global::System.Runtime.InteropServices;
using global::System.Windows.Forms;
using global::Vcl;
using global::Ixvotix.PlotLab;
#endregion;
namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Native entry points, one getter and one setter per colour. Each takes the handle of an
	/// existing native instance as its first argument, and SetLastError lets a caller read the
	/// native error code afterwards through Marshal.GetLastWin32Error.
	/// </summary>
	unsafe class LegendViewButtonSettings
	{
		/// <summary>
		/// Returns the glyph colour in native int form; the managed getter converts it with
		/// GetFromColorVCL before returning a Color.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_GlyphColor", SetLastError=true)]
		
		public extern static int SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_GlyphColor( IntPtr _Instance );
		
		/// <summary>
		/// Expects the colour already converted to native int form with GetVCLColor, as the managed
		/// setter does.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_GlyphColor", SetLastError=true)]
		
		public extern static void SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_GlyphColor( IntPtr _Instance, int _Value );
		
		/// <summary>
		/// Same int convention as the glyph colour getter.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_BorderColor", SetLastError=true)]
		
		public extern static int SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_BorderColor( IntPtr _Instance );
		
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_BorderColor", SetLastError=true)]
		
		public extern static void SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_BorderColor( IntPtr _Instance, int _Value );
		
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_ButtonColor", SetLastError=true)]
		
		public extern static int SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_ButtonColor( IntPtr _Instance );
		
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_ButtonColor", SetLastError=true)]
		
		public extern static void SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_ButtonColor( IntPtr _Instance, int _Value );
		
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_DisabledColor", SetLastError=true)]
		
		public extern static int SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_DisabledColor( IntPtr _Instance );
		
		/// <summary>
		/// The last setter; like the other three, it writes straight to the native instance with no
		/// buffering on this side.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_DisabledColor", SetLastError=true)]
		
		public extern static void SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_DisabledColor( IntPtr _Instance, int _Value );
	}
}
namespace Ixvotix.PlotLab
{
	///<summary>
	///Legend view button settings class.
	///</summary>
	[ToolboxItem(false)]
	[Description( "Legend view button settings class." )]
	
	public class LegendViewButtonSettings : Ixvotix.PlotLab.BasicViewButtonSettings
		
	{
		#region Fields;
		#pragma warning disable 0169, 0067, 0649
		#endregion;
		/// <summary>
		/// Non-null while colours are buffered. It is created on demand by a setter without a
		/// handle, by the parameterless constructor, or when the container buffers.
		/// </summary>
		private global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Maps the native class name to this .NET type in the global name map, once, before the
		/// type is first used.
		/// </summary>
		static LegendViewButtonSettings()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLLegendViewButtonSettings", "Ixvotix.PlotLab.LegendViewButtonSettings" );
		}
		/// <summary>
		/// Calling this static method is enough to make the runtime run the static constructor, and
		/// with it the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		#region Events, callers and event handlers;
		#endregion;
		#region Properties;
		/// <summary>
		/// Each entry records whether it was assigned, so a colour set while buffering can be told
		/// apart from one left at its default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			#pragma warning disable 0169, 0067, 0649
			public Vcl.VclTmpStorage<global::System.Drawing.Color> GlyphColor;
			public Vcl.VclTmpStorage<global::System.Drawing.Color> BorderColor;
			public Vcl.VclTmpStorage<global::System.Drawing.Color> ButtonColor;
			public Vcl.VclTmpStorage<global::System.Drawing.Color> DisabledColor;
		}
		/// <summary>
		/// The DefaultValue here and the fallback in the getter are both Yellow. The designer
		/// compares the current value against DefaultValue to decide whether to serialize it, so
		/// the two have to change together.
		/// </summary>
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[Browsable( true )]
		[Description( "Specifies the glyph color of the button." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( typeof( Color ), "Yellow" )]
		public virtual System.Drawing.Color GlyphColor
		{
			get { return __VCL_Getter_GlyphColor(System.Drawing.Color.Yellow); }
			// Example: with no handle and no storage, GlyphColor = Red creates storage and buffers
			// Red. The getter returns Red until VCL_PopulateFromStorage writes it to the native
			// object through GetVCLColor.
			set
			{
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.GlyphColor.Set( value );
					return;
				}
				LocalImports.LegendViewButtonSettings.SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_GlyphColor( Get_Own_Handle(), global::Vcl.Imports.GetVCLColor( value ) );
			}
		}
		/// <summary>
		/// Storage wins over the native object; with neither, the caller's default is returned,
		/// which is Yellow from the property getter.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_GlyphColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.GlyphColor.IsAssigned() )
				return __VCL_TMP_Storage__.GlyphColor.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
				return global::Vcl.Imports.GetFromColorVCL( LocalImports.LegendViewButtonSettings.SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_GlyphColor( Get_Own_Handle() ) );
			return _default_value_;
		}
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[Browsable( true )]
		[Description( "Specifies the border color of the button." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( typeof( Color ), "Green" )]
		public virtual System.Drawing.Color BorderColor
		{
			// Falls back to Green, the same fallback DisabledColor uses, when nothing is buffered
			// and no handle exists.
			get { return __VCL_Getter_BorderColor(System.Drawing.Color.Green); }
			set
			{
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.BorderColor.Set( value );
					return;
				}
				LocalImports.LegendViewButtonSettings.SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_BorderColor( Get_Own_Handle(), global::Vcl.Imports.GetVCLColor( value ) );
			}
		}
		protected System.Drawing.Color __VCL_Getter_BorderColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.BorderColor.IsAssigned() )
				return __VCL_TMP_Storage__.BorderColor.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
				return global::Vcl.Imports.GetFromColorVCL( LocalImports.LegendViewButtonSettings.SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_BorderColor( Get_Own_Handle() ) );
			return _default_value_;
		}
		/// <summary>
		/// Black is both the DefaultValue and the getter's fallback, matching the same pattern as
		/// the other colours.
		/// </summary>
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[Browsable( true )]
		[Description( "Specifies the button color." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( typeof( Color ), "Black" )]
		public virtual System.Drawing.Color ButtonColor
		{
			get { return __VCL_Getter_ButtonColor(System.Drawing.Color.Black); }
			set
			{
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.ButtonColor.Set( value );
					return;
				}
				LocalImports.LegendViewButtonSettings.SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_ButtonColor( Get_Own_Handle(), global::Vcl.Imports.GetVCLColor( value ) );
			}
		}
		/// <summary>
		/// Checks buffered, then native, then default, in the same order as the other colour
		/// getters.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_ButtonColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ButtonColor.IsAssigned() )
				return __VCL_TMP_Storage__.ButtonColor.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
				return global::Vcl.Imports.GetFromColorVCL( LocalImports.LegendViewButtonSettings.SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_ButtonColor( Get_Own_Handle() ) );
			return _default_value_;
		}
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[Browsable( true )]
		[Description( "Specifies the disabled color of the button." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( typeof( Color ), "Green" )]
		public virtual System.Drawing.Color DisabledColor
		{
			get { return __VCL_Getter_DisabledColor(System.Drawing.Color.Green); }
			set
			{
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
					__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__();
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.DisabledColor.Set( value );
					return;
				}
				LocalImports.LegendViewButtonSettings.SLLegendView_o_TSLLegendViewButtonSettings_o_SetProperty_o_DisabledColor( Get_Own_Handle(), global::Vcl.Imports.GetVCLColor( value ) );
			}
		}
		/// <summary>
		/// Falls back to Green only when neither storage nor a handle supplies a value.
		/// </summary>
		protected System.Drawing.Color __VCL_Getter_DisabledColor( System.Drawing.Color _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.DisabledColor.IsAssigned() )
				return __VCL_TMP_Storage__.DisabledColor.Get();
			if(Get_Own_Handle() != IntPtr.Zero)
				return global::Vcl.Imports.GetFromColorVCL( LocalImports.LegendViewButtonSettings.SLLegendView_o_TSLLegendViewButtonSettings_o_GetProperty_o_DisabledColor( Get_Own_Handle() ) );
			return _default_value_;
		}
		#endregion;
		#region Methods;
		/// <summary>
		/// True exactly when this class's own buffer exists.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Existing storage is left unchanged. Otherwise storage is still null while the four
		/// getters run, so they read the native object. Without a handle, the new storage stays
		/// empty and the getters keep returning their defaults. The base class then stores its own
		/// values.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__ Storage = new global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					Storage.GlyphColor.Set( GlyphColor );
					Storage.BorderColor.Set( BorderColor );
					Storage.ButtonColor.Set( ButtonColor );
					Storage.DisabledColor.Set( DisabledColor );
				}
				__VCL_TMP_Storage__ = Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Storage is cleared before the values are applied, so each setter sees a handle and no
		/// storage and calls the native setter. Colours never assigned keep their native value.
		/// Without a handle nothing is applied and the buffer stays for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( Handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
					if( Storage.GlyphColor.IsAssigned() )
						GlyphColor = Storage.GlyphColor.Get();
					if( Storage.BorderColor.IsAssigned() )
						BorderColor = Storage.BorderColor.Get();
					if( Storage.ButtonColor.IsAssigned() )
						ButtonColor = Storage.ButtonColor.Get();
					if( Storage.DisabledColor.IsAssigned() )
						DisabledColor = Storage.DisabledColor.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		/// <summary>
		/// Discards buffered colours without writing them anywhere, then lets the base class drop
		/// its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		#endregion;
		#region Constructor/destructor;
		/// <summary>
		/// When other buffers, only its assigned colours are copied. Otherwise its four getters are
		/// read if it reports storage or has a handle. Values go through this object's setters, so
		/// they are buffered or sent to the native object depending on this object's own state.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, global::Ixvotix.PlotLab.LegendViewButtonSettings other )
		{
			if(container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.GlyphColor.IsAssigned() )
						GlyphColor = other.__VCL_TMP_Storage__.GlyphColor.Get();
					if( other.__VCL_TMP_Storage__.BorderColor.IsAssigned() )
						BorderColor = other.__VCL_TMP_Storage__.BorderColor.Get();
					if( other.__VCL_TMP_Storage__.ButtonColor.IsAssigned() )
						ButtonColor = other.__VCL_TMP_Storage__.ButtonColor.Get();
					if( other.__VCL_TMP_Storage__.DisabledColor.IsAssigned() )
						DisabledColor = other.__VCL_TMP_Storage__.DisabledColor.Get();
				} else
				if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					GlyphColor = other.GlyphColor;
					BorderColor = other.BorderColor;
					ButtonColor = other.ButtonColor;
					DisabledColor = other.DisabledColor;
				}
			}
		}
		/// <summary>
		/// Begins buffering at once, so colours set before any handle exists are kept in storage.
		/// </summary>
		public LegendViewButtonSettings()
		{
			__VCL_TMP_Storage__ = new global::Ixvotix.PlotLab.LegendViewButtonSettings.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( (global::Vcl.IVclContainer)( null ), (global::Ixvotix.PlotLab.LegendViewButtonSettings)( null ) );
		}
		public LegendViewButtonSettings( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.LegendViewButtonSettings)( null ) );
		}
		public LegendViewButtonSettings( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.LegendViewButtonSettings)( null ) );
		}
		public LegendViewButtonSettings( Vcl.IVclContainer container, string property_name, global::Ixvotix.PlotLab.LegendViewButtonSettings other ) : base( container, property_name, (global::Ixvotix.PlotLab.BasicViewButtonSettings)( other ) )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.LegendViewButtonSettings)( other ) );
		}
		public LegendViewButtonSettings( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.LegendViewButtonSettings)( null ) );
		}
		public LegendViewButtonSettings( Vcl.IVclContainer container, IntPtr handle, global::Ixvotix.PlotLab.LegendViewButtonSettings other ) : base( container, handle, (global::Ixvotix.PlotLab.BasicViewButtonSettings)( other ) )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( container ), (global::Ixvotix.PlotLab.LegendViewButtonSettings)( other ) );
		}
		/// <summary>
		/// Wraps a given native instance. With no container, storage appears later only if a setter
		/// runs while the handle is zero.
		/// </summary>
		public LegendViewButtonSettings( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( (global::Vcl.IVclContainer)( null ), (global::Ixvotix.PlotLab.LegendViewButtonSettings)( null ) );
		}
		#endregion;
	}
	#pragma warning restore 0169, 0067, 0649
}
