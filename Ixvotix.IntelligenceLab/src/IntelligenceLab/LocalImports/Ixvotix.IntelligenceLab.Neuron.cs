/*
 * Binds a synapse's Weight to a native object through two package entry points, buffering the
 * value in a temporary storage object whenever the item has one. Writes go to the buffer if it
 * exists and otherwise straight to the native setter. Reads prefer an assigned buffered value,
 * then the native getter, then a default. VCL_PopulateStorage snapshots the native weight into a
 * new buffer, and VCL_PopulateFromStorage later pushes that buffered weight back once a handle
 * exists.
 */
using Vcl;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace Ixvotix.IntelligenceLab.LocalImports
{
	internal class NeuronSynapse
	{
		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuron_o_TILNeuronSynapse_o_GetProperty_o_Weight", SetLastError=true)]
		public static extern /* TMP 15 */ System.Double /* double */  ILNeuron_o_TILNeuronSynapse_o_GetProperty_o_Weight(System.IntPtr _Instance);

		[DllImport("VSIntelligenceLabPkg260.bpl", EntryPoint="ILNeuron_o_TILNeuronSynapse_o_SetProperty_o_Weight", SetLastError=true)]
		public static extern void ILNeuron_o_TILNeuronSynapse_o_SetProperty_o_Weight(System.IntPtr _Instance, /* TMP 15 */ System.Double /* double */ _Value);

	}
}

namespace Ixvotix.IntelligenceLab
{
	/// <summary>
	/// Neuron's synapse collection item.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Neuron's synapse collection item.")]
	public class NeuronSynapse : Vcl.VclCollectionItem
	{
		/// <summary>
		/// Buffer for the Weight value. Its field records whether a value was ever set, so an
		/// unassigned buffer falls through to the native value.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<double> Weight;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				NeuronSynapse.__T_VCL_TMP_STORAGE__ Storage = new NeuronSynapse.__T_VCL_TMP_STORAGE__();
				// The native weight is copied into the buffer only when a handle exists; otherwise
				// the new buffer starts unassigned.
				if( Get_Own_Handle() != System.IntPtr.Zero )
					Storage.Weight.Set( Weight );

				__VCL_TMP_Storage__ = Storage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr Handle = Get_Own_Handle();
			if(( Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				NeuronSynapse.__T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
				// The buffer is cleared before assigning Weight so that the setter writes through
				// to the native object instead of back into the buffer.
				__VCL_TMP_Storage__ = null;
				if( TmpStorage.Weight.IsAssigned() )
					Weight = TmpStorage.Weight.Get();
			}
			
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Specifies the synapse's weight.
		/// </summary>
		[Browsable(true)]
		[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the synapse's weight.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual double Weight
		{
			get { return __VCL_Getter_Weight( 0 ); }
			set
			{
				// With no handle and no buffer, a buffer is created so the value is not lost
				// before a native object exists.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new NeuronSynapse.__T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				 	__VCL_TMP_Storage__.Weight.Set( value );
				else
					Ixvotix.IntelligenceLab.LocalImports.NeuronSynapse.ILNeuron_o_TILNeuronSynapse_o_SetProperty_o_Weight( Get_Own_Handle(), value );
			}
		}

		protected double __VCL_Getter_Weight( double _default_value_ )
		{
			// Example: with no handle and Weight never set, Weight reads as 0 because the getter
			// above passes 0 as the default.
			if((__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Weight.IsAssigned() ))
				return __VCL_TMP_Storage__.Weight.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return ( double )Ixvotix.IntelligenceLab.LocalImports.NeuronSynapse.ILNeuron_o_TILNeuronSynapse_o_GetProperty_o_Weight( Get_Own_Handle() );

			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// Dropping the buffer makes later reads and writes go straight to the native object,
			// or return the default if there is no handle.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		static NeuronSynapse()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILNeuronSynapse", "Ixvotix.IntelligenceLab.NeuronSynapse" );
		}

		public static void ____ForceInit____()
		{
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, NeuronSynapse other )
		{
			// An item starts buffered when its container itself holds temporary storage.
			if(( container != null ) && ( container.Get_Has_Storage() ))
				this.__VCL_TMP_Storage__ = new NeuronSynapse.__T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// When copying from another item, its assigned buffered weight is preferred;
				// otherwise its live weight is read, but only if it has storage or a handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Weight.IsAssigned() )
						this.Weight = other.__VCL_TMP_Storage__.Weight.Get();
				}
				else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
					 this.Weight = other.Weight;
			}
		}

		public NeuronSynapse()
		{
			// The parameterless constructor always starts with a buffer, so Weight can be set
			// before any native object exists.
			this.__VCL_TMP_Storage__ = new NeuronSynapse.__T_VCL_TMP_STORAGE__();
			this._VCL_InitMembers( null, null );
		}

		public NeuronSynapse( Vcl.IVclContainer container ) : base( container )
		{
			this._VCL_InitMembers( container, null );
		}

		public NeuronSynapse( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			this._VCL_InitMembers( container, null );
		}

		public NeuronSynapse( Vcl.IVclContainer container, string property_name, NeuronSynapse other ) : base( container, property_name, other )
		{
			this._VCL_InitMembers( container, other );
		}

		public NeuronSynapse( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			this._VCL_InitMembers( container, null );
		}

		public NeuronSynapse( Vcl.IVclContainer container, System.IntPtr handle, NeuronSynapse other ) : base( container, handle, other )
		{
			this._VCL_InitMembers( container, other );
		}

		public NeuronSynapse( System.IntPtr handle ) : base(handle)
		{
			this._VCL_InitMembers( null, null );
		}
	}
}
