/*
 * Wraps a native logging component whose FileName can be set before the native object exists.
 * Writes made without a handle are held in private temporary storage. VCL_PopulateStorage copies
 * the native value into that storage, and VCL_PopulateFromStorage pushes it back once a handle is
 * present. FileName, Open and Close reach the native package through the P/Invoke declarations in
 * LocalImports.WMFBaseLogger.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( false )]
	[Description( "Abstract base class for Windows Media Format logging components." )]
    public class WMFBaseLogger : WMFBaseSink
    {
		[Description("Name of the file or URL to be played.")]
		[DefaultValue( "" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		public virtual string FileName
        {
            get
            {
                return __VCL_Getter_FileName("");
            }

            set
            {
                // Without a handle, storage is created on the first write. While storage exists,
                // every write stays there and the native setter is skipped until
                // VCL_PopulateFromStorage flushes it.
                if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                	__VCL_TMP_Storage__.FileName.Set( value );
                	return;
                }

                Ixvotix.AudioLab.LocalImports.WMFBaseLogger.MLWMFBaseComponent_o_TALWMFBaseLogger_o_SetProperty_o_FileName( Get_Own_Handle(), value );
            }
		}
    
		/// <summary>
		/// A stored value wins, then the native value if a handle exists, else the default. The
		/// native call returns a pointer, which Vcl.Imports converts to a managed string.
		/// </summary>
		protected string __VCL_Getter_FileName(string _default_value_)
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FileName.IsAssigned() )
				return __VCL_TMP_Storage__.FileName.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			    return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.AudioLab.LocalImports.WMFBaseLogger.MLWMFBaseComponent_o_TALWMFBaseLogger_o_GetProperty_o_FileName( Get_Own_Handle() ) );

			return _default_value_;
		}

        /// <summary>
        /// Forwards the current handle; a FileName still held in storage is not applied by this
        /// call.
        /// </summary>
        public override bool Open()
        {
            return Ixvotix.AudioLab.LocalImports.WMFBaseLogger.MLWMFBaseComponent_o_TALWMFBaseLogger_o_Method_o_Open( Get_Own_Handle() );            
        }
		
        public override void Close()
        {
            Ixvotix.AudioLab.LocalImports.WMFBaseLogger.MLWMFBaseComponent_o_TALWMFBaseLogger_o_Method_o_Close( Get_Own_Handle() );            
        }

        private class __T_VCL_TMP_STORAGE__
        {
            /// <summary>
            /// IsAssigned tells a written FileName from one never written.
            /// </summary>
            public VclTmpStorage<string> FileName;
        }

		/// <summary>
		/// Non-null only while writes are pending.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        public override bool Get_Has_Storage()
        {
        	return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Keeps existing storage. Otherwise, with a handle, it captures the native FileName, which
        /// is read natively because storage is still null, before the base class runs.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
        	if( __VCL_TMP_Storage__ == null )
        	{
        		__T_VCL_TMP_STORAGE__ _Storage_ = new __T_VCL_TMP_STORAGE__();
        		
        		if( Get_Own_Handle() != IntPtr.Zero )
        		{
					_Storage_.FileName.Set( FileName );
        		}

				__VCL_TMP_Storage__ = _Storage_;
        	}
        	
        	base.VCL_PopulateStorage( InvalidateHandle );
        }
		
        /// <summary>
        /// Storage is detached first, so the FileName setter sends the value to the native object
        /// rather than storing it again; with no handle, nothing is flushed.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
        	IntPtr Instance = Get_Own_Handle();
        	if( Instance != IntPtr.Zero )
        	{
	        	if( __VCL_TMP_Storage__ != null )
	        	{
		        	__T_VCL_TMP_STORAGE__ _Storage_ = __VCL_TMP_Storage__;
	        		__VCL_TMP_Storage__ = null;
	
		        	if( _Storage_.FileName.IsAssigned() )
						FileName = _Storage_.FileName.Get();

				}
			}

        	base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Drops any pending FileName without applying it.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
        	__VCL_TMP_Storage__ = null;
       		base.VCL_DestroyIntStorage();
        }
        public WMFBaseLogger() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		/// <summary>
		/// m_InUpdate is held raised during initialization, and the flag passed on is whether a
		/// root was given.
		/// </summary>
		public WMFBaseLogger( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public WMFBaseLogger( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}
		public WMFBaseLogger( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public WMFBaseLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}
		/// <summary>
		/// Does not initialize defaults, which is left to the deriving class.
		/// </summary>
		protected WMFBaseLogger( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}
		static WMFBaseLogger()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALWMFBaseLogger", "Ixvotix.AudioLab.WMFBaseLogger" );
		}
		public static new void ____ForceInit____()
		{
		}
	}

}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package, each taking the native instance handle;
	/// SetLastError lets callers read the error with Marshal.GetLastWin32Error.
	/// </summary>
	class WMFBaseLogger
	{
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static global::System.IntPtr MLWMFBaseComponent_o_TALWMFBaseLogger_o_GetProperty_o_FileName( global::System.IntPtr _Instance );
		
		/// <summary>
		/// The string is marshaled as a null-terminated UTF-16 pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TALWMFBaseLogger_o_SetProperty_o_FileName( global::System.IntPtr _Instance, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );

		/// <summary>
		/// The bool return uses default interop marshaling, which is a 4-byte Win32 BOOL.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static bool MLWMFBaseComponent_o_TALWMFBaseLogger_o_Method_o_Open( global::System.IntPtr _Instance );
		
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TALWMFBaseLogger_o_Method_o_Close( global::System.IntPtr _Instance );
	}
}
