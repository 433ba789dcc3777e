/*
 * Keeps process-wide static registries that all callers share. The first is a reference-counted
 * list of root components. The second is a pair of hashtables mapping VCL type names to .NET type
 * names and back. The third is a plain counter for collection-editor use. `RegisterVclName` fills
 * both hashtables. `VCL_GetNetTypeFromVCLName` and `VCL_ComponentTypesForCollectionType` read them
 * and resolve types with `Type.GetType`. The second of these also asks the native package which
 * component class names belong to a collection class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.ComponentModel;

namespace Vcl
{
    public class TGlobalMap
    {
        public class TFormItem
        {
            public IComponent Form;
            /// <summary>
            /// Number of `AddRootVclHandleReff` calls for this root not yet matched by
            /// `RemoveRootVclHandleReff`; starts at 1 for the call that created the item.
            /// </summary>
            public int OwnerCount;

            public TFormItem( IComponent aForm )
            {
                Form = aForm;
                OwnerCount = 1;
            }
        }

        static List<TFormItem> g_FormList;
        static Hashtable g_NameMap;
        static Hashtable g_TypeMap;
        /// <summary>
        /// Running sum of every `Increment` passed in; readers get only the total.
        /// </summary>
        static int g_FromEditor = 0;

        static TGlobalMap()
        {
            g_FormList = new List<TFormItem>();
            g_NameMap = new Hashtable();
            g_TypeMap = new Hashtable();
        }

        public static void VCL_ChangeFromComponentCollectionEditor(int Increment )
        {
            g_FromEditor += Increment;
        }

        public static int VCL_GetFromComponentCollectionEditor()
        {
            return g_FromEditor;
        }

        /// <summary>
        /// Lookup compares by reference. Adding the same root twice gives one item with
        /// `OwnerCount` 2, while a null root returns null and records nothing.
        /// </summary>
        public static TFormItem AddRootVclHandleReff( IComponent Root )
        {
            if( Root != null )
            {
                TFormItem AItem = g_FormList.Find( ( Item => Item.Form == Root ) );
                if( AItem != null )
                {
                    AItem.OwnerCount = AItem.OwnerCount + 1;
                    return AItem;
                }
                else
                {
                    TFormItem NewItem = new TFormItem( Root );
                    g_FormList.Add( NewItem );
                    return NewItem;
                }
            }
            return null;
        }

        public static void RemoveRootVclHandleReff( TFormItem RootHandle )
        {
            if( RootHandle != null )
            {
                RootHandle.OwnerCount = RootHandle.OwnerCount - 1;

                // The item leaves the list once the count reaches zero, for example after two adds
                // and two removes; further removes only drive the count lower.
                if( RootHandle.OwnerCount <= 0 )
                {
                    g_FormList.Remove( RootHandle );
                }
            }
        }

        public static Type VCL_GetNetTypeFromVCLName( String AVCLTypeName )
        {
            if( AVCLTypeName == null )
                return null;

            // The `Hashtable` indexer returns null for a missing key, and `Type.GetType` returns
            // null for a name it cannot resolve, so either case yields null.
            Object o = g_NameMap[ AVCLTypeName ];
            if( o != null )
            {
                String s = o.ToString();
                return Type.GetType( s );
            }
            return null;
        }

        /// <summary>
        /// Returns how many component class names the native package has registered for the given
        /// collection class name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",
           EntryPoint = "SLComponentCollection_o_SLGetRegisteredCollectionComponentCountByName",
           SetLastError = true,
           CharSet = System.Runtime.InteropServices.CharSet.Ansi,
           ExactSpelling = false,
           CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        
        private static extern Int32 VCL_SLGetRegisteredCollectionComponentCountByName(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]System.String AClassName
            );

        /// <summary>
        /// Writes the name at `Index` into `AClassOutName`, limited to `MaxSize`; a positive return
        /// is treated as success by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",
           EntryPoint = "SLComponentCollection_o_SLGetRegisteredCollectionComponentNameByName",
           SetLastError = true,
           CharSet = System.Runtime.InteropServices.CharSet.Ansi,
           ExactSpelling = false,
           CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        
        private static extern Int32 VCL_SLGetRegisteredCollectionComponentNameByName(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.String AClassName,
            Int32 Index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder AClassOutName,
            Int32 MaxSize
            );

        public static Type[] VCL_ComponentTypesForCollectionType( String ATypeName )
        {
            // Maps the .NET collection type name back to its VCL class name, which is what the
            // native calls expect.
            Object o = g_TypeMap[ ATypeName ];
            if( o == null )
                return new Type[0];

            String ClassName = o.ToString();

            int Count = VCL_SLGetRegisteredCollectionComponentCountByName( ClassName );
            // The first pass stores each resolvable type at its own index `i`, leaving nulls for
            // failures, and counts hits in `OutCount`; the second pass compacts. For example, with
            // `Count` 3 and the middle name unresolved, `Out` is `[A, null, C]` and the result is
            // `[A, C]`.
            Type[] Out = new Type[Count];
            int OutCount = 0;

            for( int i = 0; i < Count; i++ )
            {
                // A fresh 5000-character buffer each time, and its capacity is passed as the size
                // limit.
                System.Text.StringBuilder AClassOutName = new System.Text.StringBuilder( 5000 );

                int Ret = VCL_SLGetRegisteredCollectionComponentNameByName( ClassName, i, AClassOutName, AClassOutName.Capacity );
                if( Ret > 0 )
                {
                    Object ot = g_NameMap[ AClassOutName.ToString() ];
                    if( ot != null )
                    {
                        String OutTypeName = ot.ToString();
                        System.Type AType = System.Type.GetType( OutTypeName );
                        if( AType != null )
                        {
                            ++OutCount;
                            Out[i] = AType;
                        }
                    }
                }
            }

            Type[] OtherOut = new Type[OutCount];
            int OutIndex = 0;

            for( int i = 0; i < Count; i++ )
            {
                if( Out[i] != null )
                    OtherOut[OutIndex++] = Out[i];
            }

            return OtherOut;
        }

        /// <summary>
        /// The first registration of a VCL name wins and later ones are ignored. `Hashtable.Add`
        /// throws if `NETName` is already a key in `g_TypeMap` under another VCL name.
        /// </summary>
        public static void RegisterVclName( String VclName, String NETName )
        {
            if( g_NameMap.Contains( VclName ) )
                return;

            g_NameMap.Add( VclName, NETName );
            g_TypeMap.Add( NETName, VclName );
        }
    }
}
