/*
 * Defines the label types of a level display. BasicLevelDisplayLabel adds only its registered
 * native name and constructors that forward to the optional-label base. LevelDisplayLabel adds a
 * Text property using the same store-or-native scheme as the other wrappers. With no native handle
 * the value is parked in a temporary store, and the getter reads the store, then the native
 * object, then the default "Levels". VCL_PopulateFromStorage pushes a parked value to the native
 * side once a handle exists.
 */
using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.PlotLab
{
/// <summary>
/// Basic abstract class for view labels.
/// </summary>
	[ToolboxItem(false)]
	[Description("Basic abstract class for view labels.")]
	public class BasicLevelDisplayLabel : Ixvotix.BasicLab.BasicOptionalLabel
	{
				/// <summary>
				/// Forces the static constructor, and so the name registration, to run.
				/// </summary>
				static public void ____ForceInit____()
		{
		}
		static BasicLevelDisplayLabel()
		{
			 Vcl.TGlobalMap.RegisterVclName("TSLBasicLevelDisplayLabel", "Ixvotix.PlotLab.BasicLevelDisplayLabel"); 
		}
		public BasicLevelDisplayLabel():
			base()
		{ 
		}
		public BasicLevelDisplayLabel( Vcl.IVclContainer container ):
			base( container )
		{ 
		}
		public BasicLevelDisplayLabel( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{ 
		}
		public BasicLevelDisplayLabel( Vcl.IVclContainer container, string property_name, BasicLevelDisplayLabel other ):
			base( container, property_name, other )
		{ 
		}
		public BasicLevelDisplayLabel( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{ 
		}
		public BasicLevelDisplayLabel( Vcl.IVclContainer container, System.IntPtr handle, BasicLevelDisplayLabel other ):
			base( container, handle, other )
		{ 
		}
		public BasicLevelDisplayLabel( System.IntPtr handle ):
			base( handle )	{ }
	}
/// <summary>
/// Display Level Labels settings class.
/// </summary>
	[ToolboxItem(false)]
	[Description("Display Level Labels settings class.")]
	public class LevelDisplayLabel : Ixvotix.PlotLab.BasicLevelDisplayLabel
	{
				static public void ____ForceInit____()
		{
		}

		static LevelDisplayLabel()
		{
			 Vcl.TGlobalMap.RegisterVclName("TSLLevelDisplayLabel", "Ixvotix.PlotLab.LevelDisplayLabel"); 
		}


		#region "TMP Storage Strucure"
		/// <summary>
		/// Non-null means Text is held in managed memory rather than in the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private class __T_VCL_TMP_STORAGE__
		{
			#region "Properties"
			public Vcl.VclTmpStorage<string> Text;
			#endregion
			public __T_VCL_TMP_STORAGE__()
			{
			}
		}
		/// <summary>
		/// True while Text is held in the store.
		/// </summary>
		public override bool Get_Has_Storage() 
		{
			return __VCL_TMP_Storage__ != null;
		}
		/// <summary>
		/// Reads the current native Text into a new store; an existing store is kept, and with no
		/// handle the new store stays empty.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle ) 
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ store = new __T_VCL_TMP_STORAGE__();
				if ( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// The native getter returns a string pointer, which the release helper turns
					// into a managed string.
					store.Text.Set( Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.PlotLab.LocalImports.LevelDisplayLabel.SLLevelDisplay_o_TSLLevelDisplayLabel_o_GetProperty_o_Text( Get_Own_Handle() ) ) );
				}
				__VCL_TMP_Storage__ = store;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage() 
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( Handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ store = __VCL_TMP_Storage__;
					// Detached before assigning, so the Text setter writes to the native object
					// instead of back into the store.
					__VCL_TMP_Storage__ = null;
					if( store.Text.IsAssigned() ) Text = store.Text.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion

		#region "Properties"
		[DefaultValue("Levels")]
		[Browsable(true)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the Label Text for the Level Axis.")]
		public virtual string Text
		{
			// Example: a fresh parameterless instance has an empty store and no handle, so this
			// yields "Levels".
			get	{ return __VCL_Getter_Text( "Levels" ); }
			set
			{
				// With no handle and no store, the first write creates the store.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Text.Set( value );
					return;
				}
				// Reached only with a live handle and no store; the import passes the string as a
				// UTF-16 pointer.
				Ixvotix.PlotLab.LocalImports.LevelDisplayLabel.SLLevelDisplay_o_TSLLevelDisplayLabel_o_SetProperty_o_Text( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Store slot first, then the native text, then the caller's default.
		/// </summary>
		protected string __VCL_Getter_Text( string _default_value_ ) 
		{ 
			if( __VCL_TMP_Storage__ != null ) 
			{
				if( __VCL_TMP_Storage__.Text.IsAssigned() )
					return __VCL_TMP_Storage__.Text.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.PlotLab.LocalImports.LevelDisplayLabel.SLLevelDisplay_o_TSLLevelDisplayLabel_o_GetProperty_o_Text( Get_Own_Handle() ) );
			return _default_value_; 
		}

		#endregion

		/// <summary>
		/// Discards a parked Text value that was never replayed.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs after every base constructor: starts with a store when the container has one, then
		/// copies Text from other if given.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, LevelDisplayLabel other )
		{
			// Properties Init
			if( (container != null) && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					// Only an assigned slot is copied; an unassigned one leaves this instance's
					// Text unchanged.
					if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
					{
						Text = other.__VCL_TMP_Storage__.Text.Get();
						return;
					}
				}
				else
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						// Copied through other's getter, which reads its native object when it has
						// a handle.
						Text = other.Text;
					}
			}
		}

		public LevelDisplayLabel():
			base()
		{
			// The parameterless form always starts with a store.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public LevelDisplayLabel( Vcl.IVclContainer container ):
			base( container )
		{ 
			_VCL_InitMembers( container, null ); 
		}
		public LevelDisplayLabel( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{ 
			_VCL_InitMembers( container, null ); 
		}
		public LevelDisplayLabel( Vcl.IVclContainer container, string property_name, LevelDisplayLabel other ):
			base( container, property_name, other )
		{ 
			_VCL_InitMembers( container, other ); 
		}
		public LevelDisplayLabel( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{ 
			_VCL_InitMembers( container, null ); 
		}
		public LevelDisplayLabel( Vcl.IVclContainer container, System.IntPtr handle, LevelDisplayLabel other ):
			base( container, handle, other )
		{ 
			_VCL_InitMembers( container, other ); 
		}
		/// <summary>
		/// No container, so a store is created only when a setter runs with a zero handle.
		/// </summary>
		public LevelDisplayLabel( System.IntPtr handle ):
			base( handle )	{ _VCL_InitMembers( null, null ); }
	}
}
