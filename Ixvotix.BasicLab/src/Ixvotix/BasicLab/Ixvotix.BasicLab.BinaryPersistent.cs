/*
 * Exposes a native byte array to managed code. Count and the indexed byte accessors go straight to
 * the native object through its handle and keep no managed copy. Unlike the item classes, there is
 * no temporary storage. InternalData, the serialized form, reads through the base getter and
 * writes through __VCL_SetBinaryDataProperty. All constructors just forward to VclProperty.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;

#endregion

namespace Ixvotix.BasicLab
{
	[ToolboxItem( false )]
	[Description( "Array of binaries property class." )]
	public class BinaryPersistent : VclProperty
	{
		/// <summary>
		/// Registers the native class name for this wrapper type on first use.
		/// </summary>
		static BinaryPersistent()
		{
			TGlobalMap.RegisterVclName( "TLPBinaryPersistent", "Ixvotix.BasicLab.BinaryPersistent" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Hidden from the designer and not serialized, because the value is read live from the
		/// native object each time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		[Description( "Returns the number of bytes." )]
		public virtual int Count
		{
			get
			{
				return LocalImports.BinaryPersistent.LPComponent_o_TLPBinaryPersistent_o_GetProperty_o_Count( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// Exposed as a get_/set_ method pair instead of a C# indexer. AIndex is passed on
		/// unchanged, with no range check made here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		[Description( "Allows access to individual byte." )]
		public virtual byte get_Items( int AIndex )
		{
			return LocalImports.BinaryPersistent.LPComponent_o_TLPBinaryPersistent_o_GetProperty_o_Items( Get_Own_Handle(), AIndex );
		}
		public void set_Items( int AIndex, byte value )
		{
			LocalImports.BinaryPersistent.LPComponent_o_TLPBinaryPersistent_o_SetProperty_o_Items( Get_Own_Handle(), AIndex, value );
		}

		/// <summary>
		/// The byte content is serialized through this property, because the Items pair is hidden
		/// from the designer.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[DefaultValue(null)]
		public override VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				// Writes go through __VCL_SetBinaryDataProperty, while reads use the base getter
				// unchanged.
				__VCL_SetBinaryDataProperty(value);
			}
		}
		
		public BinaryPersistent()
		{
		}

		public BinaryPersistent(Vcl.IVclContainer container)
		: 
			base( container )
		{
		}

		public BinaryPersistent(Vcl.IVclContainer container, string property_name)
		: 
			base( container, property_name )
		{
		}

		public BinaryPersistent(Vcl.IVclContainer container, string property_name, BinaryPersistent other)
		: 
			base( container, property_name, other )
		{
		}

		public BinaryPersistent(Vcl.IVclContainer container, IntPtr handle)
		: 
			base( container, handle )
		{
		}

		public BinaryPersistent(Vcl.IVclContainer container, IntPtr handle, BinaryPersistent other)
		: 
			base( container, handle, other )
		{
		}

		public BinaryPersistent(IntPtr handle)
		: 
			base( handle )
		{
		}
	}
}

namespace Ixvotix.BasicLab.LocalImports{ 
	/// <summary>
	/// Native count, byte-read and byte-write functions, each taking the instance handle first.
	/// </summary>
	internal class BinaryPersistent
	{
		[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern int LPComponent_o_TLPBinaryPersistent_o_GetProperty_o_Count( IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern byte LPComponent_o_TLPBinaryPersistent_o_GetProperty_o_Items( IntPtr _Instance, int AIndex);

		[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public static extern void LPComponent_o_TLPBinaryPersistent_o_SetProperty_o_Items( IntPtr _Instance, int AIndex, Byte _Value);
	}
}
