/*
 * Copies rectangles out of a native list into managed ImageRect values: MakeArray asks the proxy
 * for the count, fetches each item pointer by index and reads its four fields through the getters
 * in LocalImports.ImageRect.
 */
using System;

namespace Ixvotix.BasicLab
{
#pragma warning disable 109

////////////////////////////////////////////////////////////////////////////////////////
	public struct ImageRect
    {
	  public int X;

	  public int Y;

	  public int Width;

	  public int Height;

      public static ImageRect[] MakeArray( IArrayListProxy AListProxy )
      {
         uint Count = AListProxy.GetCount();
         // A count of zero yields an empty array and no native calls.
         ImageRect[] Result =   new ImageRect[ Count ];

         for( uint i = 0; i < Count; ++i )
         {
            IntPtr ListItem = AListProxy.GetItem( i );
			Result[ i ].X = LocalImports.ImageRect.VLImageDefs_o_TVLImageRect_o_GetField_o_X( ListItem );
			Result[ i ].Y = LocalImports.ImageRect.VLImageDefs_o_TVLImageRect_o_GetField_o_Y( ListItem );
			Result[ i ].Width = LocalImports.ImageRect.VLImageDefs_o_TVLImageRect_o_GetField_o_Width( ListItem );
			Result[ i ].Height = LocalImports.ImageRect.VLImageDefs_o_TVLImageRect_o_GetField_o_Height( ListItem );
         }

         return Result;
      }
    }

////////////////////////////////////////////////////////////////////////////////////////

#pragma warning restore 109
}
