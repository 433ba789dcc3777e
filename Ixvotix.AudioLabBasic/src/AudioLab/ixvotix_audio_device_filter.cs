/*
 * Buffers the mode and units of an envelope time format on the .NET side until a native object
 * exists, then forwards them to it. Each getter reads the temporary storage first, then the native
 * handle, then a default. Setters write to storage whenever storage exists and otherwise straight
 * to the native object. VCL_PopulateStorage moves native values into storage, and
 * VCL_PopulateFromStorage replays them onto a live handle and drops the storage. The LocalImports
 * classes declare the native entry points these wrappers call, including those used by DMOFilter.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Envelope time format class.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Envelope time format class.")]
	public class DMOEnvelopeTimeFormat : VclProperty
	{
		/// <summary>
		/// Null while values live only in the native object; when non-null, reads and writes go
		/// here instead of to the handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		#region VCL Streaming Interface

		static DMOEnvelopeTimeFormat()
		{
			Vcl.TGlobalMap.RegisterVclName("TMLDMOEnvelopeTimeFormat", "Ixvotix.AudioLab.DMOEnvelopeTimeFormat");
		}

		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// True exactly while the storage object exists, even if none of its fields has been
		/// assigned.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			// Skipped when storage already exists, so values buffered earlier are not overwritten
			// by a second snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is nothing to copy, so the new storage starts with both
				// fields unassigned.
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					storage.Mode.Set(this.Mode);
					storage.Units.Set(this.Units);
				}
				__VCL_TMP_Storage__ = storage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr handle = Get_Own_Handle();
			
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ storage = this.__VCL_TMP_Storage__;
				// Cleared before the setters run, so they take the native branch instead of
				// writing back into the storage being replayed.
				__VCL_TMP_Storage__ = null;

				// Only fields that were actually set are replayed; unassigned ones leave the
				// native value as it is.
				if( storage.Mode.IsAssigned() )
					this.Mode = storage.Mode.Get();

				if( storage.Units.IsAssigned() )
					this.Units = storage.Units.Get();

			}

			base.VCL_PopulateFromStorage();
		}

		[Browsable(true)]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Specifies the desired envelope time mode.")]
		[DefaultValue(DMOTimeMode.Current)]
		public virtual DMOTimeMode Mode
		{
			get
			{
				return __VCL_Getter_Mode( DMOTimeMode.Current );
			}
			set
			{
				// With no handle, the first write creates storage, so the value is kept until a
				// native object is available.
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Mode.Set( value );
				else
					LocalImports.DMOEnvelopeTimeFormat.MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_SetProperty_o_Mode( Get_Own_Handle(), value );
			}
		}

		protected DMOTimeMode __VCL_Getter_Mode( DMOTimeMode _default_value_ )
		{
			// Storage wins even when a handle exists. Example: storage exists but Mode was never
			// set and a handle exists, so the native Mode is returned. With neither a set value
			// nor a handle, DMOTimeMode.Current comes back.
			if( ( this.__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ) )
				return __VCL_TMP_Storage__.Mode.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DMOEnvelopeTimeFormat.MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_GetProperty_o_Mode(Get_Own_Handle());

			return _default_value_;

		}

		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies the unit of measure for the time format.")]
		[Browsable(true)]
		public virtual uint Units
		{
			get
			{
				return __VCL_Getter_Units( 0 );
			}
			set
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Units.Set( value );
				else
					LocalImports.DMOEnvelopeTimeFormat.MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_SetProperty_o_Units( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Same lookup order as the Mode getter; the property passes 0, which is returned when
		/// nothing is buffered and there is no handle.
		/// </summary>
		protected uint __VCL_Getter_Units( uint _default_value_ )
		{
			if( ( this.__VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Units.IsAssigned() ) )
				return __VCL_TMP_Storage__.Units.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DMOEnvelopeTimeFormat.MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_GetProperty_o_Units(Get_Own_Handle());

			return _default_value_;

		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(null)]
		public override VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

		/// <summary>
		/// Puts Mode ahead of the base class's enum values, so SetEnumsData can read them back in
		/// the same order. Example: base returns {3, 5} and Mode is 2, giving {2, 3, 5}. With no
		/// base values and Mode 0, the result is null rather than a one-element array.
		/// </summary>
		public override int[] GetEnumsData()
		{
			int[] base_enums = base.GetEnumsData();
			int len = 1;

			if(base_enums != null)
				len += base_enums.Length;

			int[] retval = new int[len];

			bool default_value = true;
			retval[0] = (int)this.Mode;
			if((int)this.Mode != 0)
				default_value = false;

			if(base_enums == null)
			{
				if(default_value)
					return null;
			}
			else
			{
				for(int i = 0; i < base_enums.Length; ++i)
					retval[i + 1] = base_enums[i];

			}

			return retval;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// An index past the end stops the chain, so a shorter array leaves Mode and every base
			// value unchanged.
			if( start_index >= enums.Length )
				return;

			// Takes one slot for Mode and hands the next index to the base class, mirroring the
			// layout built by GetEnumsData.
			this.Mode = (DMOTimeMode)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

		public override void VCL_DestroyIntStorage()
		{
			// Discards any buffered values without replaying them to the native object.
			this.__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Called by every constructor after the base constructor has run. Storage is created when
		/// the container itself buffers, so a child of a buffering container buffers too. When
		/// copying from other, only the fields other has buffered are taken. If other has no buffer
		/// but reports storage or a handle, both properties are read through its getters.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, DMOEnvelopeTimeFormat other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
						this.Mode = other.__VCL_TMP_Storage__.Mode.Get();

					if( other.__VCL_TMP_Storage__.Units.IsAssigned() )
						this.Units = other.__VCL_TMP_Storage__.Units.Get();

				}
				else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
					this.Mode = other.Mode;
					this.Units = other.Units;
				}

		}
		
		#endregion

		#region Constructors

        public DMOEnvelopeTimeFormat()
        {
            // Starts with storage, so values set before any native object exists are kept rather
            // than sent to a zero handle.
            this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public DMOEnvelopeTimeFormat(IVclContainer container)
            : base(container)
        {
            _VCL_InitMembers( container, null );
        }

        public DMOEnvelopeTimeFormat(IVclContainer container, string property_name)
            : base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

        public DMOEnvelopeTimeFormat(IVclContainer container, string property_name, DMOEnvelopeTimeFormat other)
            : base(container, property_name, other)
        {
            _VCL_InitMembers( container, other );
        }

        public DMOEnvelopeTimeFormat(IVclContainer container, IntPtr handle)
            : base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public DMOEnvelopeTimeFormat(IVclContainer container, IntPtr handle, DMOEnvelopeTimeFormat other)
            : base(container, handle, other)
        {
            _VCL_InitMembers( container, other );
        }

        public DMOEnvelopeTimeFormat(IntPtr handle)
            : base(handle)
        {
            _VCL_InitMembers( null, null );
        }

		#endregion

		/// <summary>
		/// Each field records whether it was set, which lets the replay and copy steps skip
		/// untouched values.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<DMOTimeMode> Mode;
			public VclTmpStorage<uint> Units;
		}
	}
}


namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Each entry point takes the native instance handle. SetLastError keeps the native error code
	/// readable through Marshal.GetLastWin32Error.
	/// </summary>
	class DMOEnvelopeTimeFormat
	{
		#region Imports
		#region RoutineImports DMOEnvelopeTimeFormat

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_GetProperty_o_Mode", SetLastError = true)]
		public static extern DMOTimeMode 
			MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_GetProperty_o_Mode(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_SetProperty_o_Mode", SetLastError = true)]
		public static extern void 
			MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_SetProperty_o_Mode(IntPtr _Instance, 
			DMOTimeMode _Value);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_GetProperty_o_Units", SetLastError = true)]
		public static extern uint 
			MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_GetProperty_o_Units(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_SetProperty_o_Units", SetLastError = true)]
		public static extern void 
			MLDMOSupport_o_TMLDMOEnvelopeTimeFormat_o_SetProperty_o_Units(IntPtr _Instance, 
			uint _Value);

		#endregion

		#endregion
	}
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Entry points behind the DMOFilter wrapper; Latency and Open return their values directly,
	/// and MediaObject is marshaled into the .NET interface type through the out parameter.
	/// </summary>
	class DMOFilter
	{
		#region Imports
		#region RoutineImports DMOFilter

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFilter_o_GetProperty_o_Latency", SetLastError = true)]
		public static extern long 
			MLDMOSupport_o_TMLDMOFilter_o_GetProperty_o_Latency(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFilter_o_GetProperty_o_MediaObject", SetLastError = true)]
		public static extern void 
			MLDMOSupport_o_TMLDMOFilter_o_GetProperty_o_MediaObject(IntPtr _Instance, 
			out DirectShow.IMediaObject _Result);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLDMOSupport_o_TMLDMOFilter_o_Method_o_Open", SetLastError = true)]
		public static extern bool 
			MLDMOSupport_o_TMLDMOFilter_o_Method_o_Open(IntPtr _Instance);

		#endregion

		#endregion
	}
}
