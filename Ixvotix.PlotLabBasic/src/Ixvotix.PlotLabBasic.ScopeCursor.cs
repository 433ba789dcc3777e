/*
 * Wraps a native scope cursor and exposes SnapToSample, a Channels collection and the two axis
 * indexes. While there is no native handle, SnapToSample writes go into a private temporary
 * storage object. VCL_PopulateStorage copies the native value into a new storage object, and
 * VCL_PopulateFromStorage detaches that storage and writes its value back once a handle exists.
 * Reads use an assigned stored value first, then the native getter, then the default of false. The
 * LocalImports class declares the P/Invoke entry points into the native package.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

using Microsoft.Win32;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix.BasicLab;

using Ixvotix;
using Ixvotix.PlotLab.LocalImports;

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this type out of the designer toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("Scope channel cursor.")]
	public class ScopeCursor : Ixvotix.PlotLab.DisplayCursor
	{
		#region Generated Code
		static ScopeCursor()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLScopeCursor", "Ixvotix.PlotLab.ScopeCursor" );
		}

		public static new void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Creates storage only when there is none, so pending values that were set earlier are
		/// kept; the native SnapToSample is copied only when a handle exists.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
				NewStorage.SnapToSample.Set( SnapToSample );
				}

				__VCL_TMP_Storage__ = NewStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// The storage is detached before SnapToSample is assigned, so the setter sees a null
		/// storage and writes to the native object instead of back into storage; an unassigned
		/// value leaves the native value as it is.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr TempHandle = Get_Own_Handle();
			if( TempHandle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( TempStorage.SnapToSample.IsAssigned() )
				{
				SnapToSample = TempStorage.SnapToSample.Get();
				}

			}

			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// While this is non-null, SnapToSample is read from and written to it rather than to the
		/// native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		#endregion

        /// <summary>
        /// Created in _VCL_InitMembers and replaced by the Channels setter and by VCLUpdate.
        /// </summary>
        DisplayCursorChannelLinks __m_VCL_Channels;
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
        [System.ComponentModel.Description("Collection of channels that will be measured with this cursor.")]
        public virtual DisplayCursorChannelLinks Channels
        {
            get { return( __m_VCL_Channels ); }
            // Steps: keep the old collection, detach it as a child, build a new wrapper over the
            // value, dispose the old collection, then dispose the passed value, so callers must
            // not use that value after assigning it.
            set
            {
                IDisposable OldValue = __m_VCL_Channels;
                Remove_VCL_Child( __m_VCL_Channels );
				__m_VCL_Channels = new DisplayCursorChannelLinks( this, "Channels", value );
                VclProperty.DisposeElement( ref OldValue );

				value.Dispose();
            }
        }

		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description("Specifies the index of the X axis the element will be associated with.")]
		public override int XAxisIndex
		{
			// Reads through the inherited helper with a default of 0; writes go to the base
			// property, and the override only adds designer attributes.
			get
			{
				return __VCL_Getter_XAxisIndex( 0 );
			}

			set
			{
				base.XAxisIndex = value;
			}
		}

		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description("Specifies the index of the Y axis the element will be associated with.")]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		public override int YAxisIndex
		{
			get
			{
				return __VCL_Getter_YAxisIndex( 0 );
			}

			set
			{
				base.YAxisIndex = value;
			}
		}

		[System.ComponentModel.Description("Specifies if the cursor will snap to the nearest sample.")]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( false )]
		public virtual bool SnapToSample
		{
			// The default of false here matches the DefaultValue attribute.
			get
			{
				return __VCL_Getter_SnapToSample( false );
			}

			// With no handle and no storage, storage is created on demand; whenever storage
			// exists, even if a handle is present, the value is stored there and the native object
			// is left unchanged.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
		 			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SnapToSample.Set( value );
					return;
                }

                Ixvotix.PlotLab.LocalImports.ScopeCursor.SLScope_o_TSLScopeCursor_o_SetProperty_o_SnapToSample( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Example: storage exists but SnapToSample is unassigned and the handle is zero, so
		/// neither earlier branch returns and the result is the default.
		/// </summary>
		protected bool __VCL_Getter_SnapToSample( bool _default_value_ )
		{
				if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SnapToSample.IsAssigned() ) )
					return( __VCL_TMP_Storage__.SnapToSample.Get() );

			IntPtr TempHandle = Get_Own_Handle();
			if( TempHandle != System.IntPtr.Zero )
					return( Ixvotix.PlotLab.LocalImports.ScopeCursor.SLScope_o_TSLScopeCursor_o_GetProperty_o_SnapToSample( Get_Own_Handle() ) );

			  return( _default_value_ );
		}

        #region VCL
        /// <summary>
        /// Drops the pending values without writing them back, then clears the Channels storage and
        /// the base storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
			__VCL_TMP_Storage__ = null;

            ((VclCollectionBase)(__m_VCL_Channels)).VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        private class __T_VCL_TMP_STORAGE__
        {
            #region Members
			/// <summary>
			/// Records whether SnapToSample was assigned as well as its value, so unset values are
			/// not pushed to the native side.
			/// </summary>
			public VclTmpStorage<bool> SnapToSample;
            #endregion
        }

        /// <summary>
        /// A container that has storage puts this cursor in storage mode. A source cursor supplies
        /// Channels and copies SnapToSample, from its storage if assigned, otherwise from the
        /// cursor itself along with both axis indexes; with no source, Channels starts empty.
        /// </summary>
        private void _VCL_InitMembers( IVclContainer container, ScopeCursor other )
        {
            if( container != null )
            {
                if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            }

            if( other != null )
            {
				__m_VCL_Channels = new DisplayCursorChannelLinks( this, "Channels", other.Channels );
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.SnapToSample.IsAssigned() )
					{
						SnapToSample = other.__VCL_TMP_Storage__.SnapToSample.Get();
						return;
					}

				} else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
						XAxisIndex = other.XAxisIndex;
						YAxisIndex = other.YAxisIndex;
						SnapToSample = other.SnapToSample;

						return;
                }

            } else {
				__m_VCL_Channels = new DisplayCursorChannelLinks( this, "Channels" );
            }
        }

        /// <summary>
        /// The storage is created before init, so values set before a handle exists are held rather
        /// than lost.
        /// </summary>
        public ScopeCursor()
        {
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
        }

        public ScopeCursor( IVclContainer container ):
            base(container)
        {
            _VCL_InitMembers( container, null );
        }

        public ScopeCursor( IVclContainer container, string property_name ):
            base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

        public ScopeCursor( IVclContainer container, string property_name, ScopeCursor other ):
            base(container, property_name, other)
        {
            _VCL_InitMembers( container, other );
        }

        public ScopeCursor( IVclContainer container, System.IntPtr handle ):
            base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public ScopeCursor( IVclContainer container, System.IntPtr handle, ScopeCursor other ):
            base(container, handle, other)
        {
            _VCL_InitMembers( container, other );
        }

        public ScopeCursor( System.IntPtr handle ):
            base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        #region IDisposable Members
        /// <summary>
        /// The finalizer disposes with false.
        /// </summary>
        ~ScopeCursor()
        {
            Dispose( false );
        }

        /// <summary>
        /// Channels is disposed whatever the value of disposing is, and before the base disposal
        /// runs.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            VclProperty.DisposeElement( ref __m_VCL_Channels );
            base.__INT_Disposed( disposing );
        }
        #endregion

        /// <summary>
        /// After the base update, the Channels wrapper is replaced by a new one built without a
        /// source collection, and the old one is disposed.
        /// </summary>
        public override void VCLUpdate()
        {
            base.VCLUpdate();


            IDisposable OldValue = __m_VCL_Channels;
            Remove_VCL_Child( __m_VCL_Channels );
			__m_VCL_Channels = new DisplayCursorChannelLinks( this, "Channels" );
            VclProperty.DisposeElement( ref OldValue );

        }


        #endregion
    }
}

namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// P/Invoke declarations for the native cursor properties; SetLastError lets
	/// Marshal.GetLastWin32Error report a native error after each call.
	/// </summary>
	class ScopeCursor
	{
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLScope_o_TSLScopeCursor_o_GetProperty_o_Channels( IntPtr _Instance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLScopeCursor_o_SetProperty_o_Channels( IntPtr _Instance, IntPtr _Value );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern int SLScope_o_TSLScopeCursor_o_GetProperty_o_XAxisIndex( IntPtr _Instance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLScopeCursor_o_SetProperty_o_XAxisIndex( IntPtr _Instance, int _Value );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern int SLScope_o_TSLScopeCursor_o_GetProperty_o_YAxisIndex( IntPtr _Instance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLScopeCursor_o_SetProperty_o_YAxisIndex( IntPtr _Instance, int _Value );

        /// <summary>
        /// With no MarshalAs attribute, the bool return and parameter use the default 4-byte Win32
        /// BOOL marshalling.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern bool SLScope_o_TSLScopeCursor_o_GetProperty_o_SnapToSample( IntPtr _Instance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLScope_o_TSLScopeCursor_o_SetProperty_o_SnapToSample( IntPtr _Instance, bool _Value );
	}
}
