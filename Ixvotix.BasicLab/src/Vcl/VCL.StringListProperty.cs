/*
 * Wraps native string lists. VclStringListProperty only passes its constructors to VclProperty,
 * while Strings owns a native list handle that its constructors create and that Dispose or the
 * finalizer frees. Every member of Strings passes fHandle to the native library, so all reads and
 * writes act on the native list directly and nothing is stored on the managed side.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Vcl
{
	[ToolboxItem( false )]
	[TypeConverter( typeof( VclPropertyConverter ) )]
    public class VclStringListProperty : VclProperty
    {
        public VclStringListProperty() {}
		public VclStringListProperty(IntPtr handle) : base(handle) 
        {}
		public VclStringListProperty(IVclContainer container): base(container) {}
		
		public VclStringListProperty( IVclContainer container, IntPtr handle, VclStringListProperty other) : base(container, handle, other) 
        {}

		public VclStringListProperty( IVclContainer container, IntPtr handle) : base(container, handle) {}
        public VclStringListProperty(IVclContainer container, string property_name) : base(container, property_name) {}
        public VclStringListProperty( IVclContainer container, string property_name, VclStringListProperty other) : base(container, property_name, other) 
        {}
	}

    public class Strings : IDisposable
    {
        IntPtr fHandle;

        ~Strings( )
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The native list has already been freed at this point, so the finalizer has nothing
            // left to do.
            GC.SuppressFinalize(this);
        }

        protected virtual void __INT_Disposed(Boolean disposing)
        {
        }

        /// <summary>
        /// Runs the __INT_Disposed hook first on both the Dispose and finalizer paths, then deletes
        /// the list; zeroing fHandle makes any later Dispose call a no-op.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            __INT_Disposed(disposing);

            if (fHandle != IntPtr.Zero)
            {
                Imports.VCL_Delete(fHandle);
                fHandle = IntPtr.Zero;
            }
        }

        public Strings()
        {
            fHandle = Imports.VCL_CreateStringList();
        }

        public Strings(string[] AValues)
        {
            fHandle = Imports.VCL_CreateStringList();

            // Each value goes through Add, which makes one native call per string.
            foreach (var str in AValues)
                Add(str);
        }

        public Strings(IntPtr aHandle)
        {
            // Copies the list behind aHandle, so this instance owns a separate list and disposing
            // it leaves the source list untouched.
            fHandle = Imports.VCL_CreateStringListCopy( aHandle  );
        }
		
		[DllImport( @"VSIxvotix_BasicLab260.bpl", EntryPoint = "Vcl_o_TStrings_o_Method_o_Clear", SetLastError = true )]
		static extern void _Clear(IntPtr handle);

		[DllImport( @"VSIxvotix_BasicLab260.bpl", EntryPoint = "Vcl_o_TStrings_o_Method_o_Delete", SetLastError = true )]
		static extern void _Delete(IntPtr handle, int index);

		/// <summary>
		/// The string is marshaled as a null-terminated UTF-16 pointer.
		/// </summary>
		[DllImport( @"VSIxvotix_BasicLab260.bpl", EntryPoint = "Vcl_o_TStrings_o_Method_o_Add", SetLastError = true )]
		static extern int _Add(IntPtr handle, [MarshalAs(UnmanagedType.LPWStr)] string str );


		/// <summary>
		/// Returns the value that the native Add reports, unchanged.
		/// </summary>
		public int Add( string str)
        {
			return _Add( fHandle, str );
		}

		public void Delete(int index )
        {
            _Delete(fHandle, index);
        }

        public void Clear()
        {
			_Clear(fHandle);
		}

        public int Count 
        { 
            get 
            {
                return Imports.VCL_GetStringsCount( fHandle);
            } 
        }

        public string this[int index]
        {
            set
            {
                Imports.VCL_SetStringsItem(fHandle, index, value);
            }

            get
            {
                return Imports.VCL_GetStringsItem(fHandle, index );
            }

        }

        public IntPtr Get_VCL_Handle()
        {
            return fHandle;
        }

        public String[] ToArray()
        {
            // Count is a native call each time it is read. For a list of 4 strings the array is
            // sized from one read, and the loop condition reads it five more times.
            var res = new String[Count];
            for (int i = 0; i < Count; ++i)
                res[i] = this[i];

            return res;
        }
    }
}
