/*
 * Extends the basic envelope item with a float EndValue, which is staged or sent to the native
 * handle in the same way as the inherited properties. It also owns a child
 * DMOFloatEnvelopeStartValue that holds the start value. _VCL_InitMembers creates the child,
 * either as a copy of another item's child or as a fresh object. The StartValue setter and
 * VCLUpdate replace the child, and each replacement detaches and disposes the old one. Disposal
 * and VCL_DestroyIntStorage reach the child before the base class.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description(@"Floating point parameter envelope item class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public  class DMOFloatEnvelopeItem : Ixvotix.AudioLab.DMOBasicEnvelopeItem
	{
		private class __T_VCL_TMP_STORAGE__
		{
			/// <summary>
			/// The only staged slot at this level; the child StartValue keeps its own storage.
			/// </summary>
			public Vcl.VclTmpStorage<float> EndValue;
		}
		
		
		static  DMOFloatEnvelopeItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TMLDMOFloatEnvelopeItem", "Ixvotix.AudioLab.DMOFloatEnvelopeItem" );
		}
		
		public static void ____ForceInit____()
		{
		}
		
		public override bool Get_Has_Storage()
		{
			// Reports only EndValue's storage, not the child's or the base class's.
			return !( __VCL_TMP_Storage__ == null );
		}
		
		/// <summary>
		/// Keeps existing storage unchanged and captures EndValue from the handle only when a
		/// handle exists.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if ( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ StorageValue = new __T_VCL_TMP_STORAGE__();
				
				if ( Get_Own_Handle() != System.IntPtr.Zero )
				{
					StorageValue.EndValue.Set( EndValue );
				}
				
				__VCL_TMP_Storage__ = StorageValue;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr ValueHandle = Get_Own_Handle();

			if ( ( ValueHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ StorageValue = __VCL_TMP_Storage__;
				
				// The field is cleared before the assignment so that the EndValue setter goes to
				// the native function instead of back into storage.
				__VCL_TMP_Storage__ = null;
				
				if ( StorageValue.EndValue.IsAssigned() )
				{
					EndValue = StorageValue.EndValue.Get();
				}
			}
			
			base.VCL_PopulateFromStorage();
		}
		
		/// <summary>
		/// Owned by this item and registered as a child under the name "StartValue"; this item
		/// disposes it in __INT_Disposed and on replacement.
		/// </summary>
		private Ixvotix.AudioLab.DMOFloatEnvelopeStartValue __m_VCL_StartValue;
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description(@"Specifies the start envelope value settings.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.AudioLab.DMOFloatEnvelopeStartValue StartValue
		{
			get
			{
				return __m_VCL_StartValue;
			}
			set
			{
				// The old child is detached before its replacement is created under the same name,
				// and it is disposed only after the replacement exists.
				System.IDisposable e = __m_VCL_StartValue;
				
				Remove_VCL_Child( __m_VCL_StartValue );
				
				// The new child copies value with this item as its container.
				__m_VCL_StartValue = new Ixvotix.AudioLab.DMOFloatEnvelopeStartValue( this, "StartValue", value );
				
				Vcl.VclProperty.DisposeElement( ref e );
				// The caller's object is disposed after the copy, so it must not be used after the
				// assignment.
				value.Dispose();
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description(@"Specifies the end envelope value settings.")]
		public virtual float EndValue
		{
			get
			{
				// With no handle and nothing staged, EndValue reads 0.
				return __VCL_Getter_EndValue( 0f );
			}
			
			set
			{
				// Storage is created only when there is no handle and no storage. Once storage
				// exists, writes are staged even if a handle is present.
				if ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.EndValue.Set( value );
					
					return;
				}
				
				Ixvotix.AudioLab.LocalImports.DMOFloatEnvelopeItem.MLDMOSupport_o_TMLDMOFloatEnvelopeItem_o_SetProperty_o_EndValue( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Checks sources in the same order as the other getters: an assigned staged value, then
		/// the handle, then _default_value_.
		/// </summary>
		protected float __VCL_Getter_EndValue( float  _default_value_ )
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.EndValue.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.EndValue.Get();
			}
			
			if ( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return Ixvotix.AudioLab.LocalImports.DMOFloatEnvelopeItem.MLDMOSupport_o_TMLDMOFloatEnvelopeItem_o_GetProperty_o_EndValue( Get_Own_Handle() );
			}
			
			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			// Uses the child without a null check; every constructor creates the child through
			// _VCL_InitMembers.
			__m_VCL_StartValue.VCL_DestroyIntStorage();
			
			base.VCL_DestroyIntStorage();
		}
		
		private void _VCL_InitMembers( Vcl.IVclContainer container, DMOFloatEnvelopeItem other )
		{
			if ( container != null )
			{
				if ( container.Get_Has_Storage() )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
			}
			
			if ( other != null )
			{
				// Copies other's child through the property getter, so the copy reflects other's
				// staged or native value.
				__m_VCL_StartValue = new Ixvotix.AudioLab.DMOFloatEnvelopeStartValue( this, "StartValue", other.StartValue );
				
				if ( other.__VCL_TMP_Storage__ != null )
				{
					if ( other.__VCL_TMP_Storage__.EndValue.IsAssigned() )
					{
						EndValue = other.__VCL_TMP_Storage__.EndValue.Get();
					}
				}
				else 
				{
					// Get_Has_Storage is virtual, so a subclass of other can report storage even
					// when this level's field is null.
					if ( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						EndValue = other.EndValue;
					}
				}
			}
			else 
			{
				// Without a source item, the child starts fresh and bound to this item.
				__m_VCL_StartValue = new Ixvotix.AudioLab.DMOFloatEnvelopeStartValue( this, "StartValue" );
				
			}
		}

		public DMOFloatEnvelopeItem() : base()
		{
			// Storage is created before _VCL_InitMembers, so EndValue is staged from the start.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public DMOFloatEnvelopeItem( Vcl.IVclContainer container ) : base( container )
		{
			
			_VCL_InitMembers( container, null );
			
		}
		
		public DMOFloatEnvelopeItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			
			_VCL_InitMembers( container, null );
			
		}
				
		public DMOFloatEnvelopeItem( Vcl.IVclContainer container, string property_name, DMOFloatEnvelopeItem other ) : base( container, property_name, other )
		{
			
			_VCL_InitMembers( container, other );
			
		}
		
		public DMOFloatEnvelopeItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			
			_VCL_InitMembers( container, null );
			
		}
		
		public DMOFloatEnvelopeItem( Vcl.IVclContainer container, System.IntPtr handle, DMOFloatEnvelopeItem other ) : base( container, handle, other )
		{
			
			_VCL_InitMembers( container, other );
			
		}
		
		public DMOFloatEnvelopeItem( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
		~DMOFloatEnvelopeItem()
		{
			// Passes false, so only the finalizer path of the dispose chain runs.
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// The child is disposed before the base class releases its own resources.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_StartValue );


			base.__INT_Disposed( disposing );
		}
		
				
		/// <summary>
		/// After the base update, the child is replaced with a fresh object rather than a copy.
		/// Values staged in the old child that were never applied are discarded with it.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			
			System.IDisposable e = __m_VCL_StartValue;
			
			Remove_VCL_Child( __m_VCL_StartValue );
			
			__m_VCL_StartValue = new Ixvotix.AudioLab.DMOFloatEnvelopeStartValue( this, "StartValue" );
			
			Vcl.VclProperty.DisposeElement( ref e );
			
		}
		
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
	
}
