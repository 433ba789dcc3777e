/*
 * Maps WinForms Cursor objects to integer cursor indexes for the native side reached through
 * Vcl.Imports, and maps indexes back to cursors. Default is 0, the stock cursors use fixed indexes
 * 1 to 27, and any other cursor gets an index from 50 upward, with freed indexes reused before new
 * ones are taken. NetToVclCursor registers the stock set with the native side once. It then
 * returns a fixed index, or finds or creates a reference-counted table entry and pushes the cursor
 * under that entry's index. ReleaseNetCursor and ReleaseVclCursor lower an entry's owner count,
 * and at zero they hand its index back through EraseCursorItem. All state is static and shared by
 * every caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Vcl
{
    public class TCursorList
    {
        /// <summary>
        /// Table entry that ties one custom cursor to the index it was registered under, plus the
        /// number of owners still holding it; the entry is dropped when that count reaches zero.
        /// </summary>
        private class TCursorItem
        {
            public Cursor Cursor;
            public Int32 CursorIndex;
            public Int32 OwnerCount;

            /// <summary>
            /// A new entry starts with one owner, standing for the caller that caused its creation,
            /// whether or not that caller asked for a reference.
            /// </summary>
            public TCursorItem( Cursor aCursor, Int32 aCursorIndex )
            {
                Cursor = aCursor;
                CursorIndex = aCursorIndex;
                OwnerCount = 1;
            }
        }

        /// <summary>
        /// Holds entries for custom cursors only; stock cursors never enter this list, so lookups
        /// here by cursor or by index only ever find indexes of 50 and above.
        /// </summary>
        static List<TCursorItem> g_CursorList;
        /// <summary>
        /// Indexes freed below the current top; NetToVclCursor takes from the end of this list, so
        /// the most recently freed index is reused first.
        /// </summary>
        static List<Int32> g_AvailableCursorIndexes;
        /// <summary>
        /// Set once VCL_RegisterCursors has pushed the stock cursors, so later calls skip the 27
        /// native calls.
        /// </summary>
        static bool g_CursorsRegistered = false;
        /// <summary>
        /// One past the highest custom index handed out, i.e. the next fresh index; it starts at
        /// 50, and EraseCursorItem lowers it again when the top indexes are released, never below
        /// 50.
        /// </summary>
        static int gMaxCursorIndex = 50;

        /// <summary>
        /// Creates both lists before any static member runs, so lookups and additions never meet a
        /// null list.
        /// </summary>
        static TCursorList()
        {
            g_CursorList = new List<TCursorItem>();
            g_AvailableCursorIndexes = new List<Int32>();
        }

        /// <summary>
        /// Hands the native side a copy of the cursor's handle, made by Cursor.CopyHandle, under
        /// the given index.
        /// </summary>
        static void VCL_SetCustomCursor( int AIndex, Cursor ACursorHandle )
        {
            Vcl.Imports._VCL_SetCustomCursor( AIndex, ACursorHandle.CopyHandle() );
        }

        /// <summary>
        /// Registers the 27 stock cursors once. The index each one gets here must match the numbers
        /// NetToVclCursor returns and VclToNetCursor accepts, so changing one of the three lists
        /// means changing all of them. Default, index 0, is not registered.
        /// </summary>
        static void VCL_RegisterCursors()
        {
            if( g_CursorsRegistered )
                return;

            VCL_SetCustomCursor( 1, System.Windows.Forms.Cursors.AppStarting );
            VCL_SetCustomCursor( 2, System.Windows.Forms.Cursors.Arrow );
            VCL_SetCustomCursor( 3, System.Windows.Forms.Cursors.Cross );
            VCL_SetCustomCursor( 4, System.Windows.Forms.Cursors.Hand );
            VCL_SetCustomCursor( 5, System.Windows.Forms.Cursors.Help );
            VCL_SetCustomCursor( 6, System.Windows.Forms.Cursors.HSplit );
            VCL_SetCustomCursor( 7, System.Windows.Forms.Cursors.IBeam );
            VCL_SetCustomCursor( 8, System.Windows.Forms.Cursors.No );
            VCL_SetCustomCursor( 9, System.Windows.Forms.Cursors.NoMove2D );
            VCL_SetCustomCursor( 10, System.Windows.Forms.Cursors.NoMoveHoriz );
            VCL_SetCustomCursor( 11, System.Windows.Forms.Cursors.NoMoveVert );
            VCL_SetCustomCursor( 12, System.Windows.Forms.Cursors.PanEast );
            VCL_SetCustomCursor( 13, System.Windows.Forms.Cursors.PanNE );
            VCL_SetCustomCursor( 14, System.Windows.Forms.Cursors.PanNorth );
            VCL_SetCustomCursor( 15, System.Windows.Forms.Cursors.PanNW );
            VCL_SetCustomCursor( 16, System.Windows.Forms.Cursors.PanSE );
            VCL_SetCustomCursor( 17, System.Windows.Forms.Cursors.PanSouth );
            VCL_SetCustomCursor( 18, System.Windows.Forms.Cursors.PanSW );
            VCL_SetCustomCursor( 19, System.Windows.Forms.Cursors.PanWest );
            VCL_SetCustomCursor( 20, System.Windows.Forms.Cursors.SizeAll );
            VCL_SetCustomCursor( 21, System.Windows.Forms.Cursors.SizeNESW );
            VCL_SetCustomCursor( 22, System.Windows.Forms.Cursors.SizeNS );
            VCL_SetCustomCursor( 23, System.Windows.Forms.Cursors.SizeNWSE );
            VCL_SetCustomCursor( 24, System.Windows.Forms.Cursors.SizeWE );
            VCL_SetCustomCursor( 25, System.Windows.Forms.Cursors.UpArrow );
            VCL_SetCustomCursor( 26, System.Windows.Forms.Cursors.VSplit );
            VCL_SetCustomCursor( 27, System.Windows.Forms.Cursors.WaitCursor );

            g_CursorsRegistered = true;
        }

        /// <summary>
        /// Returns the index for a cursor, and registration of the stock set runs first on every
        /// path. Stock cursors return their fixed index without touching the table, so
        /// AAddRefference has no effect on them. For other cursors, an existing entry's index is
        /// returned and its owner count is raised only when AAddRefference is true, while a new
        /// entry starts with one owner either way. Example: with 50 and 51 in use, no free index
        /// and the counter at 52, a new cursor gets 52 and the counter becomes 53.
        /// </summary>
        public static Int32 NetToVclCursor( Cursor AValue, bool AAddRefference )
        {
            VCL_RegisterCursors();

            //  Handle the local cursor indexes
            if( AValue == System.Windows.Forms.Cursors.Default )
                return 0;
            else
                if( AValue == System.Windows.Forms.Cursors.AppStarting )
                    return 1;
                else
                    if( AValue == System.Windows.Forms.Cursors.Arrow )
                        return 2;
                    else
                        if( AValue == System.Windows.Forms.Cursors.Cross )
                            return 3;
                        else
                            if( AValue == System.Windows.Forms.Cursors.Hand )
                                return 4;
                            else
                                if( AValue == System.Windows.Forms.Cursors.Help )
                                    return 5;
                                else
                                    if( AValue == System.Windows.Forms.Cursors.HSplit )
                                        return 6;
                                    else
                                        if( AValue == System.Windows.Forms.Cursors.IBeam )
                                            return 7;
                                        else
                                            if( AValue == System.Windows.Forms.Cursors.No )
                                                return 8;
                                            else
                                                if( AValue == System.Windows.Forms.Cursors.NoMove2D )
                                                    return 9;
                                                else
                                                    if( AValue == System.Windows.Forms.Cursors.NoMoveHoriz )
                                                        return 10;
                                                    else
                                                        if( AValue == System.Windows.Forms.Cursors.NoMoveVert )
                                                            return 11;
                                                        else
                                                            if( AValue == System.Windows.Forms.Cursors.PanEast )
                                                                return 12;
                                                            else
                                                                if( AValue == System.Windows.Forms.Cursors.PanNE )
                                                                    return 13;
                                                                else
                                                                    if( AValue == System.Windows.Forms.Cursors.PanNorth )
                                                                        return 14;
                                                                    else
                                                                        if( AValue == System.Windows.Forms.Cursors.PanNW )
                                                                            return 15;
                                                                        else
                                                                            if( AValue == System.Windows.Forms.Cursors.PanSE )
                                                                                return 16;
                                                                            else
                                                                                if( AValue == System.Windows.Forms.Cursors.PanSouth )
                                                                                    return 17;
                                                                                else
                                                                                    if( AValue == System.Windows.Forms.Cursors.PanSW )
                                                                                        return 18;
                                                                                    else
                                                                                        if( AValue == System.Windows.Forms.Cursors.PanWest )
                                                                                            return 19;
                                                                                        else
                                                                                            if( AValue == System.Windows.Forms.Cursors.SizeAll )
                                                                                                return 20;
                                                                                            else
                                                                                                if( AValue == System.Windows.Forms.Cursors.SizeNESW )
                                                                                                    return 21;
                                                                                                else
                                                                                                    if( AValue == System.Windows.Forms.Cursors.SizeNS )
                                                                                                        return 22;
                                                                                                    else
                                                                                                        if( AValue == System.Windows.Forms.Cursors.SizeNWSE )
                                                                                                            return 23;
                                                                                                        else
                                                                                                            if( AValue == System.Windows.Forms.Cursors.SizeWE )
                                                                                                                return 24;
                                                                                                            else
                                                                                                                if( AValue == System.Windows.Forms.Cursors.UpArrow )
                                                                                                                    return 25;
                                                                                                                else
                                                                                                                    if( AValue == System.Windows.Forms.Cursors.VSplit )
                                                                                                                        return 26;
                                                                                                                    else
                                                                                                                        if( AValue == System.Windows.Forms.Cursors.WaitCursor )
                                                                                                                            return 27;
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // Custom entries are matched with the same ==
                                                                                                                            // comparison used for the stock cursors above.
                                                                                                                            TCursorItem AItem = g_CursorList.Find( ( Item => ( Item.Cursor == AValue ) ) );
                                                                                                                            if( AItem != null )
                                                                                                                            {
                                                                                                                                if( AAddRefference )
                                                                                                                                    AItem.OwnerCount = AItem.OwnerCount + 1;
                                                                                                                                return AItem.CursorIndex;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Fresh-index case: the counter advances only when
                                                                                                                                // no freed index is available.
                                                                                                                                int NewIndex = gMaxCursorIndex;
                                                                                                                                if( g_AvailableCursorIndexes.Count > 0 )
                                                                                                                                {
                                                                                                                                    // Takes the most recently freed index and removes it
                                                                                                                                    // from the free list so it is not handed out twice.
                                                                                                                                    NewIndex = g_AvailableCursorIndexes[g_AvailableCursorIndexes.Count - 1];
                                                                                                                                    g_AvailableCursorIndexes.Remove( NewIndex );
                                                                                                                                }
                                                                                                                                else
                                                                                                                                    ++gMaxCursorIndex;

                                                                                                                                // The entry is added here so that ReleaseVclCursor
                                                                                                                                // and VclToNetCursor can later find it by index.
                                                                                                                                g_CursorList.Add( new TCursorItem( AValue, NewIndex ) );
                                                                                                                                // Pushes the cursor to the native side under its
                                                                                                                                // index; a reused index now refers to this cursor.
                                                                                                                                VCL_SetCustomCursor( NewIndex, AValue );
                                                                                                                                return NewIndex;
                                                                                                                            }
                                                                                                                        }
        }

        /// <summary>
        /// Maps an index back to a Cursor. Values 0 to 27 mirror NetToVclCursor, and a set of
        /// negative values also map to stock cursors. Any other value is looked up among the custom
        /// entries, and an unknown index yields Cursors.Default. This lookup neither adds nor
        /// releases a reference.
        /// </summary>
        public static Cursor VclToNetCursor( Int32 AValue )
        {
            switch( AValue )
            {
                case 0:
                	return Cursors.Default;
                case 1:
                	return Cursors.AppStarting;
                case 2:
                	return Cursors.Arrow;
                case 3:
                	return Cursors.Cross;
                case 4:
                	return Cursors.Hand;
                case 5:
                	return Cursors.Help;
                case 6:
                	return Cursors.HSplit;
                case 7:
                	return Cursors.IBeam;
                case 8:
                	return Cursors.No;
                case 9:
                	return Cursors.NoMove2D;
                case 10:
                	return Cursors.NoMoveHoriz;
                case 11:
                	return Cursors.NoMoveVert;
                case 12:
                	return Cursors.PanEast;
                case 13:
                	return Cursors.PanNE;
                case 14:
                	return Cursors.PanNorth;
                case 15:
                	return Cursors.PanNW;
                case 16:
                	return Cursors.PanSE;
                case 17:
                	return Cursors.PanSouth;
                case 18:
                	return Cursors.PanSW;
                case 19:
                	return Cursors.PanWest;
                case 20:
                	return Cursors.SizeAll;
                case 21:
                	return Cursors.SizeNESW;
                case 22:
                	return Cursors.SizeNS;
                case 23:
                	return Cursors.SizeNWSE;
                case 24:
                	return Cursors.SizeWE;
                case 25:
                	return Cursors.UpArrow;
                case 26:
                	return Cursors.VSplit;
                case 27:
                	return Cursors.WaitCursor;
                // Negative values are accepted only in this direction; NetToVclCursor never
                // returns them.
                case -19:
                	return Cursors.AppStarting;
                case -2:
                	return Cursors.Arrow;
                case -3:
                	return Cursors.Cross;
                case -21:
                	return Cursors.Hand;
                case -20:
                	return Cursors.Help;
                case -14:
                	return Cursors.HSplit;
                case -4:
                	return Cursors.IBeam;
                case -18:
                	return Cursors.No;
                case -22:
                	return Cursors.SizeAll;
                case -6:
                	return Cursors.SizeNESW;
                case -7:
                	return Cursors.SizeNS;
                case -8:
                	return Cursors.SizeNWSE;
                case -9:
                	return Cursors.SizeWE;
                case -10:
                	return Cursors.UpArrow;
                case -15:
                	return Cursors.VSplit;
                case -11:
                	return Cursors.WaitCursor;
      		default:
      			// A custom index is found only while its entry still has owners; once it is
      			// released, the same number gives Default, or the newer cursor if the index has
      			// been reused.
      			TCursorItem AItem = g_CursorList.Find( ( Item => Item.CursorIndex == AValue ) );
      			return ( AItem != null ) ? AItem.Cursor : Cursors.Default;
            }
        }

        /// <summary>
        /// Returns an entry's index to the pool. If it is the topmost index, the counter drops, and
        /// it keeps dropping past every freed index directly below, so the free list never holds an
        /// index at or above the counter. Example: with 50, 51 and 52 in use and the counter at 53,
        /// freeing 51 puts 51 on the list. Freeing 52 then lowers the counter to 52, finds 51 free,
        /// removes it and lowers to 51, and stops because 50 is still used. Any other index is
        /// simply added to the free list. The caller removes the entry from g_CursorList.
        /// </summary>
        static void EraseCursorItem( TCursorItem AItem )
        {
            if( AItem.CursorIndex == ( gMaxCursorIndex - 1 ) )
            {
                --gMaxCursorIndex;

                bool Found;

                do 
                {
                    Found = false;
                    if( g_AvailableCursorIndexes.Contains( gMaxCursorIndex - 1 ) )
                    {
                        Found = true;
                        g_AvailableCursorIndexes.Remove( gMaxCursorIndex - 1 );
                        -- gMaxCursorIndex;
                    }
                } while( Found );
            }
            else
                g_AvailableCursorIndexes.Add( AItem.CursorIndex );
        }

        /// <summary>
        /// Drops one owner of a custom cursor found by == comparison; stock and unknown cursors are
        /// ignored. At zero owners the index is freed and the entry removed, so a later
        /// NetToVclCursor registers the cursor again, possibly under a different index.
        /// </summary>
        public static void ReleaseNetCursor( Cursor AValue )
        {
            TCursorItem AItem = g_CursorList.Find( ( Item => Item.Cursor == AValue ) );
            if( AItem != null )
            {
                // The count is decremented and the new value is tested against zero in a single
                // expression.
                if( ( AItem.OwnerCount = AItem.OwnerCount - 1 ) == 0 )
                {
                    EraseCursorItem( AItem );
                    g_CursorList.Remove( AItem );
                }
            }
        }

        /// <summary>
        /// Works like ReleaseNetCursor but finds the entry by index; stock indexes 0 to 27 and
        /// negative values never match an entry, so they are ignored.
        /// </summary>
        public static void ReleaseVclCursor( Int32 AValue )
        {
            TCursorItem AItem = g_CursorList.Find( ( Item => Item.CursorIndex == AValue ) );
            if( AItem != null )
            {
                if( ( AItem.OwnerCount = AItem.OwnerCount - 1 ) == 0 )
                {
                    EraseCursorItem( AItem );
                    g_CursorList.Remove( AItem );
                }
            }
        }
    }
}
