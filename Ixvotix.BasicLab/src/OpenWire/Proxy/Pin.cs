/*
 * Wraps a native pin, found as a named property of its owner's native object, in a managed object
 * that links, unlinks and queries pins and state dispatchers by passing native handles to imported
 * calls. The static OWPin entry points add pins and pin lists to the OpenWireMap handle maps and
 * remove them. They also decide whether a deleted pin is disposed at once or, while its owner is
 * updating, only withdrawn from listeners. Every successful link change made through the pin
 * connect methods is reported through Notification, so listeners hear about both ends and any
 * dispatcher between them. SetConnections rebuilds saved links from a string array in which marker
 * entries carry owner, event and state names for the plain name that follows. Registration flags
 * pair each AddOwnerID and Notification.AddPin with exactly one matching removal.
 */
using Imports = Vcl.Imports;

namespace OpenWire.Proxy
{
    public class Pin : BasePin, IPinProxy
    {
        /// <summary>
        /// The container that owns this pin; its native object is where the pin is looked up. Many
        /// members return early, or fall back to m_OwnerName, when it is null.
        /// </summary>
        internal Vcl.IPinContainer m_Owner;
        /// <summary>
        /// Name of the property on the owner's native object that holds the native pin. It is also
        /// the fallback display and save name while the owner has no native object.
        /// </summary>
        protected string m_Name;
        internal PinLink m_Link;
        /// <summary>
        /// Owner path taken from an '@' entry in SetConnections. GetSavedRoot and the name
        /// properties use it whenever the live owner, root component or site is missing.
        /// </summary>
        internal string m_OwnerName;
        /// <summary>
        /// Nesting counter changed by SetInDispose: a start adds one and an end subtracts one, so
        /// nested dispose phases balance back to zero.
        /// </summary>
        protected int m_InProcessDispose;
        /// <summary>
        /// True from the Notification.AddPin call until the matching RemovePin. It stops
        /// IntTryAddPin and IntTryRemovePin from reporting the same pin twice.
        /// </summary>
        private bool m_Registered;
        /// <summary>
        /// True while the root component's owner ID is counted for this pin. It is set only once a
        /// native pin exists and is cleared in UnregisterObjectReff.
        /// </summary>
        private bool m_RootRegistered;
        /// <summary>
        /// True while every container above m_Owner has an owner ID added for this pin. It makes
        /// the ancestor walks in RegisterObjectReff and UnregisterObjectReff each run only once per
        /// registration.
        /// </summary>
        private bool m_OwnersRegistered;

        /// <summary>
        /// Registers a pin list. The list registers itself before its native handle is read. The
        /// handle is added to the pin-list map before listeners are told through IntTryAddPin.
        /// </summary>
        public static void OWPinRegister(PinList APinList)
        {
            APinList.Register();

            System.IntPtr VHandle = APinList.Get_VCL_Handle();
            OpenWireMap.VCL_AddToPinListMap(VHandle, APinList);
            APinList.IntTryAddPin();
        }

        /// <summary>
        /// Registers a single pin. The synchronizer reference is always added. The link hookup and
        /// the handle map entry happen only when the owner already exposes the native pin, so a pin
        /// whose native property is not there yet stays out of the map. Connections across the pin
        /// map are then registered, and listeners are told last.
        /// </summary>
        public static void OWPinRegister(Pin APin)
        {
            OpenWireMap.VCL_AddReff_PinSynchronizer();
            System.IntPtr VHandle = APin.Get_VCL_Handle(false);
            if (VHandle != System.IntPtr.Zero)
            {
                // ConnectToLink is empty in this class, so its effect comes from subclasses. It
                // runs before the pin is put in the map.
                APin.ConnectToLink();
                OpenWireMap.VCL_AddToPinMap(VHandle, APin);
            }
            OpenWireMap.VCL_PinMap_RegisterConnections();
            APin.IntTryAddPin();
        }

        /// <summary>
        /// Removes a pin list from the handle map. With no owner, or an owner that is not inside an
        /// update, the list is disposed at once. While the owner is mid-update the object is kept
        /// alive and only withdrawn from listeners.
        /// </summary>
        public static void OWPinDeleted(PinList APinLis)
        {
            if (APinLis == null) return;
            OpenWireMap.VCL_DeleteFromPinListMap(APinLis);
            if (APinLis.m_Owner == null)
            {
                APinLis.Dispose();
                return;
            }
            if (!APinLis.m_Owner.GetInUpdate())
            {
                APinLis.Dispose();
                return;
            }
            APinLis.IntTryRemovePin();
        }

        /// <summary>
        /// Same policy as for pin lists, but every connection is dropped first. Listeners therefore
        /// get the disconnect events while the pin is still in the map.
        /// </summary>
        public static void OWPinDeleted(Pin APin)
        {
            if (APin == null) return;
            APin.Disconnect();

            OpenWireMap.VCL_DeleteFromPinMap(APin);
            if (APin.m_Owner == null)
            {
                APin.Dispose();
                return;
            }
            if (!APin.m_Owner.GetInUpdate())
            {
                APin.Dispose();
                return;
            }
            APin.IntTryRemovePin();
        }

        /// <summary>
        /// Unconditional teardown: runs the deletion path, then disposes whatever the owner's
        /// update state is. A null argument does nothing.
        /// </summary>
        public static void OWPinDispose(PinList APinLis)
        {
            if (APinLis == null) return;
            OWPinDeleted(APinLis);
            APinLis.Dispose();
        }

        /// <summary>
        /// Pin form of the unconditional teardown: disconnect and unmap through OWPinDeleted, then
        /// dispose. A null argument does nothing.
        /// </summary>
        public static void OWPinDispose(Pin APin)
        {
            if (APin == null) return;
            OWPinDeleted(APin);
            APin.Dispose();
        }

        /// <summary>
        /// Strips everything up to and including the first dot, so "Form1.Filter1.Out" becomes
        /// "Filter1.Out". With no dot, IndexOf gives -1 and Remove(0, 0) leaves the text as it is.
        /// A dot at position 0 gives 0, and the text is also left as it is.
        /// </summary>
        private string RemoveRootName(string value)
        {
            int FCount = value.IndexOf(".");
            if (FCount != 0)
                value = value.Remove(0, FCount + 1);

            return value;
        }

        /// <summary>
        /// Hook run when a link is attached by the Link setter or by OWPinRegister; empty here.
        /// </summary>
        protected virtual void ConnectToLink()
        {
        }

        /// <summary>
        /// Hook run before the current link is replaced or cleared by the Link setter; empty here.
        /// </summary>
        protected virtual void DisconnectFromLink()
        {
        }

        public void VclDisposed()
        {
        }

        /// <summary>
        /// Callback for a disconnection reported from the native side. It announces the broken
        /// pair, then marks this pin as changed, and the other pin too when one is given.
        /// </summary>
        public void VclDisconnected(Proxy.IPinProxy aPin)
        {
            Notification.DisconnectedPins(this, aPin);
            Notification.ChangePin(this);
            if (aPin != null)
                Notification.ChangePin(aPin);
        }

        /// <summary>
        /// Callback for a native-side break between this pin and a dispatcher. It announces the
        /// break, then marks the pin, and the dispatcher when one is given, as changed.
        /// </summary>
        public void VclDisconnectedDispatcher(Proxy.IStateDispatcherProxy aDispatcher)
        {
            Notification.DisconnectedPinDispatcher(this, aDispatcher);
            Notification.ChangePin(this);
            if (aDispatcher != null)
                Notification.ChangeDispatcher(aDispatcher);
        }

        /// <summary>
        /// Public handle accessor; it always passes false for ShowErrors.
        /// </summary>
        public System.IntPtr GetVCLHandle()
        {
            return Get_VCL_Handle(false);
        }

        /// <summary>
        /// Finds the native pin as the property named m_Name on the owner's native object. It
        /// returns zero when there is no owner or the owner has no native object yet, and callers
        /// treat zero as "not created yet". Native error notification is turned off around the
        /// property lookup, and the previous setting is put back afterwards.
        /// </summary>
        protected virtual System.IntPtr Get_VCL_Handle(bool ShowErrors)
        {
            if (m_Owner == null) return System.IntPtr.Zero;

            System.IntPtr handle = m_Owner.Get_VCL_NoList_Handle();
            if (handle == System.IntPtr.Zero) return System.IntPtr.Zero;

            bool FOldErrorNotification = Vcl.Imports.VCL_ErrorNotification(false);
            System.IntPtr Result = Vcl.Imports.VCL_GetObjectProperty(handle, m_Name);
            Vcl.Imports.VCL_ErrorNotification(FOldErrorNotification);
            return Result;
        }

        public Vcl.IPinContainer GetPinOwner()
        {
            return m_Owner;
        }

        public PinLink GetLink()
        {
            return m_Link;
        }

        /// <summary>
        /// Guards: linking to itself, to null, from an ownerless pin, to a pin that is not a proxy,
        /// or to an ownerless pin returns false without any native call.
        /// </summary>
        protected virtual bool IntConnectTo(IPin other)
        {
            if (object.ReferenceEquals(other, this))
                return false;

            if (other == null)
                return false;

            if (m_Owner == null)
                return false;

            if (!(other is IPinProxy))
                return false;

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;

            if (IOther.GetPinOwner() == null)
                return false;

            // If either native pin is missing and at least one owner has no native object at all,
            // the method reports success without linking anything. A link asked for before the
            // native side exists therefore does not count as a failure.
            if ((GetVCLHandle() == System.IntPtr.Zero) || (IOther.GetVCLHandle() == System.IntPtr.Zero))
            {
                if (((m_Owner.Get_VCL_NoList_Handle() == System.IntPtr.Zero) || (IOther.GetPinOwner().Get_VCL_NoList_Handle() == System.IntPtr.Zero)))
                    return true;
            }

            // Both owners refresh their root names before the native connect call.
            m_Owner.RefreshRootName();
            IOther.GetPinOwner().RefreshRootName();
            bool Result = Imports.VCL_ConnectPins(GetVCLHandle(), IOther.GetVCLHandle());
            // After a successful link both pins are marked as changed. If the native side reports
            // the link as going through a state dispatcher, each dispatcher of this pin that also
            // holds the other pin is reported as changed and as connected to both pins; break
            // stops at the first hit in each dispatcher. Otherwise a direct pin-to-pin link is
            // announced.
            if (Result)
            {
                Notification.ChangePin(this);
                Notification.ChangePin(other);
                if (IsConnectedByStateTo(other))
                    for (int i = 0; i < ConnectedDispatcherCount; i++)
                    {
                        IStateDispatcher ADispatcher = GetDispatcher(i);
                        for (int j = 0; j < ADispatcher.GetPinCount(); j++)
                            if (object.ReferenceEquals(ADispatcher.GetPin(j), other))
                            {
                                Notification.ChangeDispatcher(ADispatcher);
                                Notification.ConnectedPinDispatcher(this, ADispatcher);
                                Notification.ConnectedPinDispatcher(other, ADispatcher);
                                break;
                            }
                    }
                else
                    Notification.ConnectedPins(this, other);
            }
            return Result;
        }

        /// <summary>
        /// Ordered form of IntConnectTo: the native side places the new link relative to after_pin.
        /// It needs a non-null after_pin of proxy type. Unlike IntConnectTo, it has no early
        /// success when native objects are missing. Notifications follow the same split between
        /// direct and dispatcher links.
        /// </summary>
        internal bool IntConnectAfterTo(IPin other, IPin after_pin)
        {
            if (object.ReferenceEquals(other, this))
                return false;

            if (other == null)
                return false;

            if (after_pin == null)
                return false;

            if (m_Owner == null)
                return false;

            if (!(other is IPinProxy))
                return false;

            if ((after_pin != null) && !(after_pin is IPinProxy))
                return false;

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;
            Proxy.IPinProxy IAfter_pin = (Proxy.IPinProxy)after_pin;

            if (IOther.GetPinOwner() == null)
                return false;

            m_Owner.RefreshRootName();
            IOther.GetPinOwner().RefreshRootName();
            IAfter_pin.GetPinOwner().RefreshRootName();
            bool Result = Imports.VCL_ConnectAfterPins(GetVCLHandle(), IOther.GetVCLHandle(), IAfter_pin.GetVCLHandle());
            if (Result)
            {
                Notification.ChangePin(this);
                Notification.ChangePin(other);
                if (IsConnectedByStateTo(other))
                    for (int i = 0; i < ConnectedDispatcherCount; i++)
                    {
                        IStateDispatcher ADispatcher = GetDispatcher(i);
                        for (int j = 0; j < ADispatcher.GetPinCount(); j++)
                            if (object.ReferenceEquals(ADispatcher.GetPin(j), other))
                            {
                                Notification.ChangeDispatcher(ADispatcher);
                                Notification.ConnectedPinDispatcher(this, ADispatcher);
                                Notification.ConnectedPinDispatcher(other, ADispatcher);
                                break;
                            }
                    }
                else
                    Notification.ConnectedPins(this, other);
            }
            return Result;
        }


        /// <summary>
        /// Dispatcher pass. A dispatcher that holds exactly two pins is reported as removed, and
        /// both of its pins as detached from it. A larger dispatcher only reports this pin as
        /// leaving.
        /// </summary>
        protected virtual void IntDisconnect()
        {
            for (int i = 0; i < ConnectedDispatcherCount; i++)
            {
                IStateDispatcher ADispatcher = GetDispatcher(i);
                if (ADispatcher.GetPinCount() == 2)
                {
                    for (int j = 0; j < ADispatcher.GetPinCount(); j++)
                        Notification.DisconnectedPinDispatcher(ADispatcher.GetPin(j), ADispatcher);
                    Notification.RemoveDispatcher(ADispatcher);
                }
                else
                    Notification.DisconnectedPinDispatcher(this, ADispatcher);
            }

            // The connected pins are copied before the native disconnect, because
            // ConnectedPinCount and GetPin ask the native side, which would no longer list them
            // afterwards. Only this copy lets each former partner receive IntGotDisconnected.
            System.Collections.Generic.List<IPin> conns = new System.Collections.Generic.List<IPin>();
            for (int i = 0; i < ConnectedPinCount; i++)
            {
                IPin ACount = GetPin(i);
                conns.Add(ACount);
                Notification.DisconnectedPins(this, ACount);
            }

            // The native call drops all of this pin's links at once; the former partners are then
            // told one by one.
            Imports.VCL_DisconnectPin(GetVCLHandle());
            foreach (var AValue in conns)
                ((Proxy.IPinProxy)(AValue)).IntGotDisconnected();
        }

        /// <summary>
        /// Count held by the native-side registry. It is read anew on every access, so a loop such
        /// as the one in GetPinByName calls it once per step.
        /// </summary>
        public static int AllPinsCount
        {
            get
            {
                return OpenWireMap.VCL_Pin_GetAllPinsCount();
            }
        }

        /// <summary>
        /// Returns the managed pin at index in the native-side registry of all pins, cast to Pin.
        /// </summary>
        public static Pin get_AllPins(int index)
        {
            return (Proxy.Pin)OpenWireMap.VCL_Pin_GetAllPins(index);
        }

        /// <summary>
        /// Linear search over all pins; the first match wins, and null means no match. A pin
        /// matches if its root-qualified name equals name, or if it belongs to form and its name
        /// without the root part equals name. Example: with root owner "Form1.Filter1" and pin
        /// "Out", "Form1.Filter1.Out" matches any such pin, while "Filter1.Out" matches only a pin
        /// on form.
        /// </summary>
        public static Pin GetPinByName(string name, System.ComponentModel.IComponent form)
        {
            for (int i = 0; i < AllPinsCount; i++)
            {
                Proxy.Pin Pin = get_AllPins(i);
                if (Pin.RootFullName == name)
                    return Pin;
                if (object.ReferenceEquals(Pin.RootComponent, form) && (Pin.FullName == name))
                    return Pin;
            }
            return null;
        }

        /// <summary>
        /// True once the owner's native object exposes the pin property.
        /// </summary>
        public override bool GetHasInstance()
        {
            return Get_VCL_Handle(true) != System.IntPtr.Zero;
        }

        /// <summary>
        /// Restores saved links from an array of names. A marker entry applies to the plain name
        /// after it: '@' gives the owner path, '~' an event pin to link after, and '^' a dispatcher
        /// name to link through. Each name that gets linked is set to null, together with the
        /// markers it used. The array comes back holding only unresolved names, or null when
        /// nothing from index 1 on is left. If this pin has no native object, the array is returned
        /// unchanged after IntSetConnections.
        /// </summary>
        public override string[] SetConnections(string[] connections)
        {
            // A null array is returned as null without calling IntSetConnections.
            if (connections == null)
                return null;

            IntSetConnections(connections);
            if (Get_VCL_Handle(true) != System.IntPtr.Zero)
            {
                string Event = null;
                string State = null;

                for (int i = 0; i < connections.Length; i++)
                {
                    string AName = connections[i];
                    if ((AName == null) || (AName.Length == 0))
                        continue;
                    else if (AName[0] == '@')
                    {
                        // The owner path is kept for later name fallbacks, and the owner's root
                        // name is set from it at once. The '@' entry itself is never cleared.
                        m_OwnerName = AName.Remove(0, 1);
                        if (m_Owner != null)
                            m_Owner.SetRootName(ExtractRootName(m_OwnerName));
                        continue;
                    }
                    else if (AName[0] == '~')
                    {
                        // The event and state names wait for the next plain name and are reset
                        // once that name has been processed.
                        Event = AName.Remove(0, 1);
                        continue;
                    }
                    else if (AName[0] == '^')
                    {
                        State = AName.Remove(0, 1);
                        continue;
                    }

                    // Self is the pin to link to and AEvent the pin to link after. Both are
                    // searched for in the same scan.
                    Proxy.Pin Self = null;
                    Proxy.Pin AEvent = null;

                    // Native error notification stays off for the whole scan of the pin map and is
                    // put back when the scan ends.
                    bool FOldErrorNotification = Vcl.Imports.VCL_ErrorNotification(false);
                    foreach (System.Collections.Generic.KeyValuePair<System.IntPtr, IPinProxy> iObject in OpenWireMap.g_PinMap)
                    {
                        if (iObject.Value == null)
                            continue;

                        // A candidate is compared only when it and this pin share a root
                        // container, or when either root container is unknown.
                        Vcl.IPinContainer FArraySignalContainer = GetOwner();
                        Proxy.Pin FItem = (Proxy.Pin)(iObject.Value);
                        Vcl.IPinContainer FOwner = FItem.GetOwner();
                        System.ComponentModel.IContainer FRootContainer = null;
                        System.ComponentModel.IContainer FRootOwnerContainer = null;
                        if (FArraySignalContainer != null)
                            FRootContainer = FArraySignalContainer.Get_RootContainer();
                        if (FOwner != null)
                            FRootOwnerContainer = FOwner.Get_RootContainer();

                        if (FItem.Get_VCL_Handle(true) != System.IntPtr.Zero) // Checks if the Property is initialized
                        {
                            if ((FRootContainer == FRootOwnerContainer) || (FRootOwnerContainer == null) || (FRootContainer == null))
                                try
                                {
                                    // A candidate matches a saved name either by its full save
                                    // path or by that path with the root part removed. For
                                    // example, saved "Form1.Filter1.Out" or "Filter1.Out" both
                                    // match a pin whose FullSaveName is "Form1.Filter1.Out". The
                                    // root test then accepts the candidate if its saved root
                                    // differs from this pin's, if both have the same root
                                    // component, or if either root component is unknown.
                                    string FName = FItem.FullSaveName;
                                    string FRootName = FItem.GetSavedRoot();
                                    if ((AName == FName) || (AName == RemoveRootName(FName)))
                                        if ((GetSavedRoot() != FRootName) || object.ReferenceEquals(RootComponent, FItem.RootComponent) || (RootComponent == null) || (FItem.RootComponent == null))
                                            Self = FItem;

                                    // The event pin is found by the same name and root tests,
                                    // independently of Self.
                                    if (Event != null)
                                    {
                                        if ((Event == FName) || (Event == RemoveRootName(FName)))
                                            if ((GetSavedRoot() != FRootName) || object.ReferenceEquals(RootComponent, FItem.RootComponent) || (RootComponent == null) || (FItem.RootComponent == null))
                                                AEvent = FItem;
                                    }

                                    // Linking waits until Self is found and, when an event marker
                                    // was given, until AEvent is found too. Until then the scan
                                    // goes on, and a later match replaces an earlier one.
                                    bool FResult = false;
                                    if (Self != null)
                                        if ((Event == null) || (AEvent != null))
                                        {
                                            if ((AEvent != null) && (AEvent.Get_VCL_Handle(true) != System.IntPtr.Zero))
                                            {
                                                // With both an event pin and a state name, the link
                                                // goes through a dispatcher after AEvent. The two
                                                // entries just before this name are cleared as its
                                                // markers, and the dispatcher at index 0 takes the
                                                // saved state name.
                                                if (State != null)
                                                {
                                                    if (ConnectByStateAfter(Self, AEvent))
                                                    {
                                                        connections[i - 2] = null;
                                                        connections[i - 1] = null;

                                                        if (ConnectedDispatcherCount != 0)
                                                        {
                                                            Proxy.StateDispatcherBase ADispatcher = get_ConnectedDispatcher(0);
                                                            ADispatcher.SetName(State);
                                                        }
                                                        FResult = true;
                                                    }
                                                }
                                                else
                                                    if (ConnectAfter(Self, AEvent))
                                                {
                                                    connections[i - 1] = null;
                                                    FResult = true;
                                                }
                                            }
                                            else
                                                if (State != null)
                                            {
                                                // State without event: the preceding marker is
                                                // cleared before the link is tried, so it is gone
                                                // even if ConnectByState fails.
                                                connections[i - 1] = null;
                                                if (ConnectByState(Self))
                                                {
                                                    if (ConnectedDispatcherCount != 0)
                                                    {
                                                        Proxy.StateDispatcherBase ADispatcher = get_ConnectedDispatcher(0);
                                                        ADispatcher.SetName(State);
                                                    }
                                                    FResult = true;
                                                }
                                            }
                                            else
                                                FResult = Connect(Self);
                                            // The name entry is cleared only on success. The break
                                            // ends the scan after the first attempt, whether or
                                            // not it succeeded.
                                            if (FResult)
                                                connections[i] = null;
                                            break;
                                        }
                                }
                                catch (System.Exception)
                                {
                                }
                        }
                    }

                    Vcl.Imports.VCL_ErrorNotification(FOldErrorNotification);
                    // Resetting here keeps markers from carrying over to a later name.
                    Event = null;
                    State = null;
                }

                // Index 0 is left out of the emptiness check. For example, ["@Form1.Filter1",
                // null, null] yields null because only index 0 is still set.
                bool FIsNull = true;

                for (int i = 1; i < connections.Length; i++)
                    if (connections[i] != null)
                    {
                        FIsNull = false;
                        break;
                    }

                if (FIsNull)
                    connections = null;
            }

            return connections;
        }

        /// <summary>
        /// Connect and Disconnect forward to virtual methods that subclasses can override.
        /// ConnectAfter forwards to the non-virtual IntConnectAfterTo.
        /// </summary>
        public override bool Connect(IPin other)
        {
            return IntConnectTo(other);
        }

        public override bool ConnectAfter(IPin other, IPin after_pin)
        {
            return IntConnectAfterTo(other, after_pin);
        }

        public override void Disconnect()
        {
            IntDisconnect();
        }

        /// <summary>
        /// Notifications are sent before the native call, because the state-versus-direct test and
        /// the dispatcher membership are read from the native side, which must still see the link.
        /// Afterwards only the other pin receives IntGotDisconnected; this pin does not.
        /// </summary>
        public override void DisconnectFrom(IPin other)
        {
            if (other == null)
                return;

            if (!(other is Proxy.IPinProxy))
                return;

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;

            if (IsConnectedByStateTo(other))
            {
                for (int i = 0; i < ConnectedDispatcherCount; i++)
                {
                    IStateDispatcher ADispatcher = GetDispatcher(i);
                    for (int j = 0; j < ADispatcher.GetPinCount(); j++)
                        if (object.ReferenceEquals(ADispatcher.GetPin(j), other))
                        {
                            Notification.DisconnectedPinDispatcher(this, ADispatcher);
                            Notification.DisconnectedPinDispatcher(other, ADispatcher);
                            break;
                        }
                }
            }
            else
                Notification.DisconnectedPins(this, other);

            Imports.VCL_DisconnectPinFrom(GetVCLHandle(), IOther.GetVCLHandle());
            ((Proxy.IPinProxy)(other)).IntGotDisconnected();
        }

        /// <summary>
        /// Called on a former partner after IntDisconnect or DisconnectFrom removes a link; empty
        /// here.
        /// </summary>
        public virtual void IntGotDisconnected()
        {
        }

        protected virtual void IntGotConnected()
        {
        }


        /// <summary>
        /// Links through a state dispatcher created or chosen by the native side. Unlike Connect,
        /// it has no self or owner checks and does not refresh root names. Notifications follow the
        /// same split between direct and dispatcher links.
        /// </summary>
        public override bool ConnectByState(IPin other)
        {
            if (other == null)
                return false;

            if (!(other is Proxy.IPinProxy))
                return false;

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;
            bool Result = Imports.VCL_ConnectPinsByState(GetVCLHandle(), IOther.GetVCLHandle());
            if (Result)
            {
                Notification.ChangePin(this);
                Notification.ChangePin(other);
                if (IsConnectedByStateTo(other))
                    for (int i = 0; i < ConnectedDispatcherCount; i++)
                    {
                        IStateDispatcher ADispatcher = GetDispatcher(i);
                        for (int j = 0; j < ADispatcher.GetPinCount(); j++)
                            if (object.ReferenceEquals(ADispatcher.GetPin(j), other))
                            {
                                Notification.ChangeDispatcher(ADispatcher);
                                Notification.ConnectedPinDispatcher(this, ADispatcher);
                                Notification.ConnectedPinDispatcher(other, ADispatcher);
                                break;
                            }
                    }
                else
                    Notification.ConnectedPins(this, other);
            }

            return Result;
        }

        /// <summary>
        /// Ordered form of ConnectByState: it needs a non-null after_pin of proxy type, and the
        /// native side places the dispatcher link relative to that pin.
        /// </summary>
        public override bool ConnectByStateAfter(IPin other, IPin after_pin)
        {
            if (other == null)
                return false;

            if (after_pin == null)
                return false;

            if (!(other is Proxy.IPinProxy))
                return false;

            if ((after_pin != null) && !(after_pin is Proxy.IPinProxy))
                return false;

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;
            Proxy.IPinProxy IAfter_pin = (Proxy.IPinProxy)after_pin;

            bool Result = Imports.VCL_ConnectPinsByStateAfter(GetVCLHandle(), IOther.GetVCLHandle(), IAfter_pin.GetVCLHandle());
            if (Result)
            {
                Notification.ChangePin(this);
                Notification.ChangePin(other);
                if (IsConnectedByStateTo(other))
                    for (int i = 0; i < ConnectedDispatcherCount; i++)
                    {
                        IStateDispatcher ADispatcher = GetDispatcher(i);
                        for (int j = 0; j < ADispatcher.GetPinCount(); j++)
                            if (object.ReferenceEquals(ADispatcher.GetPin(j), other))
                            {
                                Notification.ChangeDispatcher(ADispatcher);
                                Notification.ConnectedPinDispatcher(this, ADispatcher);
                                Notification.ConnectedPinDispatcher(other, ADispatcher);
                                break;
                            }
                    }
                else
                    Notification.ConnectedPins(this, other);
            }

            return Result;
        }

        /// <summary>
        /// A null partner counts as linkable, and the pin itself never does. Every other answer
        /// comes from the native side.
        /// </summary>
        public override bool CanConnectTo(IPin other)
        {
            if (other == null)
                return true;

            if (object.ReferenceEquals(this, other))
                return false;

            if (!(other is Proxy.IPinProxy))
                return false;

            return Imports.VCL_CanConnectToPin(GetVCLHandle(), ((Proxy.IPinProxy)other).GetVCLHandle());
        }

        /// <summary>
        /// Without after_pin this is plain CanConnectTo. Otherwise a null partner still answers
        /// true.
        /// </summary>
        public override bool CanConnectAfter(IPin other, IPin after_pin)
        {
            if (after_pin == null)
                return CanConnectTo(other);

            if (other == null)
                return true;

            if (!(other is Proxy.IPinProxy))
                return false;

            if ((after_pin != null) && !(after_pin is Proxy.IPinProxy))
                return false;

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;
            Proxy.IPinProxy IAfter_pin = (Proxy.IPinProxy)after_pin;

            return Imports.VCL_CanConnectAfterPin(GetVCLHandle(), IOther.GetVCLHandle(), IAfter_pin.GetVCLHandle());
        }

        /// <summary>
        /// A null dispatcher answers true; one that is not a proxy answers false.
        /// </summary>
        public override bool CanConnectToState(IStateDispatcher state)
        {
            if (state == null)
                return true;

            if (!(state is Proxy.IStateDispatcherProxy))
                return false;

            return Imports.VCL_CanConnectToState(GetVCLHandle(), ((Proxy.IStateDispatcherProxy)state).GetVCLHandle());
        }

        /// <summary>
        /// A null dispatcher returns true without any native call. No notifications are sent here,
        /// unlike in the pin connect methods.
        /// </summary>
        public override bool ConnectToState(IStateDispatcher state)
        {
            if (state == null)
                return true;

            return Imports.VCL_ConnectToState(GetVCLHandle(), ((Proxy.IStateDispatcherProxy)state).GetVCLHandle());
        }

        /// <summary>
        /// Ordered form of ConnectToState; a null dispatcher again returns true without any native
        /// call.
        /// </summary>
        public override bool ConnectToStateAfter(IStateDispatcher state, IPin after_pin)
        {
            if (state == null)
                return true;

            if (!(state is Proxy.IStateDispatcherProxy))
                return false;

            if ((after_pin != null) && !(after_pin is Proxy.IPinProxy))
                return false;

            return Imports.VCL_ConnectToStateAfterPin(GetVCLHandle(), ((Proxy.IStateDispatcherProxy)state).GetVCLHandle(), (((Proxy.IPinProxy)(after_pin)).GetVCLHandle()));
        }

        /// <summary>
        /// The pin link queries answer false for a null or non-proxy partner and otherwise ask the
        /// native side.
        /// </summary>
        public override bool IsConnectedTo(IPin other)
        {
            if (other == null)
                return false;

            if (!(other is Proxy.IPinProxy))
                return false;

            return Imports.VCL_IsConnectedToPin(GetVCLHandle(), ((Proxy.IPinProxy)other).GetVCLHandle());
        }

        public override bool IsConnectedByStateTo(IPin other)
        {
            if (other == null)
                return false;

            if (!(other is Proxy.IPinProxy))
                return false;

            return Imports.VCL_IsConnectedToPinByState(GetVCLHandle(), ((Proxy.IPinProxy)other).GetVCLHandle());
        }

        public override bool IsConnectedByConverterTo(IPin other)
        {
            if (other == null)
                return false;

            if (!(other is Proxy.IPinProxy))
                return false;

            return Imports.VCL_IsConnectedByConverterTo(GetVCLHandle(), ((Proxy.IPinProxy)other).GetVCLHandle());
        }

        /// <summary>
        /// Unlike the pin queries, a null dispatcher answers true here.
        /// </summary>
        public override bool IsConnectedToState(IStateDispatcher state)
        {
            if (state == null)
                return true;

            if (!(state is Proxy.IStateDispatcherProxy))
                return false;

            return Imports.VCL_IsConnectedToState(GetVCLHandle(), ((Proxy.IStateDispatcherProxy)state).GetVCLHandle());
        }

        public override bool IsConnectedAfter(IPin other, IPin after_pin)
        {
            if (after_pin == null)
                return IsConnectedTo(other);

            if (other == null)
                return true;

            if (!(other is Proxy.IPinProxy))
                return false;

            if ((after_pin != null) && !(after_pin is Proxy.IPinProxy))
                return false;

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;
            Proxy.IPinProxy IAfter_pin = (Proxy.IPinProxy)after_pin;

            return Imports.VCL_IsConnectedAfter(GetVCLHandle(), IOther.GetVCLHandle(), IAfter_pin.GetVCLHandle());
        }

        public override bool IsConnectedByStateAfter(IPin other, IPin after_pin)
        {
            if (after_pin == null)
                return IsConnectedByStateTo(other);

            if (other == null)
                return true;

            if (!(other is Proxy.IPinProxy))
                return false;

            if ((after_pin != null) && !(after_pin is Proxy.IPinProxy))
                return false;

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;
            Proxy.IPinProxy IAfter_pin = (Proxy.IPinProxy)after_pin;

            return Imports.VCL_IsConnectedByStateAfter(GetVCLHandle(), IOther.GetVCLHandle(), IAfter_pin.GetVCLHandle());
        }

        /// <summary>
        /// True when the native side reports that this pin depends on the other pin. A null or
        /// non-proxy pin answers false.
        /// </summary>
        public override bool DependsOn(IPin other)
        {
            if (other == null)
                return false;

            if (!(other is Proxy.IPinProxy))
                return false;

            return Imports.VCL_DependsOn(GetVCLHandle(), ((Proxy.IPinProxy)other).GetVCLHandle());
        }

        public override bool IsConnected()
        {
            return Imports.VCL_IsConnectedPin(GetVCLHandle());
        }

        public override bool IsStateConnected()
        {
            return Imports.VCL_IsStateConnectedPin(GetVCLHandle());
        }

        /// <summary>
        /// The valid range of index is set by the native side.
        /// </summary>
        public string GetConnectionTypeName(int index)
        {
            return Imports.VCL_GetConnectionTypeString(GetVCLHandle(), index);
        }

        /// <summary>
        /// The native call fills the handle through ref. Because it starts at zero, it stays zero
        /// if the call does not write it.
        /// </summary>
        public override System.IntPtr GetImage()
        {
            System.IntPtr Result = System.IntPtr.Zero;
            Imports.VCL_GetPinImage(GetVCLHandle(), ref Result);
            return Result;
        }

        /// <summary>
        /// A pin made this way has no owner or name, so its handle is zero and registration returns
        /// early.
        /// </summary>
        public Pin()
        {
            fConnectionsData = new PinConnections(this);
        }

        /// <summary>
        /// The pin adds itself to its owner and counts the owner's ID before RegisterObjectReff
        /// runs. That call then adds IDs for the containers above the owner and, once a native pin
        /// exists, for the root. IntDispose removes the owner's own ID again.
        /// </summary>
        public Pin(Vcl.IPinContainer owner, string name)
        {
            m_Name = name;
            m_Owner = owner;
            m_Owner.AddPinObject(this);
            OpenWireMap.AddOwnerID(m_Owner);

            fConnectionsData = new PinConnections(this);

            RegisterObjectReff();
        }

        /// <summary>
        /// When other is given, this pin takes over other's connection data and becomes its owner,
        /// so saved connections move to the new pin. If other has no data, a fresh store is
        /// created.
        /// </summary>
        public Pin(Vcl.IPinContainer owner, string name, Pin other)
        {
            m_Name = name;
            m_Owner = owner;
            m_Owner.AddPinObject(this);
            OpenWireMap.AddOwnerID(m_Owner);

            if (other != null)
            {
                fConnectionsData = other.fConnectionsData;
                if (fConnectionsData == null)
                    fConnectionsData = new PinConnections(this);
                else
                    fConnectionsData.SetOwner(this);
            }

            RegisterObjectReff();
        }

        /// <summary>
        /// Finalizer path; it passes false so that Dispose knows it was not called explicitly.
        /// </summary>
        ~Pin()
        {
            Dispose(false);
        }

        /// <summary>
        /// Listeners are told about a pin only once, and only when it has an owner that is placed
        /// under a root component and is not inside an update. Otherwise a later call can try
        /// again.
        /// </summary>
        internal void IntTryAddPin()
        {
            if (!m_Registered)
                if (m_Owner != null)
                    if (m_Owner.Get_RootComponent() != null)
                        if (!m_Owner.GetInUpdate())
                        {
                            m_Registered = true;
                            Notification.AddPin(this);
                        }
        }

        /// <summary>
        /// Sends RemovePin only if AddPin was sent, so calling it again is harmless.
        /// </summary>
        internal void IntTryRemovePin()
        {
            if (m_Registered)
            {
                m_Registered = false;
                Notification.RemovePin(this);
            }
        }

        /// <summary>
        /// Returns at once for a pin without an owner. The ancestor walk starts above m_Owner,
        /// whose ID the constructor added: an owner A inside B inside C adds IDs for B and C. The
        /// root part is tried again on every call, so a pin that lacked a native object earlier
        /// registers once it has one.
        /// </summary>
        public override void RegisterObjectReff()
        {
            if (m_Owner == null)
                return;

            if (!m_OwnersRegistered)
            {
                m_OwnersRegistered = true;
                Vcl.IPinContainer AContainer = m_Owner;
                while (AContainer.GetContainer() != null)
                {
                    AContainer = AContainer.GetContainer();
                    OpenWireMap.AddOwnerID(AContainer);
                }
            }

            RegisterObjectReffInt();
        }

        /// <summary>
        /// The root ID and the listener registration wait until the owner has a root component and
        /// the native pin exists.
        /// </summary>
        protected virtual void RegisterObjectReffInt()
        {
            System.ComponentModel.IComponent FRoot = m_Owner.Get_RootComponent();
            if (FRoot != null)
                if (GetVCLHandle() != System.IntPtr.Zero)
                {
                    if (!m_RootRegistered)
                    {
                        m_RootRegistered = true;
                        OpenWireMap.AddOwnerID(FRoot);
                    }
                    IntTryAddPin();
                }
        }

        /// <summary>
        /// Mirrors RegisterObjectReff: the ancestor IDs and the root ID are removed only if this
        /// pin added them, and then listeners are told the pin is gone.
        /// </summary>
        public override void UnregisterObjectReff()
        {
            if (m_Owner == null)
                return;

            if (m_OwnersRegistered)
            {
                m_OwnersRegistered = false;
                Vcl.IPinContainer AContainer = m_Owner;
                while (AContainer.GetContainer() != null)
                {
                    AContainer = AContainer.GetContainer();
                    OpenWireMap.RemoveOwnerID(AContainer);
                }
            }

            System.ComponentModel.IComponent FRoot = m_Owner.Get_RootComponent();
            if (m_RootRegistered && FRoot != null)
            {
                OpenWireMap.RemoveOwnerID(FRoot);
                m_RootRegistered = false;
            }

            IntTryRemovePin();
        }

        /// <summary>
        /// Paired calls: each start must be matched by an end for the counter to return to zero.
        /// </summary>
        public override void SetInDispose(bool aStart)
        {
            if (aStart)
                m_InProcessDispose++;
            else
                m_InProcessDispose--;
        }

        /// <summary>
        /// The pin leaves its owner first, then its registrations are undone, then the owner's own
        /// ID added by the constructor is removed. m_Owner itself is not cleared.
        /// </summary>
        protected override void IntDispose()
        {
            if (m_Owner != null)
                m_Owner.RemovePinObject(this);

            UnregisterObjectReff();

            if (m_Owner != null)
                OpenWireMap.RemoveOwnerID(m_Owner);

            fConnectionsData = null;
        }

        /// <summary>
        /// SetLink goes through the Link setter and so runs the link hooks; SetIntLink replaces the
        /// field without them.
        /// </summary>
        public void SetLink(PinLink aLink)
        {
            Link = aLink;
        }

        public void SetIntLink(PinLink aLink)
        {
            m_Link = aLink;
        }

        internal PinLink Link
        {
            get
            {
                return m_Link;
            }

            // Assigning the current link again does nothing. Otherwise the pin detaches from the
            // old link before the field changes and attaches to the new link after it.
            set
            {
                if (object.ReferenceEquals(m_Link, value))
                    return;

                if (m_Link != null)
                    DisconnectFromLink();
                m_Link = value;
                if (m_Link != null)
                    ConnectToLink();
            }
        }

        internal Vcl.IPinContainer GetOwner()
        {
            return m_Owner;
        }

        /// <summary>
        /// Counts direct partners plus the other members of each dispatcher, subtracting one per
        /// dispatcher for this pin itself. Example: 2 direct links and one dispatcher with 4 pins
        /// give 2 + 3 = 5.
        /// </summary>
        public int AllConnectedPinCount
        {
            get
            {
                int Result = ConnectedPinCount;
                for (int i = 0; i < ConnectedDispatcherCount; i++)
                    Result += get_ConnectedDispatcher(i).GetPinCount() - 1;

                return Result;
            }
        }

        public int ConnectedPinCount
        {
            get
            {
                return Imports.VCL_GetConnectedPinCount(GetVCLHandle());
            }
        }

        /// <summary>
        /// Managed wrapper for the index-th directly connected pin, looked up through OpenWireMap
        /// by native handle.
        /// </summary>
        public Proxy.Pin this[int index]
        {
            get
            {
                return (Proxy.Pin)OpenWireMap.VCL_GetConnectedPin(GetVCLHandle(), index);
            }
        }

        public Proxy.Pin get_AfterPins(int index)
        {
            return (Proxy.Pin)OpenWireMap.VCL_GetConnectedAfterPin(GetVCLHandle(), index);
        }

        public int ConnectedDispatcherCount
        {
            get
            {
                return Imports.VCL_GetConnectedDispatcherCount(GetVCLHandle());
            }
        }

        /// <summary>
        /// If OpenWireMap has no wrapper for the dispatcher, a StateDispatcher is built on the
        /// owner's native handle and stored under that handle.
        /// </summary>
        public StateDispatcherBase get_ConnectedDispatcher(int index)
        {
            System.IntPtr ReceiverHandle = m_Owner.Get_VCL_NoList_Handle();
            StateDispatcher Result = OpenWireMap.VCL_GetConnectedDispatcher(GetVCLHandle(), index);

            if (Result == null)
            {
                Result = new StateDispatcher(ReceiverHandle);
                OpenWireMap.VCL_SetFromDispatcherMap(ReceiverHandle, Result);
            }
            return Result;
        }

        /// <summary>
        /// Null when the pin has no owner.
        /// </summary>
        public System.ComponentModel.IComponent RootComponent
        {
            get
            {
                if (m_Owner != null)
                    return m_Owner.Get_RootComponent();

                return null;
            }
        }

        // Virtuals

        public override string GetSavedRoot()
        {
            // An owner path saved through an '@' entry takes priority over the live root name.
            if (m_OwnerName != null)
                return ExtractRootName(m_OwnerName);

            return RootName;
        }

        /// <summary>
        /// Walks up to the topmost container and returns its instance as a Component.
        /// </summary>
        public override System.ComponentModel.Component GetComponentOwner()
        {
            Vcl.IPinContainer AContainer = m_Owner;
            while (AContainer.GetContainer() != null)
                AContainer = AContainer.GetContainer();

            return (System.ComponentModel.Component)AContainer.GetInstance();
        }

        /// <summary>
        /// ID of the root component. GetOwnerID instead uses the instance of the topmost container.
        /// </summary>
        public override long GetRootOwnerID()
        {
            return OpenWireMap.GetOwnerID(m_Owner.Get_RootComponent());
        }

        public override long GetOwnerID()
        {
            Vcl.IPinContainer AContainer = m_Owner;
            while (AContainer.GetContainer() != null)
                AContainer = AContainer.GetContainer();

            return OpenWireMap.GetOwnerID(AContainer.GetInstance());
        }

        public override Proxy.NET_PIN_TYPE GetPinType()
        {
            return Imports.VCL_GetPinType(GetVCLHandle());
        }

        /// <summary>
        /// IPin adapters over the connection properties; each call asks the native side again.
        /// </summary>
        public override int GetPinCount()
        {
            return ConnectedPinCount;
        }

        public override IPin GetPin(int index)
        {
            return this[index];
        }

        public override IPin GetConnectedAfterPin(int index)
        {
            return get_AfterPins(index);
        }

        public override int GetDispatcherCount()
        {
            return ConnectedDispatcherCount;
        }

        public override IStateDispatcher GetDispatcher(int index)
        {
            return get_ConnectedDispatcher(index);
        }

        /// <summary>
        /// A null, ownerless or non-proxy case returns the fixed all-zero Guid without a native
        /// call. Otherwise the native side supplies the identifier of the link.
        /// </summary>
        public override System.Guid GetConnectionID(IPin other)
        {
            if (other == null)
                return new System.Guid("{00000000-0000-0000-0000-000000000000}");

            if (m_Owner == null)
                return new System.Guid("{00000000-0000-0000-0000-000000000000}");

            if (!(other is Proxy.IPinProxy))
                return new System.Guid("{00000000-0000-0000-0000-000000000000}");

            Proxy.IPinProxy IOther = (Proxy.IPinProxy)other;

            return new System.Guid(Imports.VCL_GetPinsConnectionID(GetVCLHandle(), IOther.GetVCLHandle()));
        }

        /// <summary>
        /// Dispatcher form of GetConnectionID, with the same guards.
        /// </summary>
        public override System.Guid GetConnectionID(IStateDispatcher other)
        {
            if (other == null)
                return new System.Guid("{00000000-0000-0000-0000-000000000000}");

            if (m_Owner == null)
                return new System.Guid("{00000000-0000-0000-0000-000000000000}");

            if (!(other is Proxy.IStateDispatcherProxy))
                return new System.Guid("{00000000-0000-0000-0000-000000000000}");

            Proxy.IStateDispatcherProxy IOther = (Proxy.IStateDispatcherProxy)other;

            return new System.Guid(Imports.VCL_GetPinDispatcherConnectionID(GetVCLHandle(), IOther.GetVCLHandle()));
        }

        /// <summary>
        /// Maps the native owner list back to its managed wrapper through g_PinListMap. The result
        /// is null if the pin has no native list or the list has no wrapper.
        /// </summary>
        public override IPinList GetOwnerPinList()
        {
            System.IntPtr handle = Imports.VCL_GetOwnerPinList(GetVCLHandle());
            if (handle == System.IntPtr.Zero)
                return null;

            IPinList Result;
            if (OpenWireMap.g_PinListMap.TryGetValue(handle, out Result))
                return Result;

            return null;
        }

        public System.Type GetClassType()
        {
            return GetType();
        }

        public override string GetPinName()
        {
            return Name;
        }

        public override string GetPinShortName()
        {
            return ShortName;
        }

        public override string GetRootFullName()
        {
            return RootFullName;
        }

        public override string GetFullName()
        {
            return FullName;
        }

        public override string GetFullSubName()
        {
            return Name;
        }

        public override void GetFullIdents(System.IntPtr AValue)
        {
            Imports.VCL_GetFullIdents(GetVCLHandle(), AValue);
        }

        public override string GetFullSaveName()
        {
            return FullSaveName;
        }

        public override string GetFullSaveNameNoOwner()
        {
            return VclSaveName;
        }

        public override string GetSaveName()
        {
            return SaveName;
        }

        public override string GetRootOwnerName()
        {
            return RootOwnerName;
        }

        /// <summary>
        /// Full name including the root: "Form1.Filter1" with pin "Out" gives "Form1.Filter1.Out".
        /// </summary>
        public virtual string RootFullName
        {
            get
            {
                return RootOwnerName + "." + Name;
            }
        }

        /// <summary>
        /// Same as RootFullName with the root part removed, for example "Filter1.Out".
        /// </summary>
        public virtual string FullName
        {
            get
            {
                return OwnerName + "." + Name;
            }
        }

        /// <summary>
        /// Save name built from the property path through nested containers, for example
        /// "Form1.Filter1.Inputs.Out".
        /// </summary>
        public virtual string FullSaveName
        {
            get
            {
                return GetRootOwnerPathName() + "." + SaveName;
            }
        }

        /// <summary>
        /// Returns the stored name until the owner has a native object, then the native save name.
        /// </summary>
        public virtual string VclSaveName
        {
            get
            {
                System.IntPtr Receiver = m_Owner.Get_VCL_NoList_Handle();
                if (Receiver == System.IntPtr.Zero)
                    return m_Name;

                return Imports.VCL_GetPinSaveName(GetVCLHandle());
            }
        }

        /// <summary>
        /// Display name: the stored name until the owner has a native object, then the native
        /// display name.
        /// </summary>
        public virtual string Name
        {
            get
            {
                System.IntPtr Receiver = m_Owner.Get_VCL_NoList_Handle();
                if (Receiver == System.IntPtr.Zero)
                    return m_Name;

                return Imports.VCL_GetPinDisplayName(GetVCLHandle());
            }
        }

        public virtual string ShortName
        {
            get
            {
                System.IntPtr Receiver = m_Owner.Get_VCL_NoList_Handle();
                if (Receiver == System.IntPtr.Zero)
                    return m_Name;

                return Imports.VCL_GetPinShortDisplayName(GetVCLHandle());
            }
        }

        /// <summary>
        /// Unlike Name, this never asks the native side and always returns the stored property
        /// name.
        /// </summary>
        public virtual string SaveName
        {
            get
            {
                return m_Name;
            }
        }

        /// <summary>
        /// Null when the root owner name is null.
        /// </summary>
        public virtual string RootName
        {
            get
            {
                string RootOwner = RootOwnerName;
                if (RootOwner != null)
                    return ExtractRootName(RootOwner);
                else
                    return RootOwner;
            }
        }

        /// <summary>
        /// Root owner name with its first part removed: "Form1.Filter1" gives "Filter1". Null when
        /// the root owner name is null.
        /// </summary>
        public virtual string OwnerName
        {
            get
            {
                string RootOwner = RootOwnerName;
                if (RootOwner != null)
                    return RemoveRootName(RootOwnerName);
                else
                    return RootOwner;
            }
        }

        /// <summary>
        /// Builds the owner path from property names. It falls back to the saved owner name when
        /// the owner, the root component or its site is missing.
        /// </summary>
        private string GetRootOwnerPathName()
        {
            if (m_Owner == null)
                return m_OwnerName;

            if (RootComponent == null)
                return m_OwnerName;

            if (RootComponent.Site == null)
                return m_OwnerName;

            string Result = "";
            Vcl.IPinContainer AOwner = m_Owner;
            while (AOwner.GetContainer() != null)
            {
                object AContaner = AOwner.GetContainer().GetInstance();
                System.Type AContainerType = AContaner.GetType();
                // Only non-indexed properties are read. The first one whose value is the very same
                // object as the current container gives that level its name. If no property
                // matches, that level adds nothing to the path.
                System.Reflection.PropertyInfo[] APropertyInfo = AContainerType.GetProperties();
                foreach (System.Reflection.PropertyInfo AValue in APropertyInfo)
                {
                    System.Reflection.ParameterInfo[] AIndexParameters = AValue.GetIndexParameters();
                    if (AIndexParameters.GetLength(0) != 0)
                        continue;
                    if (object.ReferenceEquals(AOwner, AValue.GetValue(AContaner, null)))
                    {
                        Result = AValue.Name + "." + Result;
                        break;
                    }
                }

                AOwner = AOwner.GetContainer();
            }

            // The path starts with the root's site name and the item name of the topmost
            // container.
            string AOwnerName = RootComponent.Site.Name + "." + AOwner.GetItemName();
            if (AOwnerName == null)
                return m_OwnerName;

            Result = AOwnerName + "." + Result;
            // Removes the dot the loop leaves at the end. Example: a container held in property
            // "Inputs" of item "Filter1" under site "Form1" gives "Form1.Filter1.Inputs.", which
            // becomes "Form1.Filter1.Inputs". With no nesting, "Form1.Filter1." becomes
            // "Form1.Filter1".
            if (AOwner.GetContainer() == null)
                Result = Result.Substring(0, Result.Length - 1);
            return Result;
        }

        /// <summary>
        /// Root site name plus the item name of the topmost container, such as "Form1.Filter1". It
        /// falls back to the saved owner name when the owner, the root component or its site is
        /// missing.
        /// </summary>
        public string RootOwnerName
        {
            get
            {
                if (m_Owner == null)
                    return m_OwnerName;

                if (RootComponent == null)
                    return m_OwnerName;

                if (RootComponent.Site == null)
                    return m_OwnerName;

                string Result = "";
                Vcl.IPinContainer AOwner = m_Owner;
                while (AOwner.GetContainer() != null)
                    AOwner = AOwner.GetContainer();

                string AOwnerName = RootComponent.Site.Name + "." + AOwner.GetItemName();
                if (AOwnerName == null)
                    return m_OwnerName;

                if (AOwner.GetContainer() != null)
                    Result = Result + AOwnerName + ".";
                else
                    Result += AOwnerName;
                return Result;
            }
        }

        /// <summary>
        /// The owner's component; this getter requires the pin to have an owner.
        /// </summary>
        public System.ComponentModel.IComponent Component
        {
            get
            {
                return m_Owner.Get_Component();
            }
        }
    }
}
