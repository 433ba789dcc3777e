/*
 * Exposes a native ASF broadcasting component, reached through Get_Own_Handle(), as a .NET
 * designer component. While no native handle exists, MaxClients writes are kept in private
 * temporary storage. VCL_PopulateStorage copies native values into that storage, and
 * VCL_PopulateFromStorage writes them back once a handle is present, then drops the storage and
 * re-registers Status handlers. The LocalBroadcast and PublishingPoints child objects are rebuilt
 * by _VCL_InitializeDefaults and by their setters, and are disposed with the component.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Description( "Abstract base class for ASF Video and Audio broadcasting components." )]
	[ToolboxItem( false )]
    public class ASFBaseBroadcast : WMFBaseSink
    {
		/// <summary>
		/// Handlers are combined into __m_VCL_OnStatus.Value, and after every add or remove the
		/// whole combined delegate goes to the dispatcher together with the current handle.
		/// </summary>
		[Description( "Occurs on ASF Broadcast status." )]
		public event WMFStatusEvent	Status
        {
            add
            {
	            __m_VCL_OnStatus.Value += value;
	            // The handle may still be zero here; VCL_PopulateFromStorage calls CheckReff once
	            // a handle exists, which brings this registration up to date.
	            __m_VCL_OnStatus.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStatus.Value );
            }

            remove
            {
	            __m_VCL_OnStatus.Value -= value;
				__m_VCL_OnStatus.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStatus.Value );
            }
        }
        
        /// <summary>
        /// Non-null only while MaxClients values wait for the native object; while it exists,
        /// setter writes go into it and Get_Has_Storage reports true.
        /// </summary>
        private ASFBaseBroadcast.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        
        private ASFLocalBroadcast __m_VCL_LocalBroadcast;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Specifies the setting for the broadcasting from the local TCP/IP port.")]
        [Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
        public virtual ASFLocalBroadcast LocalBroadcast
        { 
           get
           {
           	return __m_VCL_LocalBroadcast;
           }
           set
           {
           	// The old child is set aside and detached, a new wrapper is built from this owner, the
           	// property name and value, and only then is the old child disposed. The assigned value
           	// is disposed as well, so it must be non-null and must not be used after assignment.
           	IDisposable LocalValue = __m_VCL_LocalBroadcast;
          	Remove_VCL_Child( __m_VCL_LocalBroadcast );
           	__m_VCL_LocalBroadcast = new ASFLocalBroadcast( this, "LocalBroadcast", value );
           	VclProperty.DisposeElement( ref LocalValue );
           	
           	value.Dispose();
           }
        }
        
        private ASFPublishingPoints __m_VCL_PublishingPoints;
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Collection of publishing points.")]
        public virtual ASFPublishingPoints PublishingPoints 
        { 
           get
           {
           	return __m_VCL_PublishingPoints;
           }
           set
           {
           	// Follows the same replace-then-dispose order as LocalBroadcast, so the assigned
           	// collection is disposed once the new one is built from it.
           	IDisposable LocalValue = __m_VCL_PublishingPoints;
          	Remove_VCL_Child( __m_VCL_PublishingPoints );
           	__m_VCL_PublishingPoints = new ASFPublishingPoints( this, "PublishingPoints", value );
           	VclProperty.DisposeElement( ref LocalValue );
           	
           	value.Dispose();
           }        
        }
        
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the maximum number of clients that can connect to the component.")]
        [Browsable(true)]
		[DefaultValue( 10 )]
        public virtual uint MaxClients
        {
            get
            {
                return __VCL_Getter_MaxClients(10);
            }

            set
            {
                // Storage is created on the first write made without a handle. Once storage
                // exists, every write stays there, even after a handle appears, until
                // VCL_PopulateFromStorage flushes it.
                if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                	__VCL_TMP_Storage__.MaxClients.Set( value );
                	return;
                }

                Ixvotix.AudioLab.LocalImports.ASFBaseBroadcast.MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_SetProperty_o_MaxClients( Get_Own_Handle(), value );
            }
        }
    
		/// <summary>
		/// A value assigned in storage wins, then the native value if a handle exists, else the
		/// default; e.g. before any handle or write, MaxClients reads 10.
		/// </summary>
		protected uint __VCL_Getter_MaxClients(uint _default_value_)
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.MaxClients.IsAssigned() )
				return __VCL_TMP_Storage__.MaxClients.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			    return Ixvotix.AudioLab.LocalImports.ASFBaseBroadcast.MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_GetProperty_o_MaxClients( Get_Own_Handle() );

			return _default_value_;
		}

		[DefaultValue( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		public override bool LiveSource
		{		
			get
            {
                return __VCL_Getter_LiveSource(true);
            }
            
            set
            {
                base.LiveSource = value;
            }
		}

        /// <summary>
        /// Forwards the current handle and returns the native result; values still held in storage
        /// are not applied by this call.
        /// </summary>
        public override bool Open()
        {
            return Ixvotix.AudioLab.LocalImports.ASFBaseBroadcast.MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_Method_o_Open( Get_Own_Handle() );            
        }
		
        public override void Close()
        {
            Ixvotix.AudioLab.LocalImports.ASFBaseBroadcast.MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_Method_o_Close( Get_Own_Handle() );            
        }
		
        public void Disconnect()
        {
            Ixvotix.AudioLab.LocalImports.ASFBaseBroadcast.MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_Method_o_Disconnect( Get_Own_Handle() );
        }

        /// <summary>
        /// IsAssigned tells a written value from one never written, so only written values override
        /// the native or default value.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<uint> MaxClients;
        }

        public override bool Get_Has_Storage()
        {
        	return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Existing storage is kept so pending writes survive. With a live handle, the native
        /// MaxClients is captured first; the read goes to the native object because storage is
        /// still null at that point.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
        	if( __VCL_TMP_Storage__ == null )
        	{
        		__T_VCL_TMP_STORAGE__ _Storage_ = new __T_VCL_TMP_STORAGE__();
        		
        		if( Get_Own_Handle() != IntPtr.Zero )
        		{
					_Storage_.MaxClients.Set( MaxClients );
        		}

				__VCL_TMP_Storage__ = _Storage_;
        	}
        	
        	base.VCL_PopulateStorage( InvalidateHandle );
        }
		
        /// <summary>
        /// Storage is detached before MaxClients is assigned, so the setter finds no storage and
        /// sends the value to the native object instead of storing it again.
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
	
		        	if( _Storage_.MaxClients.IsAssigned() )
						MaxClients = _Storage_.MaxClients.Get();

				}

	        	__m_VCL_OnStatus.Dispatch.CheckReff( Instance, __m_VCL_OnStatus.Value );
			}

        	base.VCL_PopulateFromStorage();
        }
        
        /// <summary>
        /// Discards pending values without applying them, then cascades to both child objects and
        /// the base class.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
        	__VCL_TMP_Storage__ = null;
       		__m_VCL_LocalBroadcast.VCL_DestroyIntStorage();
       		__m_VCL_PublishingPoints.VCL_DestroyIntStorage();
       		base.VCL_DestroyIntStorage();
        }
        
        /// <summary>
        /// Pairs the combined Status delegate with its dispatcher, which is created in
        /// _VCL_InitializeDefaults and released in VCL_Int_ReleaseDelegates.
        /// </summary>
        private VclEventStorage< WMFStatusEvent, Ixvotix.AudioLab.LocalImports.ASFBaseBroadcast.__t_VCL_OnStatus > __m_VCL_OnStatus;

        
        public ASFBaseBroadcast() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public ASFBaseBroadcast( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public ASFBaseBroadcast( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}
		public ASFBaseBroadcast( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public ASFBaseBroadcast( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}
		/// <summary>
		/// Does not call _VCL_InitializeDefaults, so the deriving class must initialize.
		/// </summary>
		protected ASFBaseBroadcast( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}

		/// <summary>
		/// Base defaults come first, then a Status dispatcher bound to this instance, then both
		/// child objects are replaced by fresh defaults. Each old child is detached before it is
		/// disposed.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnStatus.Dispatch = new Ixvotix.AudioLab.LocalImports.ASFBaseBroadcast.__t_VCL_OnStatus( this );
			IDisposable LocalValue = __m_VCL_LocalBroadcast;
			Remove_VCL_Child( __m_VCL_LocalBroadcast );
			__m_VCL_LocalBroadcast = new ASFLocalBroadcast( this, "LocalBroadcast" );
			VclProperty.DisposeElement( ref LocalValue );
			IDisposable PublishingPointsLocalValue = __m_VCL_PublishingPoints;
			Remove_VCL_Child( __m_VCL_PublishingPoints );
			__m_VCL_PublishingPoints = new ASFPublishingPoints( this, "PublishingPoints" );
			VclProperty.DisposeElement( ref PublishingPointsLocalValue );
		}

		/// <summary>
		/// Nulling the dispatcher after disposing it makes a repeated call do nothing.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			IntPtr Instance = Get_Own_Handle();
			if( __m_VCL_OnStatus.Dispatch != null )
			{
				__m_VCL_OnStatus.Dispatch.ClearReff( Instance );
				__m_VCL_OnStatus.Dispatch.Dispose();
				__m_VCL_OnStatus.Dispatch = null;
			}
		}
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
    
		~ASFBaseBroadcast()
		{
			this.Dispose( false );
		}
		/// <summary>
		/// Delegates are released only on explicit disposal, while the child objects are disposed
		/// on the finalizer path too.
		/// </summary>
		protected override void __INT_Disposed( bool disposing  )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			VclProperty.DisposeElement( ref __m_VCL_LocalBroadcast );
			VclProperty.DisposeElement( ref __m_VCL_PublishingPoints );
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Registers the native class name against this .NET type name in the global map.
		/// </summary>
		static ASFBaseBroadcast()
		{
			Vcl.TGlobalMap.RegisterVclName( "TMLASFBaseBroadcast", "Ixvotix.AudioLab.ASFBaseBroadcast" );
		}
		/// <summary>
		/// Calling it runs the static constructor, and with it the name registration, if that has
		/// not happened yet.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
	}
}
