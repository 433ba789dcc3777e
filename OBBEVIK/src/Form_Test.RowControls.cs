/*
 * Control properties of the test form, each wrapping a field. Label properties are plain
 * accessors. The PictureBox and Button properties also move their event subscriptions whenever a
 * new control is assigned. The handlers they attach are the Click, Enter and Leave methods of the
 * form, such as the numbered Enter and Leave wrappers, so assigning a control through the property
 * is what connects it to the form's logic. Every setter takes the instance lock through
 * MethodImplOptions.Synchronized, while getters read without locking.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace OBBEVIK
{
    public partial class Form_Test : Form
    {
        /// <summary>
        /// A label property only stores and returns the reference and attaches no handlers, so
        /// replacing a label changes nothing but the field. The Synchronized setter locks on the
        /// form instance for the length of the assignment. DebuggerNonUserCode makes the debugger
        /// step over these accessors.
        /// </summary>
        internal virtual Label Label_Time16 { [DebuggerNonUserCode()] get { return _Label_Time16; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time16 = value; } }
        internal virtual Label Label_Time15 { [DebuggerNonUserCode()] get { return _Label_Time15; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time15 = value; } }
        internal virtual Label Label_Test16 { [DebuggerNonUserCode()] get { return _Label_Test16; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test16 = value; } }
        internal virtual Label Label_Test15 { [DebuggerNonUserCode()] get { return _Label_Test15; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test15 = value; } }
        /// <summary>
        /// Labels 79 to 82 sit in the same block as the 15 and 16 time and test labels and
        /// PictureBox8. The plain label numbers step by eight from block to block, while the time
        /// and test numbers step by two.
        /// </summary>
        internal virtual Label Label79 { [DebuggerNonUserCode()] get { return _Label79; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label79 = value; } }
        internal virtual Label Label80 { [DebuggerNonUserCode()] get { return _Label80; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label80 = value; } }
        internal virtual Label Label81 { [DebuggerNonUserCode()] get { return _Label81; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label81 = value; } }
        internal virtual Label Label82 { [DebuggerNonUserCode()] get { return _Label82; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label82 = value; } }
        /// <summary>
        /// Assigning PictureBox8 moves the PictureBox8_Click subscription from the previous control
        /// to the new one. Because the property is virtual, an override of this setter that does
        /// not call the base setter would leave clicks unhandled.
        /// </summary>
        internal virtual PictureBox PictureBox8 { [DebuggerNonUserCode()] get { return _PictureBox8; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is created on every call, but delegates to the same method on the
                // same object compare equal. The later -= therefore removes the instance added by
                // an earlier assignment.
                EventHandler eventHandler = this.PictureBox8_Click;
                // On the first assignment the field is still null, so there is nothing to detach
                // and this block is skipped.
                if (_PictureBox8 != null)
                {
                    // Detaching before replacement stops a picture box that is swapped out from
                    // continuing to call PictureBox8_Click on this form.
                    _PictureBox8.Click -= eventHandler;
                }
                // The field is written between detach and attach, so the handler always ends up on
                // the control the field holds.
                _PictureBox8 = value;
                // When null is assigned, the old control has already been detached and nothing is
                // attached, leaving the property with no click handling.
                if (_PictureBox8 != null)
                {
                    // Worked case: assigning the same picture box twice. The first set attaches
                    // one subscription. The second set removes it and adds it again, so the count
                    // stays at one and a click runs PictureBox8_Click once.
                    _PictureBox8.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// The 13 and 14 time and test labels belong to the block that ends with PictureBox7,
        /// together with labels 71 to 74.
        /// </summary>
        internal virtual Label Label_Time14 { [DebuggerNonUserCode()] get { return _Label_Time14; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time14 = value; } }
        internal virtual Label Label_Time13 { [DebuggerNonUserCode()] get { return _Label_Time13; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time13 = value; } }
        internal virtual Label Label_Test14 { [DebuggerNonUserCode()] get { return _Label_Test14; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test14 = value; } }
        internal virtual Label Label_Test13 { [DebuggerNonUserCode()] get { return _Label_Test13; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test13 = value; } }
        internal virtual Label Label71 { [DebuggerNonUserCode()] get { return _Label71; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label71 = value; } }
        internal virtual Label Label72 { [DebuggerNonUserCode()] get { return _Label72; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label72 = value; } }
        internal virtual Label Label73 { [DebuggerNonUserCode()] get { return _Label73; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label73 = value; } }
        internal virtual Label Label74 { [DebuggerNonUserCode()] get { return _Label74; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label74 = value; } }
        /// <summary>
        /// Same swap of the click subscription as PictureBox8, bound to PictureBox7_Click. Pairing
        /// a property with a handler of another number would send its clicks to the wrong method.
        /// </summary>
        internal virtual PictureBox PictureBox7 { [DebuggerNonUserCode()] get { return _PictureBox7; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Removal and addition below use equal delegates to the same method, which is what
                // makes the -= match.
                EventHandler eventHandler = this.PictureBox7_Click;
                if (_PictureBox7 != null)
                {
                    _PictureBox7.Click -= eventHandler;
                }
                _PictureBox7 = value;
                if (_PictureBox7 != null)
                {
                    _PictureBox7.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// This block holds the 11 and 12 time and test labels, labels 63 to 66 and PictureBox6.
        /// </summary>
        internal virtual Label Label_Time12 { [DebuggerNonUserCode()] get { return _Label_Time12; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time12 = value; } }
        internal virtual Label Label_Time11 { [DebuggerNonUserCode()] get { return _Label_Time11; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time11 = value; } }
        internal virtual Label Label_Test12 { [DebuggerNonUserCode()] get { return _Label_Test12; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test12 = value; } }
        internal virtual Label Label_Test11 { [DebuggerNonUserCode()] get { return _Label_Test11; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test11 = value; } }
        internal virtual Label Label63 { [DebuggerNonUserCode()] get { return _Label63; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label63 = value; } }
        internal virtual Label Label64 { [DebuggerNonUserCode()] get { return _Label64; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label64 = value; } }
        internal virtual Label Label65 { [DebuggerNonUserCode()] get { return _Label65; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label65 = value; } }
        internal virtual Label Label66 { [DebuggerNonUserCode()] get { return _Label66; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label66 = value; } }
        /// <summary>
        /// PictureBox6 follows the same detach, store and attach order with PictureBox6_Click.
        /// </summary>
        internal virtual PictureBox PictureBox6 { [DebuggerNonUserCode()] get { return _PictureBox6; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Reordering the steps, for example storing the field before detaching, would
                // detach from the new control and leave the old one still subscribed.
                EventHandler eventHandler = this.PictureBox6_Click;
                if (_PictureBox6 != null)
                {
                    _PictureBox6.Click -= eventHandler;
                }
                _PictureBox6 = value;
                if (_PictureBox6 != null)
                {
                    _PictureBox6.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// The 9 and 10 time and test labels, labels 55 to 58 and PictureBox5 form the next block.
        /// </summary>
        internal virtual Label Label_Time10 { [DebuggerNonUserCode()] get { return _Label_Time10; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time10 = value; } }
        internal virtual Label Label_Time9 { [DebuggerNonUserCode()] get { return _Label_Time9; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time9 = value; } }
        internal virtual Label Label_Test10 { [DebuggerNonUserCode()] get { return _Label_Test10; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test10 = value; } }
        internal virtual Label Label_Test9 { [DebuggerNonUserCode()] get { return _Label_Test9; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test9 = value; } }
        internal virtual Label Label55 { [DebuggerNonUserCode()] get { return _Label55; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label55 = value; } }
        internal virtual Label Label56 { [DebuggerNonUserCode()] get { return _Label56; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label56 = value; } }
        internal virtual Label Label57 { [DebuggerNonUserCode()] get { return _Label57; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label57 = value; } }
        internal virtual Label Label58 { [DebuggerNonUserCode()] get { return _Label58; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label58 = value; } }
        /// <summary>
        /// Assigning the same control again keeps exactly one PictureBox5_Click subscription,
        /// because it is removed before it is re-added.
        /// </summary>
        internal virtual PictureBox PictureBox5 { [DebuggerNonUserCode()] get { return _PictureBox5; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.PictureBox5_Click;
                if (_PictureBox5 != null)
                {
                    _PictureBox5.Click -= eventHandler;
                }
                _PictureBox5 = value;
                if (_PictureBox5 != null)
                {
                    _PictureBox5.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// The 7 and 8 time and test labels go with labels 47 to 50 and PictureBox4.
        /// </summary>
        internal virtual Label Label_Time8 { [DebuggerNonUserCode()] get { return _Label_Time8; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time8 = value; } }
        internal virtual Label Label_Time7 { [DebuggerNonUserCode()] get { return _Label_Time7; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time7 = value; } }
        internal virtual Label Label_Test8 { [DebuggerNonUserCode()] get { return _Label_Test8; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test8 = value; } }
        internal virtual Label Label_Test7 { [DebuggerNonUserCode()] get { return _Label_Test7; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test7 = value; } }
        internal virtual Label Label47 { [DebuggerNonUserCode()] get { return _Label47; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label47 = value; } }
        internal virtual Label Label48 { [DebuggerNonUserCode()] get { return _Label48; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label48 = value; } }
        internal virtual Label Label49 { [DebuggerNonUserCode()] get { return _Label49; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label49 = value; } }
        internal virtual Label Label50 { [DebuggerNonUserCode()] get { return _Label50; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label50 = value; } }
        /// <summary>
        /// PictureBox4 routes its clicks to PictureBox4_Click, with the same null handling as the
        /// other picture boxes.
        /// </summary>
        internal virtual PictureBox PictureBox4 { [DebuggerNonUserCode()] get { return _PictureBox4; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.PictureBox4_Click;
                if (_PictureBox4 != null)
                {
                    _PictureBox4.Click -= eventHandler;
                }
                _PictureBox4 = value;
                if (_PictureBox4 != null)
                {
                    _PictureBox4.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// The 5 and 6 time and test labels and labels 39 to 42 are declared without a picture box
        /// before the next group begins.
        /// </summary>
        internal virtual Label Label_Time6 { [DebuggerNonUserCode()] get { return _Label_Time6; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time6 = value; } }
        internal virtual Label Label_Time5 { [DebuggerNonUserCode()] get { return _Label_Time5; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time5 = value; } }
        internal virtual Label Label_Test6 { [DebuggerNonUserCode()] get { return _Label_Test6; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test6 = value; } }
        internal virtual Label Label_Test5 { [DebuggerNonUserCode()] get { return _Label_Test5; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test5 = value; } }
        internal virtual Label Label39 { [DebuggerNonUserCode()] get { return _Label39; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label39 = value; } }
        internal virtual Label Label40 { [DebuggerNonUserCode()] get { return _Label40; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label40 = value; } }
        internal virtual Label Label41 { [DebuggerNonUserCode()] get { return _Label41; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label41 = value; } }
        internal virtual Label Label42 { [DebuggerNonUserCode()] get { return _Label42; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label42 = value; } }
        /// <summary>
        /// The 3 and 4 time and test labels and labels 31 to 34 are the last plain labels before
        /// the button properties.
        /// </summary>
        internal virtual Label Label_Time4 { [DebuggerNonUserCode()] get { return _Label_Time4; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time4 = value; } }
        internal virtual Label Label_Time3 { [DebuggerNonUserCode()] get { return _Label_Time3; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Time3 = value; } }
        internal virtual Label Label_Test4 { [DebuggerNonUserCode()] get { return _Label_Test4; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test4 = value; } }
        internal virtual Label Label_Test3 { [DebuggerNonUserCode()] get { return _Label_Test3; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label_Test3 = value; } }
        internal virtual Label Label31 { [DebuggerNonUserCode()] get { return _Label31; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label31 = value; } }
        internal virtual Label Label32 { [DebuggerNonUserCode()] get { return _Label32; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label32 = value; } }
        internal virtual Label Label33 { [DebuggerNonUserCode()] get { return _Label33; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label33 = value; } }
        internal virtual Label Label34 { [DebuggerNonUserCode()] get { return _Label34; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)] set { _Label34 = value; } }
        /// <summary>
        /// Button_Test6 carries three subscriptions, Click, Leave and Enter, all moved together
        /// from the old button to the new one. Its Leave and Enter handlers pass the number 6 to
        /// the shared routines.
        /// </summary>
        internal virtual Button Button_Test6 { [DebuggerNonUserCode()] get { return _Button_Test6; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The three delegates are built once per call and used for both the removal and
                // the addition. An earlier assignment's delegates still match by equality.
                EventHandler eventHandler = this.Button_Test6_Click;
                EventHandler eventHandler2 = this.Button_Test6_Leave;
                EventHandler eventHandler3 = this.Button_Test6_Enter;
                // All three handlers are detached from the old button before the field changes, so
                // a replaced button fires none of them into this form.
                if (_Button_Test6 != null)
                {
                    _Button_Test6.Click -= eventHandler;
                    _Button_Test6.Leave -= eventHandler2;
                    _Button_Test6.Enter -= eventHandler3;
                }
                // Stored after detaching and before attaching, so the subscriptions follow the
                // current button.
                _Button_Test6 = value;
                // Assigning null leaves the button slot with no Click, Enter or Leave handling.
                if (_Button_Test6 != null)
                {
                    // Each event gets its own handler, so the order of these three additions does
                    // not change which method runs for a given event.
                    _Button_Test6.Click += eventHandler;
                    _Button_Test6.Leave += eventHandler2;
                    _Button_Test6.Enter += eventHandler3;
                }
            }
        }
        /// <summary>
        /// Button_Test5 uses the same three-way swap. Its Leave handler passes 5 to
        /// Button_Test_Leave, so the number and the button agree.
        /// </summary>
        internal virtual Button Button_Test5 { [DebuggerNonUserCode()] get { return _Button_Test5; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button_Test5_Click;
                EventHandler eventHandler2 = this.Button_Test5_Leave;
                EventHandler eventHandler3 = this.Button_Test5_Enter;
                // Skipped on the first assignment, when no button has been stored yet.
                if (_Button_Test5 != null)
                {
                    _Button_Test5.Click -= eventHandler;
                    _Button_Test5.Leave -= eventHandler2;
                    _Button_Test5.Enter -= eventHandler3;
                }
                _Button_Test5 = value;
                if (_Button_Test5 != null)
                {
                    _Button_Test5.Click += eventHandler;
                    _Button_Test5.Leave += eventHandler2;
                    _Button_Test5.Enter += eventHandler3;
                }
            }
        }
        /// <summary>
        /// Button_Test4 attaches Button_Test4_Click, Button_Test4_Leave and Button_Test4_Enter in
        /// the same way.
        /// </summary>
        internal virtual Button Button_Test4 { [DebuggerNonUserCode()] get { return _Button_Test4; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button_Test4_Click;
                EventHandler eventHandler2 = this.Button_Test4_Leave;
                EventHandler eventHandler3 = this.Button_Test4_Enter;
                if (_Button_Test4 != null)
                {
                    _Button_Test4.Click -= eventHandler;
                    _Button_Test4.Leave -= eventHandler2;
                    _Button_Test4.Enter -= eventHandler3;
                }
                // Reassigning the same button removes and re-adds each handler, so every event
                // still has exactly one subscription from this setter.
                _Button_Test4 = value;
                if (_Button_Test4 != null)
                {
                    _Button_Test4.Click += eventHandler;
                    _Button_Test4.Leave += eventHandler2;
                    _Button_Test4.Enter += eventHandler3;
                }
            }
        }
        /// <summary>
        /// Button_Test3 follows the identical detach, store and attach sequence for its three
        /// handlers.
        /// </summary>
        internal virtual Button Button_Test3 { [DebuggerNonUserCode()] get { return _Button_Test3; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button_Test3_Click;
                EventHandler eventHandler2 = this.Button_Test3_Leave;
                EventHandler eventHandler3 = this.Button_Test3_Enter;
                if (_Button_Test3 != null)
                {
                    _Button_Test3.Click -= eventHandler;
                    _Button_Test3.Leave -= eventHandler2;
                    _Button_Test3.Enter -= eventHandler3;
                }
                _Button_Test3 = value;
                if (_Button_Test3 != null)
                {
                    _Button_Test3.Click += eventHandler;
                    _Button_Test3.Leave += eventHandler2;
                    _Button_Test3.Enter += eventHandler3;
                }
            }
        }
        /// <summary>
        /// Button_Test2 wires Button_Test2_Click, Button_Test2_Leave and Button_Test2_Enter to the
        /// assigned button.
        /// </summary>
        internal virtual Button Button_Test2 { [DebuggerNonUserCode()] get { return _Button_Test2; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button_Test2_Click;
                EventHandler eventHandler2 = this.Button_Test2_Leave;
                EventHandler eventHandler3 = this.Button_Test2_Enter;
                if (_Button_Test2 != null)
                {
                    _Button_Test2.Click -= eventHandler;
                    _Button_Test2.Leave -= eventHandler2;
                    _Button_Test2.Enter -= eventHandler3;
                }
                // Because the setter is Synchronized, two assignments cannot interleave between
                // the detach and attach steps.
                _Button_Test2 = value;
                if (_Button_Test2 != null)
                {
                    _Button_Test2.Click += eventHandler;
                    _Button_Test2.Leave += eventHandler2;
                    _Button_Test2.Enter += eventHandler3;
                }
            }
        }
        /// <summary>
        /// Button_Test1 is the last of these properties and uses the same three-handler swap as the
        /// others.
        /// </summary>
        internal virtual Button Button_Test1 { [DebuggerNonUserCode()] get { return _Button_Test1; } [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = this.Button_Test1_Click;
                EventHandler eventHandler2 = this.Button_Test1_Leave;
                EventHandler eventHandler3 = this.Button_Test1_Enter;
                if (_Button_Test1 != null)
                {
                    _Button_Test1.Click -= eventHandler;
                    _Button_Test1.Leave -= eventHandler2;
                    _Button_Test1.Enter -= eventHandler3;
                }
                _Button_Test1 = value;
                if (_Button_Test1 != null)
                {
                    // These additions run only for a non-null button, after any previous button
                    // has been detached.
                    _Button_Test1.Click += eventHandler;
                    _Button_Test1.Leave += eventHandler2;
                    _Button_Test1.Enter += eventHandler3;
                }
            }
        }
    }
}
