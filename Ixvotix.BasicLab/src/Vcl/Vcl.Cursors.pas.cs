/*
 * Translates between Windows Forms pointers and integer cursor numbers, in both directions. Stock
 * pointers map to fixed enum values and are pushed to the native side once, on the first
 * NetToVclCursor call. Any other Cursor gets a number of 50 or more, kept in a shared static list
 * with an owner count. Numbers freed by ReleaseNetCursor or ReleaseVclCursor pass through
 * EraseCursorItem, which either lowers the top of the allocated range or files the number for
 * reuse. All of this state is static and shared by every caller.
 */
using System.Windows.Forms;

namespace Vcl
{
    public class TCursorList
    {
        /// <summary>
        /// One custom pointer, the number it was given, and how many holders still use it; the
        /// entry is dropped when OwnerCount falls to zero.
        /// </summary>
        class TCursorItem
        {
	        public Cursor Cursor;
	        public int CursorIndex;
	        public int OwnerCount;


	        /// <summary>
	        /// A new entry counts its creator as the first owner.
	        /// </summary>
	        public TCursorItem(Cursor aCursor, int aCursorIndex)
	        {
		        Cursor = aCursor;
		        CursorIndex = aCursorIndex;
		        OwnerCount = 1;
	        }
        };

        /// <summary>
        /// Custom pointers currently in use; lookups scan it linearly, either by Cursor or by
        /// number.
        /// </summary>
        static System.Collections.Generic.List<TCursorItem> g_CursorList = new System.Collections.Generic.List<TCursorItem>();
        /// <summary>
        /// Numbers freed below the current top; NetToVclCursor takes them from the end when a new
        /// pointer needs one.
        /// </summary>
        static System.Collections.Generic.List<int> g_AvailableCursorIndexes = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Set once the stock pointers have been pushed, so later calls skip the work.
        /// </summary>
        static bool g_CursorsRegistered = false;
        /// <summary>
        /// Gives the native side a handle from Cursor.CopyHandle rather than the Cursor object,
        /// tagged with the number AIndex.
        /// </summary>
        static void VCL_SetCustomCursor(int AIndex, System.Windows.Forms.Cursor ACursorHandle)
        {
	        Imports._VCL_SetCustomCursor(AIndex, ACursorHandle.CopyHandle());
        }

	    /// <summary>
	    /// One past the highest custom number handed out. It starts at 50, so the first new pointer
	    /// gets 50 and this rises to 51.
	    /// </summary>
	    static int gMaxCursorIndex = 50;

        /// <summary>
        /// Registers the stock pointers under their enum numbers; crDefault is left out here and is
        /// handled only by the two lookups.
        /// </summary>
        static void VCL_RegisterCursors()
        {
	        if( g_CursorsRegistered )
		        return;

	        // Each stock pointer is sent under the number that NetToVclCursor and VclToNetCursor
	        // also use for it, so the three tables must change together.
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crAppStart, System.Windows.Forms.Cursors.AppStarting );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crArrow, System.Windows.Forms.Cursors.Arrow );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crCross, System.Windows.Forms.Cursors.Cross );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crHandPoint, System.Windows.Forms.Cursors.Hand );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crHelp, System.Windows.Forms.Cursors.Help );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crHSplit, System.Windows.Forms.Cursors.HSplit );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crIBeam, System.Windows.Forms.Cursors.IBeam );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crNo, System.Windows.Forms.Cursors.No );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crNoDrop, System.Windows.Forms.Cursors.NoMove2D );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crNoDropHoriz, System.Windows.Forms.Cursors.NoMoveHoriz );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crNoDropVert, System.Windows.Forms.Cursors.NoMoveVert );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crPanEast, System.Windows.Forms.Cursors.PanEast );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crPanNE, System.Windows.Forms.Cursors.PanNE );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crPanNorth, System.Windows.Forms.Cursors.PanNorth );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crPanNW, System.Windows.Forms.Cursors.PanNW );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crPanSE, System.Windows.Forms.Cursors.PanSE );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crPanSouth, System.Windows.Forms.Cursors.PanSouth );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crPanSW, System.Windows.Forms.Cursors.PanSW );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crPanWest, System.Windows.Forms.Cursors.PanWest );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crSize, System.Windows.Forms.Cursors.SizeAll );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crSizeNESW, System.Windows.Forms.Cursors.SizeNESW );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crSizeNS, System.Windows.Forms.Cursors.SizeNS );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crSizeNWSE, System.Windows.Forms.Cursors.SizeNWSE );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crSizeWE, System.Windows.Forms.Cursors.SizeWE );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crUpArrow, System.Windows.Forms.Cursors.UpArrow );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crVSplit, System.Windows.Forms.Cursors.VSplit );
	        VCL_SetCustomCursor( (int)Vcl.Graphics.TCursor.crHourGlass, System.Windows.Forms.Cursors.WaitCursor );

	        // Set only after every stock pointer has been pushed. If an exception is thrown
	        // partway through, the flag stays clear and the next call tries again.
	        g_CursorsRegistered = true;
        }

        /// <summary>
        /// Returns the number for AValue. A stock pointer gives its fixed enum value, a listed
        /// pointer gives its stored number, and any other pointer is listed and given a new number.
        /// AAddRefference raises the count only on an existing entry; a new entry starts with one
        /// owner either way. Stock pointers are never listed, so they carry no count.
        /// </summary>
        public static int NetToVclCursor(Cursor AValue, bool AAddRefference)
        {
	        // Stock pointers must be known natively before any custom number is handed out.
	        VCL_RegisterCursors();

	        // These checks run before the list search, so a stock pointer always maps to its fixed
	        // number.
	        if( AValue == System.Windows.Forms.Cursors.Default )
		        return (int)Vcl.Graphics.TCursor.crDefault;

	        if( AValue == System.Windows.Forms.Cursors.AppStarting )
		        return (int)Vcl.Graphics.TCursor.crAppStart;

	        if( AValue == System.Windows.Forms.Cursors.Arrow )
		        return (int)Vcl.Graphics.TCursor.crArrow;

	        if( AValue == System.Windows.Forms.Cursors.Cross )
		        return (int)Vcl.Graphics.TCursor.crCross;

	        if( AValue == System.Windows.Forms.Cursors.Hand )
		        return (int)Vcl.Graphics.TCursor.crHandPoint;

	        if( AValue == System.Windows.Forms.Cursors.Help )
		        return (int)Vcl.Graphics.TCursor.crHelp;

	        if( AValue == System.Windows.Forms.Cursors.HSplit )
		        return (int)Vcl.Graphics.TCursor.crHSplit;

	        if( AValue == System.Windows.Forms.Cursors.IBeam )
		        return (int)Vcl.Graphics.TCursor.crIBeam;

	        if( AValue == System.Windows.Forms.Cursors.No )
		        return (int)Vcl.Graphics.TCursor.crNo;

	        if( AValue == System.Windows.Forms.Cursors.NoMove2D )
		        return (int)Vcl.Graphics.TCursor.crNoDrop;

	        if( AValue == System.Windows.Forms.Cursors.NoMoveHoriz )
		        return (int)Vcl.Graphics.TCursor.crNoDropHoriz;

	        if( AValue == System.Windows.Forms.Cursors.NoMoveVert )
		        return (int)Vcl.Graphics.TCursor.crNoDropVert;

	        if( AValue == System.Windows.Forms.Cursors.PanEast )
		        return (int)Vcl.Graphics.TCursor.crPanEast;

	        if( AValue == System.Windows.Forms.Cursors.PanNE )
		        return (int)Vcl.Graphics.TCursor.crPanNE;

	        if( AValue == System.Windows.Forms.Cursors.PanNorth )
		        return (int)Vcl.Graphics.TCursor.crPanNorth;

	        if( AValue == System.Windows.Forms.Cursors.PanNW )
		        return (int)Vcl.Graphics.TCursor.crPanNW;

	        if( AValue == System.Windows.Forms.Cursors.PanSE )
		        return (int)Vcl.Graphics.TCursor.crPanSE;

	        if( AValue == System.Windows.Forms.Cursors.PanSouth )
		        return (int)Vcl.Graphics.TCursor.crPanSouth;

	        if( AValue == System.Windows.Forms.Cursors.PanSW )
		        return (int)Vcl.Graphics.TCursor.crPanSW;

	        if( AValue == System.Windows.Forms.Cursors.PanWest )
		        return (int)Vcl.Graphics.TCursor.crPanWest;

	        if( AValue == System.Windows.Forms.Cursors.SizeAll )
		        return (int)Vcl.Graphics.TCursor.crSize;

	        if( AValue == System.Windows.Forms.Cursors.SizeNESW )
		        return (int)Vcl.Graphics.TCursor.crSizeNESW;

	        if( AValue == System.Windows.Forms.Cursors.SizeNS )
		        return (int)Vcl.Graphics.TCursor.crSizeNS;

	        if( AValue == System.Windows.Forms.Cursors.SizeNWSE )
		        return (int)Vcl.Graphics.TCursor.crSizeNWSE;

	        if( AValue == System.Windows.Forms.Cursors.SizeWE )
		        return (int)Vcl.Graphics.TCursor.crSizeWE;

	        if( AValue == System.Windows.Forms.Cursors.UpArrow )
		        return (int)Vcl.Graphics.TCursor.crUpArrow;

	        if( AValue == System.Windows.Forms.Cursors.VSplit )
		        return (int)Vcl.Graphics.TCursor.crVSplit;

	        if( AValue == System.Windows.Forms.Cursors.WaitCursor )
		        return (int)Vcl.Graphics.TCursor.crHourGlass;

	        // The match uses the Cursor == operator on each listed entry.
	        TCursorItem Item = g_CursorList.Find( (TCursorItem AItem) => { return AItem.Cursor == AValue; } );

	        if( Item != null )
	        {
		        // Without the flag, the number is returned and the count is left unchanged.
		        if( AAddRefference )
			        Item.OwnerCount++;

		        return Item.CursorIndex;
	        }

	        // Reuses the most recently freed number if there is one; otherwise takes the top and
	        // raises it. Example: with 50 and 51 in use (top 52) and 50 then freed, the next
	        // pointer gets 50 and the top stays 52.
	        int AIndex = gMaxCursorIndex;
	        if( g_AvailableCursorIndexes.Count > 0 )
	        {
		        AIndex = g_AvailableCursorIndexes[g_AvailableCursorIndexes.Count - 1];
		        g_AvailableCursorIndexes.Remove( AIndex );
	        }
	        else
		        gMaxCursorIndex ++;

	        // The entry is listed, with one owner, before the native side learns its number.
	        g_CursorList.Add( new TCursorItem( AValue, AIndex  ) );
	        VCL_SetCustomCursor( AIndex, AValue );

	        return AIndex;
        }


        /// <summary>
        /// Maps a toolkit number back to a Cursor. A custom number gives its registered pointer; any
        /// other number that is not listed falls through to the default pointer.
        /// </summary>
        public static Cursor VclToNetCursor(int AValue)
        {
	        // The number is cast to the enum, so any integer is accepted here, listed or not.
	        switch( (Vcl.Graphics.TCursor)AValue )
	        {
                case Vcl.Graphics.TCursor.crDefault: return System.Windows.Forms.Cursors.Default;
                case Vcl.Graphics.TCursor.crAppStart: return System.Windows.Forms.Cursors.AppStarting;
                case Vcl.Graphics.TCursor.crArrow: return System.Windows.Forms.Cursors.Arrow;
                case Vcl.Graphics.TCursor.crCross: return System.Windows.Forms.Cursors.Cross;
                case Vcl.Graphics.TCursor.crHandPoint: return System.Windows.Forms.Cursors.Hand;
                case Vcl.Graphics.TCursor.crHelp: return System.Windows.Forms.Cursors.Help;
                case Vcl.Graphics.TCursor.crHSplit: return System.Windows.Forms.Cursors.HSplit;
                case Vcl.Graphics.TCursor.crIBeam: return System.Windows.Forms.Cursors.IBeam;
                case Vcl.Graphics.TCursor.crNo: return System.Windows.Forms.Cursors.No;
                case Vcl.Graphics.TCursor.crNoDrop: return System.Windows.Forms.Cursors.NoMove2D;
                case Vcl.Graphics.TCursor.crNoDropHoriz: return System.Windows.Forms.Cursors.NoMoveHoriz;
                case Vcl.Graphics.TCursor.crNoDropVert: return System.Windows.Forms.Cursors.NoMoveVert;
                case Vcl.Graphics.TCursor.crPanEast: return System.Windows.Forms.Cursors.PanEast;
                case Vcl.Graphics.TCursor.crPanNE: return System.Windows.Forms.Cursors.PanNE;
                case Vcl.Graphics.TCursor.crPanNorth: return System.Windows.Forms.Cursors.PanNorth;
                case Vcl.Graphics.TCursor.crPanNW: return System.Windows.Forms.Cursors.PanNW;
                case Vcl.Graphics.TCursor.crPanSE: return System.Windows.Forms.Cursors.PanSE;
                case Vcl.Graphics.TCursor.crPanSouth: return System.Windows.Forms.Cursors.PanSouth;
                case Vcl.Graphics.TCursor.crPanSW: return System.Windows.Forms.Cursors.PanSW;
                case Vcl.Graphics.TCursor.crPanWest: return System.Windows.Forms.Cursors.PanWest;
                case Vcl.Graphics.TCursor.crSize: return System.Windows.Forms.Cursors.SizeAll;
                case Vcl.Graphics.TCursor.crSizeNESW: return System.Windows.Forms.Cursors.SizeNESW;
                case Vcl.Graphics.TCursor.crSizeNS: return System.Windows.Forms.Cursors.SizeNS;
                case Vcl.Graphics.TCursor.crSizeNWSE: return System.Windows.Forms.Cursors.SizeNWSE;
                case Vcl.Graphics.TCursor.crSizeWE: return System.Windows.Forms.Cursors.SizeWE;
                case Vcl.Graphics.TCursor.crUpArrow: return System.Windows.Forms.Cursors.UpArrow;
                case Vcl.Graphics.TCursor.crVSplit: return System.Windows.Forms.Cursors.VSplit;
                case Vcl.Graphics.TCursor.crHourGlass: return System.Windows.Forms.Cursors.WaitCursor;

		// old constants
	        case (Vcl.Graphics.TCursor)(-19): return System.Windows.Forms.Cursors.AppStarting;
	        case (Vcl.Graphics.TCursor)(-2): return System.Windows.Forms.Cursors.Arrow;
	        case (Vcl.Graphics.TCursor)(-3): return System.Windows.Forms.Cursors.Cross;
	        case (Vcl.Graphics.TCursor)(-21): return System.Windows.Forms.Cursors.Hand;
	        case (Vcl.Graphics.TCursor)(-20): return System.Windows.Forms.Cursors.Help;
	        case (Vcl.Graphics.TCursor)(-14): return System.Windows.Forms.Cursors.HSplit;
	        case (Vcl.Graphics.TCursor)(-4): return System.Windows.Forms.Cursors.IBeam;
	        case (Vcl.Graphics.TCursor)(-18): return System.Windows.Forms.Cursors.No;
	        case (Vcl.Graphics.TCursor)(-22): return System.Windows.Forms.Cursors.SizeAll;
	        case (Vcl.Graphics.TCursor)(-6): return System.Windows.Forms.Cursors.SizeNESW;
	        case (Vcl.Graphics.TCursor)(-7): return System.Windows.Forms.Cursors.SizeNS;
	        case (Vcl.Graphics.TCursor)(-8): return System.Windows.Forms.Cursors.SizeNWSE;
	        case (Vcl.Graphics.TCursor)(-9): return System.Windows.Forms.Cursors.SizeWE;
	        case (Vcl.Graphics.TCursor)(-10): return System.Windows.Forms.Cursors.UpArrow;
	        case (Vcl.Graphics.TCursor)(-15): return System.Windows.Forms.Cursors.VSplit;
	        case (Vcl.Graphics.TCursor)(-11): return System.Windows.Forms.Cursors.WaitCursor;

	        default:
		        // Looks up by number, the inverse of the Cursor match in NetToVclCursor;
		        // OwnerCount is not changed.
		        TCursorItem Item = g_CursorList.Find( (TCursorItem AItem) => { return AItem.CursorIndex == AValue; } );
		        return ( Item != null ) ? Item.Cursor : System.Windows.Forms.Cursors.Default;
	        }
        }


        /// <summary>
        /// Returns a released number to the pool. If it is the top number, the top drops and then
        /// keeps dropping past freed numbers. Example: 50, 51 and 52 in use, top 53. Freeing 51
        /// files it on the free list. Freeing 52 lowers the top to 52, then finds 51 free, removes
        /// it and lowers the top to 51. 50 is not free, so the loop stops.
        /// </summary>
        static void EraseCursorItem(TCursorItem AItem)
        {
	        if( AItem.CursorIndex == gMaxCursorIndex - 1 )
	        {
		        gMaxCursorIndex --;

                bool AErased;

		        // After the first drop, the loop keeps lowering the ceiling while a freed number
		        // sits at the new top number, taking each such number off the free list.
		        do
		        {
			        AErased = false;

			        if( g_AvailableCursorIndexes.Contains( gMaxCursorIndex - 1 ) )
			        {
				        AErased = true;
				        g_AvailableCursorIndexes.Remove( gMaxCursorIndex - 1 );
				        gMaxCursorIndex --;
			        }
                } while (AErased) ;
	        }
	        else
	        {
		        // A number below the top cannot lower it, so it waits on the free list for
		        // NetToVclCursor to reuse it.
		        g_AvailableCursorIndexes.Add( AItem.CursorIndex );
            }
        }
        /// <summary>
        /// Drops one share held on a custom pointer. Stock pointers and unknown ones are never in
        /// the list, so nothing happens for them.
        /// </summary>
        public static void ReleaseNetCursor( Cursor AValue )
        {
	        TCursorItem Item = g_CursorList.Find(
				        ( TCursorItem AItem) => { return AItem.Cursor == AValue; } );

	        if( Item != null )
	        {
		        // The number is freed and the entry removed only when the last share goes; later
		        // lookups then treat the pointer as new.
		        if( -- Item.OwnerCount == 0 )
		        {
			        EraseCursorItem( Item );

			        // Removed after EraseCursorItem, which reads only the item's number.
			        g_CursorList.Remove( Item );
		        }
	        }
        }


        /// <summary>
        /// Same as ReleaseNetCursor, but finds the entry by number; stock or unknown numbers change
        /// nothing.
        /// </summary>
        public static void ReleaseVclCursor( int AValue )
        {
	        TCursorItem Item = g_CursorList.Find(
				        ( TCursorItem AItem) => { return AItem.CursorIndex == AValue; } );

	        if( Item != null )
	        {
		        if( -- Item.OwnerCount == 0 )
		        {
			        EraseCursorItem( Item );

			        g_CursorList.Remove( Item );
		        }
	        }
        }
    }
}
