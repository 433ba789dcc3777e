/*
 * Exposes the form's controls through properties, each backed by a private field, and connects
 * each control the screen reacts to with its handler. The close and start buttons, Button1, two
 * combo boxes, four timers and two picture boxes each have a setter that moves one event handler
 * from the outgoing control to the incoming one. The handler therefore always follows whichever
 * instance the property currently holds, and a replaced control stops calling into the form.
 * Setters lock on the form instance and getters do not. Every accessor is marked so the debugger
 * steps over it, and the remaining properties simply store and return their field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace OBBEVIK
{
    public partial class Form_Test : Form
    {
        /// <summary>
        /// The setter keeps Button_Close_Click attached only to the button currently stored.
        /// Assigning the same button twice removes the handler and then adds it again, so one click
        /// still produces one call rather than two.
        /// </summary>
        internal virtual Button Button_Close
        {
            // DebuggerNonUserCode makes a debugger running with Just My Code step over this getter
            // instead of into it, so stepping through form logic is not interrupted by every
            // control access.
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button_Close;
            }

            // Synchronized on an instance member takes a lock on this form object for the whole
            // setter, so two callers swapping the button cannot interleave their unhook and hook
            // steps. The getter takes no lock, so it returns either the old button or the new one,
            // never a half-swapped state of the field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // One delegate serves both the removal and the addition. Removal works even though
                // a different delegate instance was added earlier, because delegates compare equal
                // when their target object and method match.
                EventHandler handler = Button_Close_Click;
                // On the first assignment the field is still null, and unsubscribing from null
                // would throw NullReferenceException, so the old button is only touched when one
                // exists.
                if (this._Button_Close != null)
                {
                    // This has to come before the field is overwritten. Once the new value is
                    // stored the old button is no longer reachable from here, and if it were still
                    // alive its clicks would keep reaching Button_Close_Click.
                    this._Button_Close.Click -= handler;
                }

                // Assigning null clears the field and skips the subscription below, so afterwards
                // no button is wired to Button_Close_Click.
                this._Button_Close = value;
                if (this._Button_Close != null)
                {
                    // Subscription happens after the store, so by the time the handler can run,
                    // the property already returns the button that raised the event.
                    this._Button_Close.Click += handler;
                }
            }
        }

        /// <summary>
        /// This is a plain wrapper with no event wiring. Replacing the group box only changes what
        /// the property returns, and the handlers of other controls are unaffected.
        /// </summary>
        internal virtual GroupBox GroupBoxTimer
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GroupBoxTimer;
            }

            // The setter locks on the form just like the wiring setters, even though storing a
            // single reference needs no multi-step consistency.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._GroupBoxTimer = value;
            }
        }

        internal virtual Label Label_Sec
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Sec;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Sec = value;
            }
        }

        /// <summary>
        /// Text_Time has no handler, so text changes in this box trigger nothing through this
        /// property; the box can only be read or written by other code.
        /// </summary>
        internal virtual TextBox Text_Time
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Text_Time;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Text_Time = value;
            }
        }

        internal virtual GroupBox GroupBox1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._GroupBox1 = value;
            }
        }

        /// <summary>
        /// TextBox_PatInfo2, TextBox_PatInfo3 and TextBox_PatInfo4 are three independent plain
        /// wrappers; none of them subscribes to any event.
        /// </summary>
        internal virtual TextBox TextBox_PatInfo2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._TextBox_PatInfo2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._TextBox_PatInfo2 = value;
            }
        }

        internal virtual TextBox TextBox_PatInfo3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._TextBox_PatInfo3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._TextBox_PatInfo3 = value;
            }
        }

        internal virtual TextBox TextBox_PatInfo4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._TextBox_PatInfo4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._TextBox_PatInfo4 = value;
            }
        }

        internal virtual Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual GroupBox GroupBox2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._GroupBox2 = value;
            }
        }

        internal virtual Label Label8
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label8 = value;
            }
        }

        internal virtual Label Label9
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label9 = value;
            }
        }

        /// <summary>
        /// ComboBox_TestSide is stored without any handler, unlike ComboBox_TextNo and
        /// ComboBox_TestSEQ, so changing its selection runs no code of its own until something
        /// reads SelectedIndex or SelectedItem.
        /// </summary>
        internal virtual ComboBox ComboBox_TestSide
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._ComboBox_TestSide;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._ComboBox_TestSide = value;
            }
        }

        /// <summary>
        /// ComboBox_TextNo_SelectedIndexChanged is attached here. WinForms raises
        /// SelectedIndexChanged both for user picks and when code sets SelectedIndex or
        /// SelectedItem, so programmatic selection also runs the handler once this setter has run.
        /// </summary>
        internal virtual ComboBox ComboBox_TextNo
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._ComboBox_TextNo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // This is the same pattern as the close button, with the handler typed as
                // EventHandler to match SelectedIndexChanged's signature.
                EventHandler handler = ComboBox_TextNo_SelectedIndexChanged;
                if (this._ComboBox_TextNo != null)
                {
                    // Without this removal, assigning a new combo box would leave the old one
                    // still calling ComboBox_TextNo_SelectedIndexChanged whenever its index
                    // changed.
                    this._ComboBox_TextNo.SelectedIndexChanged -= handler;
                }

                this._ComboBox_TextNo = value;
                if (this._ComboBox_TextNo != null)
                {
                    // Only a selection change made after this line reaches the handler. An index
                    // set on the combo box before it is assigned through the property raises the
                    // event with nobody listening.
                    this._ComboBox_TextNo.SelectedIndexChanged += handler;
                }
            }
        }

        /// <summary>
        /// Timer here resolves to System.Windows.Forms.Timer, the only Timer type reachable through
        /// the imported namespaces. Its Tick is raised on the UI thread through the message loop,
        /// so Timer_FormStart_Tick may touch controls directly.
        /// </summary>
        internal virtual Timer Timer_FormStart
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Timer_FormStart;
            }

            // Replacing this timer does not stop or dispose the old one. The old timer simply no
            // longer calls Timer_FormStart_Tick, so its Enabled state is left as it was.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler handler = Timer_FormStart_Tick;
                if (this._Timer_FormStart != null)
                {
                    // Unsubscribing the old timer's Tick prevents two timers from firing the same
                    // handler at once after a swap, which would make it run at both timers'
                    // intervals.
                    this._Timer_FormStart.Tick -= handler;
                }

                this._Timer_FormStart = value;
                if (this._Timer_FormStart != null)
                {
                    // The handler is attached whether or not the new timer is already enabled. It
                    // starts receiving ticks only when that timer's Enabled is true and its
                    // interval has elapsed.
                    this._Timer_FormStart.Tick += handler;
                }
            }
        }

        /// <summary>
        /// Button_Start_Click follows the button assigned here. A start click can only reach the
        /// handler while this property holds the clicked button.
        /// </summary>
        internal virtual Button Button_Start
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button_Start;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // This uses the same delegate-equality removal as the other wiring setters. If the
                // handler had been added to the old button twice, a single removal would take off
                // only one of the two entries.
                EventHandler handler = Button_Start_Click;
                if (this._Button_Start != null)
                {
                    this._Button_Start.Click -= handler;
                }

                this._Button_Start = value;
                if (this._Button_Start != null)
                {
                    this._Button_Start.Click += handler;
                }
            }
        }

        /// <summary>
        /// Timer1, Timer2 and Timer3 each get their own handler, so their ticks are independent.
        /// Because Windows Forms timers raise Tick as window messages, the handlers never run at
        /// the same moment as each other or as click handlers, only one after another on the UI
        /// thread.
        /// </summary>
        internal virtual Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // Timer1_Tick is bound through this setter alone. If the field is later set to
                // null, the timer that was stored keeps running but its ticks go nowhere.
                EventHandler handler = Timer1_Tick;
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick -= handler;
                }

                this._Timer1 = value;
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick += handler;
                }
            }
        }

        /// <summary>
        /// Timer2 repeats the Timer1 wiring with Timer2_Tick. Swapping one timer never affects the
        /// subscriptions of the other two.
        /// </summary>
        internal virtual Timer Timer2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Timer2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler handler = Timer2_Tick;
                if (this._Timer2 != null)
                {
                    this._Timer2.Tick -= handler;
                }

                this._Timer2 = value;
                if (this._Timer2 != null)
                {
                    this._Timer2.Tick += handler;
                }
            }
        }

        /// <summary>
        /// Timer3_Tick is hooked and unhooked by the same rules. A tick already queued for the old
        /// timer when the swap happens can still be delivered, because removal affects only future
        /// raises of the event.
        /// </summary>
        internal virtual Timer Timer3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Timer3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler handler = Timer3_Tick;
                if (this._Timer3 != null)
                {
                    this._Timer3.Tick -= handler;
                }

                this._Timer3 = value;
                if (this._Timer3 != null)
                {
                    this._Timer3.Tick += handler;
                }
            }
        }

        /// <summary>
        /// TextBox_TestTime is stored without a handler, so it has no change notification through
        /// this property.
        /// </summary>
        internal virtual TextBox TextBox_TestTime
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._TextBox_TestTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._TextBox_TestTime = value;
            }
        }

        internal virtual TextBox TextBox6
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._TextBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._TextBox6 = value;
            }
        }

        /// <summary>
        /// ComboBox_TestSEQ_SelectedIndexChanged follows this combo box. Its handler runs
        /// independently of the ComboBox_TextNo handler, and changing one combo box's selection
        /// does not raise the other's event.
        /// </summary>
        internal virtual ComboBox ComboBox_TestSEQ
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._ComboBox_TestSEQ;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // The lock taken by Synchronized is the same form-wide lock used by every other
                // setter here, so swapping this combo box waits for any other control swap in
                // progress.
                EventHandler handler = ComboBox_TestSEQ_SelectedIndexChanged;
                if (this._ComboBox_TestSEQ != null)
                {
                    this._ComboBox_TestSEQ.SelectedIndexChanged -= handler;
                }

                this._ComboBox_TestSEQ = value;
                if (this._ComboBox_TestSEQ != null)
                {
                    // Attached after the store, so the handler sees this combo box as
                    // ComboBox_TestSEQ when it reads the property during the event.
                    this._ComboBox_TestSEQ.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual Label Label28
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label28;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label28 = value;
            }
        }

        /// <summary>
        /// Button1_Click is wired the same way as the close and start buttons. Each button property
        /// owns only its own handler, so replacing Button1 leaves Button_Close and Button_Start
        /// wired.
        /// </summary>
        internal virtual Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler handler = Button1_Click;
                if (this._Button1 != null)
                {
                    // Removal before reassignment stops an outgoing Button1 from calling
                    // Button1_Click after it has been replaced.
                    this._Button1.Click -= handler;
                }

                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual GroupBox GroupBox3
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._GroupBox3 = value;
            }
        }

        internal virtual GroupBox GroupBox4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._GroupBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._GroupBox4 = value;
            }
        }

        /// <summary>
        /// ListView_Result has no event wiring here. Selection or item changes in the list run no
        /// handler through this property.
        /// </summary>
        internal virtual ListView ListView_Result
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._ListView_Result;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._ListView_Result = value;
            }
        }

        /// <summary>
        /// Panel2 is a plain container wrapper, so storing a different panel changes only the
        /// reference returned.
        /// </summary>
        internal virtual Panel Panel2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Panel2 = value;
            }
        }

        internal virtual Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label4 = value;
            }
        }

        internal virtual Label Label14
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label14 = value;
            }
        }

        internal virtual Label Label15
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label15 = value;
            }
        }

        internal virtual Label Label12
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label12 = value;
            }
        }

        internal virtual Label Label13
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label13 = value;
            }
        }

        internal virtual Label Label10
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label10 = value;
            }
        }

        internal virtual Label Label11
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label11 = value;
            }
        }

        internal virtual Label Label6
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label6 = value;
            }
        }

        internal virtual Label Label7
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label7 = value;
            }
        }

        internal virtual Label Label5
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label5 = value;
            }
        }

        internal virtual Label Label18
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label18 = value;
            }
        }

        internal virtual Label Label17
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label17 = value;
            }
        }

        internal virtual Label Label19
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label19 = value;
            }
        }

        internal virtual Label Label20
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label20 = value;
            }
        }

        /// <summary>
        /// Label_Time1 and Label_Time2 are plain label wrappers. Setting a new label does not copy
        /// the text of the old one, which stays on whatever label instance it was set on.
        /// </summary>
        internal virtual Label Label_Time2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Time2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Time2 = value;
            }
        }

        internal virtual Label Label_Time1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Time1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Time1 = value;
            }
        }

        /// <summary>
        /// Label_Test1, Label_Test2 and the numbered Label_Test and Label_Time pairs further down
        /// are all plain wrappers with no events, so their values are whatever text other code
        /// assigns to the stored instances.
        /// </summary>
        internal virtual Label Label_Test2
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Test2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Test2 = value;
            }
        }

        internal virtual Label Label_Test1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Test1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Test1 = value;
            }
        }

        internal virtual Label Label16
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label16 = value;
            }
        }

        internal virtual Label Label106
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label106;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label106 = value;
            }
        }

        internal virtual Label Label99
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label99;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label99 = value;
            }
        }

        internal virtual Label Label101
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label101;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label101 = value;
            }
        }

        internal virtual Label Label103
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label103;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label103 = value;
            }
        }

        internal virtual Label Label105
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label105;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label105 = value;
            }
        }

        /// <summary>
        /// Label_Time20 follows the same plain pattern. The setter stores the reference and nothing
        /// else, so the label's Text is not reset or initialized here.
        /// </summary>
        internal virtual Label Label_Time20
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Time20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Time20 = value;
            }
        }

        internal virtual Label Label_Time19
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Time19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Time19 = value;
            }
        }

        internal virtual Label Label_Test20
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Test20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Test20 = value;
            }
        }

        internal virtual Label Label_Test19
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Test19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Test19 = value;
            }
        }

        internal virtual Label Label95
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label95;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label95 = value;
            }
        }

        internal virtual Label Label96
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label96;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label96 = value;
            }
        }

        internal virtual Label Label97
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label97;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label97 = value;
            }
        }

        internal virtual Label Label98
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label98;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label98 = value;
            }
        }

        /// <summary>
        /// PictureBox10_Click is hooked to Control.Click, which a PictureBox raises on a mouse
        /// click. The handler follows whichever picture box is stored, as with the buttons.
        /// </summary>
        internal virtual PictureBox PictureBox10
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._PictureBox10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // The delegate targets this form's PictureBox10_Click, so unsubscribing the old
                // picture box removes exactly that form's handler and leaves any other subscriber
                // on that control in place.
                EventHandler handler = PictureBox10_Click;
                if (this._PictureBox10 != null)
                {
                    this._PictureBox10.Click -= handler;
                }

                this._PictureBox10 = value;
                if (this._PictureBox10 != null)
                {
                    // Added after the field is updated, so a click on the new picture box can only
                    // arrive once the property already returns it.
                    this._PictureBox10.Click += handler;
                }
            }
        }

        /// <summary>
        /// Label_Time18 and Label_Time17 are plain wrappers. Their setters lock the form but attach
        /// nothing.
        /// </summary>
        internal virtual Label Label_Time18
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Time18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Time18 = value;
            }
        }

        internal virtual Label Label_Time17
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Time17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Time17 = value;
            }
        }

        internal virtual Label Label_Test18
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Test18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Test18 = value;
            }
        }

        internal virtual Label Label_Test17
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label_Test17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label_Test17 = value;
            }
        }

        internal virtual Label Label87
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label87;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label87 = value;
            }
        }

        internal virtual Label Label88
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label88;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label88 = value;
            }
        }

        internal virtual Label Label89
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label89;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label89 = value;
            }
        }

        internal virtual Label Label90
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._Label90;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                this._Label90 = value;
            }
        }

        /// <summary>
        /// PictureBox9_Click is wired with the same move-the-handler pattern as PictureBox10. Each
        /// picture box has its own handler, so a click on one never runs the other's.
        /// </summary>
        internal virtual PictureBox PictureBox9
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this._PictureBox9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode]
            set
            {
                EventHandler handler = PictureBox9_Click;
                if (this._PictureBox9 != null)
                {
                    // Unhooking first means a PictureBox9 that has been replaced but still sits on
                    // the form no longer reacts to clicks.
                    this._PictureBox9.Click -= handler;
                }

                this._PictureBox9 = value;
                if (this._PictureBox9 != null)
                {
                    // After this, PictureBox9_Click runs once per click on the stored picture box.
                    // Assigning null instead leaves no picture box wired to it.
                    this._PictureBox9.Click += handler;
                }
            }
        }
    }
}
