/*
 * Adds a user-handled Generate event to the generic video generator and binds the component to a
 * native object of class TVLGenericGen. _VCL_InitializeDefaults loads the package and opens the
 * native object unless told it is already open. It then runs the base setup and creates the event
 * dispatcher. Subscriptions are kept in a managed delegate and passed to the dispatcher with the
 * current handle. The dispatcher is released on delegate release or on explicit disposal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;
using OpenWire;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LPResFinder),	"Ixvotix.VideoLabBasic.GenericGen.bmp")]
    [TypeConverter(typeof(VCLCopmonentConverter))]
    [Description("User defined generator for Video data.")]
    [Designer("Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design")]
    public class GenericGen : BasicGenericGen
	{
		#region VCL

			/// <summary>
			/// Value holds the combined managed handlers; Dispatch is the native bridge, which is
			/// null before initialisation and after release.
			/// </summary>
			VclEventStorage<VideoBufferGenEvent, LocalImports.GenericGen.__t_VCL_OnGenerate > __m_VCL_OnGenerate;

			static GenericGen()
			{
				TGlobalMap.RegisterVclName( "TVLGenericGen" , "Ixvotix.VideoLab.GenericGen");				
			}

			public static new void ____ForceInit____()
			{
			}

			public override void VCL_PopulateFromStorage()
			{
				IntPtr VCLHandle = Get_Own_Handle();
				if( VCLHandle != IntPtr.Zero )
				{
					// Runs before the base applies stored values, passing the now valid handle
					// together with every handler collected so far.
					__m_VCL_OnGenerate.Dispatch.CheckReff( VCLHandle, __m_VCL_OnGenerate.Value );
				}
				base.VCL_PopulateFromStorage();
			}

		#endregion

		#region Events

			[Description("Occurs when a new buffer of data is generated.")]
			public event VideoBufferGenEvent Generate
			{
				add
				{
					__m_VCL_OnGenerate.Value += ( VideoBufferGenEvent ) value;
					// The handle may still be IntPtr.Zero here; the subscription is kept in Value
					// and passed again in VCL_PopulateFromStorage.
					__m_VCL_OnGenerate.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGenerate.Value );
				}

				remove
				{
					__m_VCL_OnGenerate.Value -= ( VideoBufferGenEvent ) value;
					__m_VCL_OnGenerate.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGenerate.Value );
				}
			}

		#endregion Events

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. Otherwise it re-runs initialisation and,
		/// unless called from AddRange, discards pending stored values.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 ) return;
	
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
			
		}

		#region Constructor / Destructors

			public GenericGen() : 
				base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public GenericGen( System.ComponentModel.IComponent root ) :
				base( null, root, false )
			{
	
				m_InUpdate ++;				
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate --;

			}

			public GenericGen( System.ComponentModel.IContainer container ) :
				base( container, null, false )
			{
	
				m_InUpdate ++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate --;
			}

			public GenericGen( bool FormInitSection ) : 
				base( null, null, false )
			{	
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			public GenericGen( System.ComponentModel.IComponent root, bool FormInitSection ) :
				base( null, root, false )
			{
	
				m_InLayerUpdate ++;				
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate --;

			}

			protected GenericGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
				base( container, root, from_default )
			{	
			}	

			static IntPtr _LoadVCLLibrary_()
			{
				return Ixvotix.VideoLabBasic.Package.Get_Package();
			}

			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				
				_LoadVCLLibrary_();

				if( !Opened )
				{
					// The third argument is true in design mode or when no update is in progress.
					// For example, the container constructor has m_InUpdate at 1 here, so the
					// argument is false unless m_FromDesignMode is set.
					OpenVcl( "TVLGenericGen", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
				}

				base._VCL_InitializeDefaults( FormInitSection, true );

				__m_VCL_OnGenerate.Dispatch = new LocalImports.GenericGen.__t_VCL_OnGenerate( this );
			}

			/// <summary>
			/// Clears the native binding, disposes the dispatcher, then nulls it; the null check
			/// makes a second call do nothing.
			/// </summary>
			void VCL_Int_ReleaseDelegates()
			{
				IntPtr VCLHandle = Get_Own_Handle();
				if( __m_VCL_OnGenerate.Dispatch != null )
				{
					__m_VCL_OnGenerate.Dispatch.ClearReff( VCLHandle );
					__m_VCL_OnGenerate.Dispatch.Dispose();
					__m_VCL_OnGenerate.Dispatch = null;
				}
			}

			protected override void VCL_ReleaseDelegates()
			{
				VCL_Int_ReleaseDelegates();
				base.VCL_ReleaseDelegates();
			}

	        ~ GenericGen()
	        {
				Dispose(false);
	        }

			/// <summary>
			/// Delegates are released only on explicit disposal, never from the finalizer.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				if( disposing )
				{
					VCL_Int_ReleaseDelegates();
				}

				base.__INT_Disposed( disposing );
			}

		#endregion Constructor / Destructors
    }
}
