/*
 * Exposes a group of the form's buttons, labels, a panel and a combo box as internal virtual
 * properties over backing fields, so that assigning a control also moves its event handlers. Each
 * button or combo box setter unhooks the form's handlers from the control currently stored,
 * replaces the field, then hooks the same handlers onto the new control, so the handlers always
 * follow whichever instance the field holds. Label and panel setters only store the value and
 * attach nothing. Every setter is marked Synchronized, which makes it hold a lock on the form
 * instance while it runs, while the getters read the field without that lock.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace OBBEVIK
{
    public partial class Form_Test : Form
    {
        /// <summary>
        /// Wraps the backing field so that Click, Leave and Enter handlers are attached to whatever
        /// button is assigned here; Button_Test7 through Button_Test20 all repeat this exact shape,
        /// each paired with the handler methods carrying its own number.
        /// </summary>
        internal virtual Button Button_Test13
        {
            // The getter carries no lock, so a read made while another thread is inside the
            // synchronized setter sees either the old or the new button reference.
            get { return _Button_Test13; }
            // Synchronized on an instance member locks the form object itself, so assignments to
            // this or any other synchronized setter on the same form run one at a time and the
            // detach, store and attach steps of two setters never interleave.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // When no button is stored yet the field is null and there is nothing to unhook;
                // without this check the -= lines would throw a NullReferenceException.
                if (_Button_Test13 != null)
                {
                    // Removing the handlers from the outgoing button stops it from still calling
                    // this form's Click, Leave and Enter methods after it has been replaced;
                    // removing a delegate that was never added leaves the event unchanged.
                    _Button_Test13.Click -= Button_Test13_Click;
                    _Button_Test13.Leave -= Button_Test13_Leave;
                    _Button_Test13.Enter -= Button_Test13_Enter;
                }
                // The field is switched only after the old button is fully unhooked, so at no step
                // are the handlers attached to two buttons at once.
                _Button_Test13 = value;
                // Assigning null leaves the property empty with no handlers attached anywhere.
                // Reassigning the same button instance first removes and then re-adds each
                // handler, so it still ends with exactly one subscription per event rather than
                // two.
                if (_Button_Test13 != null)
                {
                    // Enter and Leave are the Windows Forms focus events, raised when this button
                    // becomes or stops being the form's active control; Click fires on a mouse
                    // click or on keyboard activation of the focused button.
                    _Button_Test13.Click += Button_Test13_Click;
                    _Button_Test13.Leave += Button_Test13_Leave;
                    // The attach order matches the detach order; each event keeps its own
                    // invocation list, so the order across the three events has no effect.
                    _Button_Test13.Enter += Button_Test13_Enter;
                }
            }
        }
        internal virtual Button Button_Test12
        {
            get { return _Button_Test12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test12 != null)
                {
                    _Button_Test12.Click -= Button_Test12_Click;
                    _Button_Test12.Leave -= Button_Test12_Leave;
                    _Button_Test12.Enter -= Button_Test12_Enter;
                }
                _Button_Test12 = value;
                if (_Button_Test12 != null)
                {
                    _Button_Test12.Click += Button_Test12_Click;
                    _Button_Test12.Leave += Button_Test12_Leave;
                    _Button_Test12.Enter += Button_Test12_Enter;
                }
            }
        }
        internal virtual Button Button_Test11
        {
            get { return _Button_Test11; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test11 != null)
                {
                    _Button_Test11.Click -= Button_Test11_Click;
                    _Button_Test11.Leave -= Button_Test11_Leave;
                    _Button_Test11.Enter -= Button_Test11_Enter;
                }
                _Button_Test11 = value;
                if (_Button_Test11 != null)
                {
                    _Button_Test11.Click += Button_Test11_Click;
                    _Button_Test11.Leave += Button_Test11_Leave;
                    _Button_Test11.Enter += Button_Test11_Enter;
                }
            }
        }
        internal virtual Button Button_Test10
        {
            get { return _Button_Test10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test10 != null)
                {
                    _Button_Test10.Click -= Button_Test10_Click;
                    _Button_Test10.Leave -= Button_Test10_Leave;
                    _Button_Test10.Enter -= Button_Test10_Enter;
                }
                _Button_Test10 = value;
                if (_Button_Test10 != null)
                {
                    _Button_Test10.Click += Button_Test10_Click;
                    _Button_Test10.Leave += Button_Test10_Leave;
                    _Button_Test10.Enter += Button_Test10_Enter;
                }
            }
        }
        internal virtual Button Button_Test9
        {
            get { return _Button_Test9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test9 != null)
                {
                    _Button_Test9.Click -= Button_Test9_Click;
                    _Button_Test9.Leave -= Button_Test9_Leave;
                    _Button_Test9.Enter -= Button_Test9_Enter;
                }
                _Button_Test9 = value;
                if (_Button_Test9 != null)
                {
                    _Button_Test9.Click += Button_Test9_Click;
                    _Button_Test9.Leave += Button_Test9_Leave;
                    _Button_Test9.Enter += Button_Test9_Enter;
                }
            }
        }
        internal virtual Button Button_Test8
        {
            get { return _Button_Test8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test8 != null)
                {
                    _Button_Test8.Click -= Button_Test8_Click;
                    _Button_Test8.Leave -= Button_Test8_Leave;
                    _Button_Test8.Enter -= Button_Test8_Enter;
                }
                _Button_Test8 = value;
                if (_Button_Test8 != null)
                {
                    _Button_Test8.Click += Button_Test8_Click;
                    _Button_Test8.Leave += Button_Test8_Leave;
                    _Button_Test8.Enter += Button_Test8_Enter;
                }
            }
        }
        internal virtual Button Button_Test7
        {
            get { return _Button_Test7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test7 != null)
                {
                    _Button_Test7.Click -= Button_Test7_Click;
                    _Button_Test7.Leave -= Button_Test7_Leave;
                    _Button_Test7.Enter -= Button_Test7_Enter;
                }
                _Button_Test7 = value;
                if (_Button_Test7 != null)
                {
                    _Button_Test7.Click += Button_Test7_Click;
                    _Button_Test7.Leave += Button_Test7_Leave;
                    _Button_Test7.Enter += Button_Test7_Enter;
                }
            }
        }
        /// <summary>
        /// The numbered buttons are declared 13 down to 7 and then 20 down to 14; declaration order
        /// has no effect on behaviour because each property touches only its own field and its own
        /// handlers.
        /// </summary>
        internal virtual Button Button_Test20
        {
            get { return _Button_Test20; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test20 != null)
                {
                    _Button_Test20.Click -= Button_Test20_Click;
                    _Button_Test20.Leave -= Button_Test20_Leave;
                    _Button_Test20.Enter -= Button_Test20_Enter;
                }
                _Button_Test20 = value;
                if (_Button_Test20 != null)
                {
                    _Button_Test20.Click += Button_Test20_Click;
                    _Button_Test20.Leave += Button_Test20_Leave;
                    _Button_Test20.Enter += Button_Test20_Enter;
                }
            }
        }
        internal virtual Button Button_Test19
        {
            get { return _Button_Test19; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test19 != null)
                {
                    _Button_Test19.Click -= Button_Test19_Click;
                    _Button_Test19.Leave -= Button_Test19_Leave;
                    _Button_Test19.Enter -= Button_Test19_Enter;
                }
                _Button_Test19 = value;
                if (_Button_Test19 != null)
                {
                    _Button_Test19.Click += Button_Test19_Click;
                    _Button_Test19.Leave += Button_Test19_Leave;
                    _Button_Test19.Enter += Button_Test19_Enter;
                }
            }
        }
        internal virtual Button Button_Test18
        {
            get { return _Button_Test18; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test18 != null)
                {
                    _Button_Test18.Click -= Button_Test18_Click;
                    _Button_Test18.Leave -= Button_Test18_Leave;
                    _Button_Test18.Enter -= Button_Test18_Enter;
                }
                _Button_Test18 = value;
                if (_Button_Test18 != null)
                {
                    _Button_Test18.Click += Button_Test18_Click;
                    _Button_Test18.Leave += Button_Test18_Leave;
                    _Button_Test18.Enter += Button_Test18_Enter;
                }
            }
        }
        internal virtual Button Button_Test17
        {
            get { return _Button_Test17; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test17 != null)
                {
                    _Button_Test17.Click -= Button_Test17_Click;
                    _Button_Test17.Leave -= Button_Test17_Leave;
                    _Button_Test17.Enter -= Button_Test17_Enter;
                }
                _Button_Test17 = value;
                if (_Button_Test17 != null)
                {
                    _Button_Test17.Click += Button_Test17_Click;
                    _Button_Test17.Leave += Button_Test17_Leave;
                    _Button_Test17.Enter += Button_Test17_Enter;
                }
            }
        }
        internal virtual Button Button_Test16
        {
            get { return _Button_Test16; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test16 != null)
                {
                    _Button_Test16.Click -= Button_Test16_Click;
                    _Button_Test16.Leave -= Button_Test16_Leave;
                    _Button_Test16.Enter -= Button_Test16_Enter;
                }
                _Button_Test16 = value;
                if (_Button_Test16 != null)
                {
                    _Button_Test16.Click += Button_Test16_Click;
                    _Button_Test16.Leave += Button_Test16_Leave;
                    _Button_Test16.Enter += Button_Test16_Enter;
                }
            }
        }
        internal virtual Button Button_Test15
        {
            get { return _Button_Test15; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test15 != null)
                {
                    _Button_Test15.Click -= Button_Test15_Click;
                    _Button_Test15.Leave -= Button_Test15_Leave;
                    _Button_Test15.Enter -= Button_Test15_Enter;
                }
                _Button_Test15 = value;
                if (_Button_Test15 != null)
                {
                    _Button_Test15.Click += Button_Test15_Click;
                    _Button_Test15.Leave += Button_Test15_Leave;
                    _Button_Test15.Enter += Button_Test15_Enter;
                }
            }
        }
        /// <summary>
        /// Button_Test14 closes the descending run from 20; adding another numbered button in this
        /// style needs its own field, property and three matching handlers.
        /// </summary>
        internal virtual Button Button_Test14
        {
            get { return _Button_Test14; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_Test14 != null)
                {
                    _Button_Test14.Click -= Button_Test14_Click;
                    _Button_Test14.Leave -= Button_Test14_Leave;
                    _Button_Test14.Enter -= Button_Test14_Enter;
                }
                _Button_Test14 = value;
                if (_Button_Test14 != null)
                {
                    _Button_Test14.Click += Button_Test14_Click;
                    _Button_Test14.Leave += Button_Test14_Leave;
                    _Button_Test14.Enter += Button_Test14_Enter;
                }
            }
        }
        /// <summary>
        /// Label and panel properties carry no event wiring, so their setters just replace the
        /// field; they are still Synchronized and therefore contend for the same instance lock as
        /// the button setters.
        /// </summary>
        internal virtual Label Label102 { get { return _Label102; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label102 = value; } }
        /// <summary>
        /// Assigning a panel here only changes which object the field refers to; it does not add
        /// the panel to the form or change the parent of any control.
        /// </summary>
        internal virtual Panel Panel3 { get { return _Panel3; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel3 = value; } }
        internal virtual Label Label21 { get { return _Label21; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label21 = value; } }
        /// <summary>
        /// Label_Left1 through Label_Left20 are plain pass-through properties declared in
        /// descending order; each has its own separate field, so there is no collection to loop
        /// over and code reaching them by number must name each property.
        /// </summary>
        internal virtual Label Label_Left20 { get { return _Label_Left20; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left20 = value; } }
        internal virtual Label Label_Left19 { get { return _Label_Left19; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left19 = value; } }
        internal virtual Label Label_Left18 { get { return _Label_Left18; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left18 = value; } }
        internal virtual Label Label_Left17 { get { return _Label_Left17; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left17 = value; } }
        internal virtual Label Label_Left16 { get { return _Label_Left16; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left16 = value; } }
        internal virtual Label Label_Left15 { get { return _Label_Left15; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left15 = value; } }
        internal virtual Label Label_Left14 { get { return _Label_Left14; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left14 = value; } }
        internal virtual Label Label_Left13 { get { return _Label_Left13; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left13 = value; } }
        internal virtual Label Label_Left12 { get { return _Label_Left12; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left12 = value; } }
        internal virtual Label Label_Left11 { get { return _Label_Left11; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left11 = value; } }
        internal virtual Label Label_Left10 { get { return _Label_Left10; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left10 = value; } }
        internal virtual Label Label_Left9 { get { return _Label_Left9; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left9 = value; } }
        internal virtual Label Label_Left8 { get { return _Label_Left8; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left8 = value; } }
        internal virtual Label Label_Left7 { get { return _Label_Left7; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left7 = value; } }
        internal virtual Label Label_Left6 { get { return _Label_Left6; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left6 = value; } }
        internal virtual Label Label_Left5 { get { return _Label_Left5; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left5 = value; } }
        internal virtual Label Label_Left4 { get { return _Label_Left4; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left4 = value; } }
        internal virtual Label Label_Left3 { get { return _Label_Left3; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left3 = value; } }
        internal virtual Label Label_Left2 { get { return _Label_Left2; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left2 = value; } }
        internal virtual Label Label_Left1 { get { return _Label_Left1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Left1 = value; } }
        /// <summary>
        /// Button2 wires only Click, unlike the numbered test buttons which also track Enter and
        /// Leave, so focus moving onto or off this button triggers none of the form's handlers
        /// through this wiring.
        /// </summary>
        internal virtual Button Button2
        {
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same null guard as the numbered buttons: it lets the first assignment and any
                // later assignment of null pass without dereferencing null.
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }
        internal virtual Label Label22 { get { return _Label22; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label22 = value; } }
        /// <summary>
        /// ComboBox1 follows the same swap pattern for SelectedIndexChanged, so the handler reacts
        /// only to selection changes on the combo box currently stored.
        /// </summary>
        internal virtual ComboBox ComboBox1
        {
            get { return _ComboBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ComboBox1 != null)
                {
                    // Unhooking first means a replaced combo box that stays visible on the form no
                    // longer drives ComboBox1_SelectedIndexChanged.
                    _ComboBox1.SelectedIndexChanged -= ComboBox1_SelectedIndexChanged;
                }
                // Storing a new combo box does not raise SelectedIndexChanged by itself; the
                // handler runs only when that control's selected index later changes.
                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
                }
            }
        }
        internal virtual Label Label23 { get { return _Label23; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label23 = value; } }
        /// <summary>
        /// Label_Fail numbers below ten are written with two digits, unlike Label_Left1 to
        /// Label_Left9, so a name formed from a number differs by family: for 5 the names are
        /// Label_Fail05 but Label_Left5.
        /// </summary>
        internal virtual Label Label_Fail20 { get { return _Label_Fail20; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail20 = value; } }
        internal virtual Label Label_Fail19 { get { return _Label_Fail19; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail19 = value; } }
        internal virtual Label Label_Fail18 { get { return _Label_Fail18; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail18 = value; } }
        internal virtual Label Label_Fail17 { get { return _Label_Fail17; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail17 = value; } }
        internal virtual Label Label_Fail16 { get { return _Label_Fail16; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail16 = value; } }
        internal virtual Label Label_Fail15 { get { return _Label_Fail15; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail15 = value; } }
        internal virtual Label Label_Fail14 { get { return _Label_Fail14; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail14 = value; } }
        internal virtual Label Label_Fail13 { get { return _Label_Fail13; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail13 = value; } }
        internal virtual Label Label_Fail12 { get { return _Label_Fail12; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail12 = value; } }
        internal virtual Label Label_Fail11 { get { return _Label_Fail11; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail11 = value; } }
        internal virtual Label Label_Fail10 { get { return _Label_Fail10; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail10 = value; } }
        internal virtual Label Label_Fail09 { get { return _Label_Fail09; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail09 = value; } }
        internal virtual Label Label_Fail08 { get { return _Label_Fail08; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail08 = value; } }
        internal virtual Label Label_Fail07 { get { return _Label_Fail07; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail07 = value; } }
        internal virtual Label Label_Fail06 { get { return _Label_Fail06; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail06 = value; } }
        /// <summary>
        /// As with every label property here, assigning null simply clears the field; nothing is
        /// unhooked because nothing was hooked.
        /// </summary>
        internal virtual Label Label_Fail05 { get { return _Label_Fail05; } [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label_Fail05 = value; } }
    }
}
