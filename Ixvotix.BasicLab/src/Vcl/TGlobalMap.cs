/*
 * Keeps process-wide static state for designers: a two-way map between native component class
 * names and .NET type names, a reference-counted list of designer root components, a running
 * counter for collection-editor edits, and extra assemblies used when resolving type names.
 * RegisterVclName fills both name maps, and the collection queries depend on it having run for
 * every class involved. Those queries translate a .NET name to its native name, ask the native
 * library for the item class names registered for it, and map each one back to a .NET type. A root
 * stays listed until RemoveRootVclHandleReff has been called once for each AddRootVclHandleReff
 * call on it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Vcl
{
public class TGlobalMap
{
    /// <summary>
    /// Holds at most one TFormItem per root, because AddRootVclHandleReff reuses a matching entry
    /// instead of adding another.
    /// </summary>
    private static List<TFormItem> g_FormList = new List<TFormItem>();
    /// <summary>
    /// Searched in order, and only by VCL_ComponentTypesForCollectionType, when Type.GetType cannot
    /// resolve a name.
    /// </summary>
    private	static System.Collections.Generic.List<System.Reflection.Assembly> g_DynamicAssemblies = new System.Collections.Generic.List<System.Reflection.Assembly>();
    /// <summary>
    /// These imports take a native class name as an ANSI string and return either the number of
    /// item classes registered for it or the name at a given index as a pointer, with zero meaning
    /// no name.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLComponentCollection_o_SLGetRegisteredCollectionComponentCountByName", CharSet = CharSet.Ansi, ExactSpelling = false, SetLastError = true )]
    static extern int VCL_SLGetRegisteredCollectionComponentCountByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string AClassName);
    [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLComponentCollection_o_SLGetRegisteredCollectionComponentNameByName", CharSet = CharSet.Ansi, ExactSpelling = false, SetLastError = true )]
    static extern IntPtr VCL_SLGetRegisteredCollectionComponentNameByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string AClassName, int Index);
    [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLComponentCollection_o_LPGetRegisteredCollectionPersistentCountByName", CharSet = CharSet.Ansi, ExactSpelling = false, SetLastError = true )]
    static extern int VCL_LPGetRegisteredCollectionPersistentCountByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string AClassName);
    [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="SLComponentCollection_o_LPGetRegisteredCollectionPersistentNameByName", CharSet = CharSet.Ansi, ExactSpelling = false, SetLastError = true )]
    static extern IntPtr VCL_LPGetRegisteredCollectionPersistentNameByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string AClassName, int Index);

    public static void AddDynamicAssembly( System.Reflection.Assembly AAssembly )
    {
      g_DynamicAssemblies.Add( AAssembly );
    }

    /// <summary>
    /// Maps a native class name to a .NET type name and is filled only by RegisterVclName.
    /// </summary>
    static Dictionary<string, string> g_NameMap = new Dictionary<string, string>();
    /// <summary>
    /// The reverse of g_NameMap, mapping a .NET type name to its native class name.
    /// </summary>
    static Dictionary<string, string> g_TypeMap = new Dictionary<string, string>();
    /// <summary>
    /// Holds the running sum of every Increment passed in. A caller adding 1 before an edit and -1
    /// after it leaves the sum nonzero only while that edit is in progress.
    /// </summary>
    static int g_FromEditor = 0;

    public static void VCL_ChangeFromComponentCollectionEditor( int Increment )
    {
		g_FromEditor += Increment;
    }

    public static int VCL_GetFromComponentCollectionEditor()
    {
		return g_FromEditor;
    }

    public static TFormItem AddRootVclHandleReff( System.ComponentModel.IComponent Root )
    {
		if( Root != null )
		{
      // Matches by reference, because == on an interface compares references, so two distinct
      // components are never merged.
      var AItem = g_FormList.Find( delegate(TFormItem Item){ return ( Item.Form == Root ); });
      		if( AItem != null )
          {
	            // A root that is already listed only gains an owner. The same TFormItem is
	            // returned so each caller can later hand it to RemoveRootVclHandleReff.
	            AItem.OwnerCount ++;
    	        return AItem;
    	    }

            var AResult = new TFormItem( Root );
            g_FormList.Add( AResult );
            return AResult;
        }

		// A null root returns null, which RemoveRootVclHandleReff accepts and ignores.
		return null;
    }

    public static void RemoveRootVclHandleReff( TFormItem RootHandle )
    {
      if( RootHandle != null )
      { 
        // For a root added twice the count is 2. The first removal leaves 1 and keeps the item.
        // The second reaches 0 and drops it, so a later add builds a fresh item.
        RootHandle.OwnerCount --;
        
        if( RootHandle.OwnerCount <= 0 )
        	g_FormList.Remove( RootHandle );
      }
    }

    public static System.Type VCL_GetNetTypeFromVCLName( string AVCLTypeName )
    {
        if( AVCLTypeName == null )
        	return null;
            	
        string ANetTypeName;
        g_NameMap.TryGetValue( AVCLTypeName, out ANetTypeName );
        
        // Type.GetType returns null for a name it cannot resolve. Without an assembly-qualified
        // name it searches only the calling assembly and mscorlib.
        if( ANetTypeName != null )
            return System.Type.GetType( ANetTypeName );
        
		return null;
    }

    public static string VCL_GetVCLNameFromNetType( string ANetTypeName )
    {
        // Unlike the other lookups, this indexer throws KeyNotFoundException for a .NET name that
        // was never registered.
        if( ANetTypeName != null )
            return g_TypeMap[ ANetTypeName ];
        
		return null;
    }


    public static System.Type[] VCL_ComponentTypesForCollectionType( string ATypeName )
    {
		string ANetTypeName;
		// ATypeName is a .NET type name, and the value found is the native class name passed to
		// the library. A null ATypeName makes TryGetValue throw ArgumentNullException.
		g_TypeMap.TryGetValue( ATypeName, out ANetTypeName );
		if( ANetTypeName == null )
	        return new Type[0];
            
            // The count sizes a scratch array indexed like the native list, so slots for names
            // that are zero, unmapped or unresolvable stay null.
            var ACount = VCL_SLGetRegisteredCollectionComponentCountByName( ANetTypeName );
            var	ATypes = new System.Type[ ACount ];
            int	ACount2 = 0;
			for( int i = 0; i < ACount; ++ i )
            {
            	var AName = VCL_SLGetRegisteredCollectionComponentNameByName( ANetTypeName, i );
                if( AName != System.IntPtr.Zero )
                {
                    var ANameString = Imports.VCL_GetStringFromInstance_Release( AName );
                    string ANetType;
                    g_NameMap.TryGetValue( ANameString.ToString(), out ANetType );
                    if( ANetType != null )
                    {
                        var AType = System.Type.GetType( ANetType );
                        // Types from assemblies added through AddDynamicAssembly are not found by
                        // Type.GetType, so each such assembly is tried until one resolves the
                        // name.
                        if( AType == null )
                            foreach( var x in g_DynamicAssemblies )
                            {
                                AType = x.GetType( ANetType );
                                if( AType != null )
                                    break;
                            }

                        if( AType != null )
                        {
                            ++ ACount2;
                            ATypes[ i ] = AType;
                        }
                    }
                }
            }

			// Nulls are squeezed out while keeping native order. For example, with three names
			// where index 1 fails, the scratch array is [A, null, C], ACount2 is 2 and the result
			// is [A, C].
			var AResult = new System.Type[ ACount2 ];
            int	J = 0;
			for( int i = 0; i < ACount; ++ i )
				if( ATypes[ i ] != null )
                	AResult[ J ++ ] = ATypes[ i ];
                
            return AResult;
    }


    public static System.Type[] VCL_PersistentTypesForCollectionType( string ATypeName )
    {
		string ANetTypeName;
		// Uses the same translation and compaction as VCL_ComponentTypesForCollectionType. A name
		// that Type.GetType cannot resolve is dropped without searching g_DynamicAssemblies.
		g_TypeMap.TryGetValue( ATypeName, out ANetTypeName );
		if( ANetTypeName == null )
	        return new Type[0];

		int	ACount = VCL_LPGetRegisteredCollectionPersistentCountByName( ANetTypeName );
        System.Type[] ATypes = new System.Type[ ACount ];
        int	ACount2 = 0;
		for( int i = 0; i < ACount; ++ i )
        {
        	var AName = VCL_LPGetRegisteredCollectionPersistentNameByName( ANetTypeName, i );
            if( AName != System.IntPtr.Zero )
            {
                var ANameString = Imports.VCL_GetStringFromInstance_Release( AName );
                string ANetType;
                g_NameMap.TryGetValue( ANameString.ToString(), out ANetType );
                if( ANetType != null )
                {
                    var AType = System.Type.GetType( ANetType );
                    if( AType != null )
                    {
                        ++ ACount2;
                        ATypes[ i ] = AType;
                    }
                }
            }
        }

		var AResult = new System.Type[ ACount2 ];
        int	J = 0;
		for( int i = 0; i < ACount; ++ i )
			if( ATypes[ i ] != null )
            	AResult[ J ++ ] = ATypes[ i ];

        return AResult;
    }

    public static void RegisterVclName( string VclName, string NETName )
    {
    	// The first registration for a native name wins, and later calls with the same native name
    	// change neither map.
    	if( g_NameMap.ContainsKey( VclName ))
        	return;
        g_NameMap.Add( VclName, NETName );
        if( !g_TypeMap.ContainsKey( NETName ))
            g_TypeMap.Add( NETName, VclName );
    }

    public class TFormItem
    {
      public System.ComponentModel.IComponent Form;
      public int	OwnerCount;
      /// <summary>
      /// OwnerCount starts at 1, which counts the AddRootVclHandleReff call that created the item.
      /// </summary>
      public TFormItem( System.ComponentModel.IComponent aForm )
      {
        Form = aForm;
        OwnerCount = 1;
      }
    }


}
}
