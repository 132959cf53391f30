/*
 * Adds to the partial service client thread-safe add/remove accessors for a set of completion
 * events. It also adds the call paths for listing macros (synchronous, Begin/End and event-based)
 * and for reading the current macro (synchronous and Begin/End). Each event accessor updates its
 * own handler field with a compare-and-swap retry loop, so subscribers on different threads do not
 * overwrite each other. Each public call wraps the caller's request in an outer message type and
 * sends it through an explicit interface member to the WCF channel. It then unwraps the inner
 * value from the reply. The event-based path runs Begin and End through ClientBase.InvokeAsync and
 * passes the outcome to listMacrosCompleted subscribers.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950
{
    public partial class SystemManagementService_v1_0Client : System.ServiceModel.ClientBase<SystemManagementService_v1_0>, SystemManagementService_v1_0
    {
        /// <summary>
        /// Subscription point for getTestSignalOutputCompletedHandler, typed for
        /// getTestSignalOutputCompletedEventArgs. The custom accessors below replace plain
        /// field-like event code, and every other event in this class repeats exactly this shape
        /// against its own handler field.
        /// </summary>
        public event System.EventHandler<getTestSignalOutputCompletedEventArgs> getTestSignalOutputCompleted
        {
            add
            {
                // Takes one snapshot of the handler list before the loop. Later passes reuse the
                // value that CompareExchange hands back instead of reading the field again.
                System.EventHandler<getTestSignalOutputCompletedEventArgs> current = this.getTestSignalOutputCompletedHandler;
                // Keeps the list that this pass built on, so CompareExchange can detect whether
                // another thread replaced the field in the meantime.
                System.EventHandler<getTestSignalOutputCompletedEventArgs> original;
                // Lock-free retry: each pass builds a new list from the last value seen and
                // publishes it only if the field still holds that value. Example: threads A and B
                // both read list L. A swaps in L+a first. B's exchange then finds L+a rather than
                // L and returns it, so B loops and publishes L+a+b instead of losing a.
                do
                {
                    original = current;
                    // Delegate.Combine leaves original untouched and returns a new invocation list
                    // with value appended. If the field is still null it returns value itself. If
                    // value is null it returns original, so the exchange succeeds without changing
                    // anything.
                    System.EventHandler<getTestSignalOutputCompletedEventArgs> combined = (System.EventHandler<getTestSignalOutputCompletedEventArgs>)System.Delegate.Combine(original, value);
                    // Writes combined only if the field still equals original. Either way it
                    // returns the value the field held just before the call, and the loop
                    // condition tests that value.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getTestSignalOutputCompletedHandler, combined, original);
                }
                while (current != original);
            }
            // Removal mirrors add: take a snapshot, build a reduced list, publish it
            // conditionally, and retry if another thread got in first.
            remove
            {
                System.EventHandler<getTestSignalOutputCompletedEventArgs> current = this.getTestSignalOutputCompletedHandler;
                System.EventHandler<getTestSignalOutputCompletedEventArgs> original;
                do
                {
                    original = current;
                    // Delegate.Remove drops the last occurrence of value from original. For
                    // example, a handler h subscribed twice gives [h, h], and one removal leaves
                    // [h]. If value was never subscribed, original comes back unchanged: the
                    // exchange swaps the list for itself and the loop ends. Removing the only
                    // handler yields null and empties the field.
                    System.EventHandler<getTestSignalOutputCompletedEventArgs> reduced = (System.EventHandler<getTestSignalOutputCompletedEventArgs>)System.Delegate.Remove(original, value);
                    // A lost race returns the newer list. That fails the loop test and sends the
                    // removal around again against the list now in the field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getTestSignalOutputCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Same accessor pattern over setTestSignalOutputCompletedHandler for
        /// setTestSignalOutputCompletedEventArgs. A handler added twice sits in the list twice, so
        /// it is invoked twice and needs two removals.
        /// </summary>
        public event System.EventHandler<setTestSignalOutputCompletedEventArgs> setTestSignalOutputCompleted
        {
            add
            {
                System.EventHandler<setTestSignalOutputCompletedEventArgs> current = this.setTestSignalOutputCompletedHandler;
                System.EventHandler<setTestSignalOutputCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<setTestSignalOutputCompletedEventArgs> combined = (System.EventHandler<setTestSignalOutputCompletedEventArgs>)System.Delegate.Combine(original, value);
                    // The ref argument makes CompareExchange act on the field itself rather than
                    // on a local copy, which is what lets concurrent adds see each other's work.
                    current = System.Threading.Interlocked.CompareExchange(ref this.setTestSignalOutputCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<setTestSignalOutputCompletedEventArgs> current = this.setTestSignalOutputCompletedHandler;
                System.EventHandler<setTestSignalOutputCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<setTestSignalOutputCompletedEventArgs> reduced = (System.EventHandler<setTestSignalOutputCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.setTestSignalOutputCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for getTestSignalModeCompletedHandler with
        /// getTestSignalModeCompletedEventArgs. Because every accessor in this class is a separate
        /// copy, a change to the retry logic has to be repeated in each one.
        /// </summary>
        public event System.EventHandler<getTestSignalModeCompletedEventArgs> getTestSignalModeCompleted
        {
            add
            {
                System.EventHandler<getTestSignalModeCompletedEventArgs> current = this.getTestSignalModeCompletedHandler;
                System.EventHandler<getTestSignalModeCompletedEventArgs> original;
                // When no other thread touches the field, the loop exits on its first pass,
                // costing one Combine and one CompareExchange.
                do
                {
                    original = current;
                    System.EventHandler<getTestSignalModeCompletedEventArgs> combined = (System.EventHandler<getTestSignalModeCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getTestSignalModeCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<getTestSignalModeCompletedEventArgs> current = this.getTestSignalModeCompletedHandler;
                System.EventHandler<getTestSignalModeCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<getTestSignalModeCompletedEventArgs> reduced = (System.EventHandler<getTestSignalModeCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getTestSignalModeCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for setTestSignalModeCompletedHandler, typed for
        /// setTestSignalModeCompletedEventArgs. The loop is the same one described on the first
        /// event.
        /// </summary>
        public event System.EventHandler<setTestSignalModeCompletedEventArgs> setTestSignalModeCompleted
        {
            add
            {
                System.EventHandler<setTestSignalModeCompletedEventArgs> current = this.setTestSignalModeCompletedHandler;
                System.EventHandler<setTestSignalModeCompletedEventArgs> original;
                do
                {
                    original = current;
                    // If value is null, Combine returns original unchanged, so adding a null
                    // handler leaves the list as it was.
                    System.EventHandler<setTestSignalModeCompletedEventArgs> combined = (System.EventHandler<setTestSignalModeCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.setTestSignalModeCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<setTestSignalModeCompletedEventArgs> current = this.setTestSignalModeCompletedHandler;
                System.EventHandler<setTestSignalModeCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<setTestSignalModeCompletedEventArgs> reduced = (System.EventHandler<setTestSignalModeCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.setTestSignalModeCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for isBassManagementEnabledCompletedHandler with
        /// isBassManagementEnabledCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<isBassManagementEnabledCompletedEventArgs> isBassManagementEnabledCompleted
        {
            add
            {
                // A stale read here costs at most extra passes, because CompareExchange rejects
                // the outdated snapshot and returns the current list to retry with.
                System.EventHandler<isBassManagementEnabledCompletedEventArgs> current = this.isBassManagementEnabledCompletedHandler;
                System.EventHandler<isBassManagementEnabledCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<isBassManagementEnabledCompletedEventArgs> combined = (System.EventHandler<isBassManagementEnabledCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.isBassManagementEnabledCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<isBassManagementEnabledCompletedEventArgs> current = this.isBassManagementEnabledCompletedHandler;
                System.EventHandler<isBassManagementEnabledCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<isBassManagementEnabledCompletedEventArgs> reduced = (System.EventHandler<isBassManagementEnabledCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.isBassManagementEnabledCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for enableBassManagementCompletedHandler, typed for
        /// enableBassManagementCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<enableBassManagementCompletedEventArgs> enableBassManagementCompleted
        {
            add
            {
                System.EventHandler<enableBassManagementCompletedEventArgs> current = this.enableBassManagementCompletedHandler;
                System.EventHandler<enableBassManagementCompletedEventArgs> original;
                do
                {
                    original = current;
                    // The cast is needed because Delegate.Combine is declared to return Delegate.
                    // Both operands share this event's delegate type, so the result has that type
                    // too.
                    System.EventHandler<enableBassManagementCompletedEventArgs> combined = (System.EventHandler<enableBassManagementCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.enableBassManagementCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<enableBassManagementCompletedEventArgs> current = this.enableBassManagementCompletedHandler;
                System.EventHandler<enableBassManagementCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<enableBassManagementCompletedEventArgs> reduced = (System.EventHandler<enableBassManagementCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.enableBassManagementCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for isGlobalEqEnabledCompletedHandler with
        /// isGlobalEqEnabledCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<isGlobalEqEnabledCompletedEventArgs> isGlobalEqEnabledCompleted
        {
            add
            {
                System.EventHandler<isGlobalEqEnabledCompletedEventArgs> current = this.isGlobalEqEnabledCompletedHandler;
                System.EventHandler<isGlobalEqEnabledCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<isGlobalEqEnabledCompletedEventArgs> combined = (System.EventHandler<isGlobalEqEnabledCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.isGlobalEqEnabledCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<isGlobalEqEnabledCompletedEventArgs> current = this.isGlobalEqEnabledCompletedHandler;
                System.EventHandler<isGlobalEqEnabledCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<isGlobalEqEnabledCompletedEventArgs> reduced = (System.EventHandler<isGlobalEqEnabledCompletedEventArgs>)System.Delegate.Remove(original, value);
                    // The comparison uses reference identity of delegate lists, so any replacement
                    // by another thread, even one with equal contents, forces another pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.isGlobalEqEnabledCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for enableGlobalEqCompletedHandler, typed for
        /// enableGlobalEqCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<enableGlobalEqCompletedEventArgs> enableGlobalEqCompleted
        {
            add
            {
                System.EventHandler<enableGlobalEqCompletedEventArgs> current = this.enableGlobalEqCompletedHandler;
                System.EventHandler<enableGlobalEqCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<enableGlobalEqCompletedEventArgs> combined = (System.EventHandler<enableGlobalEqCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.enableGlobalEqCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<enableGlobalEqCompletedEventArgs> current = this.enableGlobalEqCompletedHandler;
                System.EventHandler<enableGlobalEqCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<enableGlobalEqCompletedEventArgs> reduced = (System.EventHandler<enableGlobalEqCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.enableGlobalEqCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for getDeviceInfoCompletedHandler with getDeviceInfoCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<getDeviceInfoCompletedEventArgs> getDeviceInfoCompleted
        {
            add
            {
                System.EventHandler<getDeviceInfoCompletedEventArgs> current = this.getDeviceInfoCompletedHandler;
                System.EventHandler<getDeviceInfoCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<getDeviceInfoCompletedEventArgs> combined = (System.EventHandler<getDeviceInfoCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getDeviceInfoCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<getDeviceInfoCompletedEventArgs> current = this.getDeviceInfoCompletedHandler;
                System.EventHandler<getDeviceInfoCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<getDeviceInfoCompletedEventArgs> reduced = (System.EventHandler<getDeviceInfoCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getDeviceInfoCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for getDeviceAlarmsCompletedHandler with getDeviceAlarmsCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<getDeviceAlarmsCompletedEventArgs> getDeviceAlarmsCompleted
        {
            add
            {
                System.EventHandler<getDeviceAlarmsCompletedEventArgs> current = this.getDeviceAlarmsCompletedHandler;
                System.EventHandler<getDeviceAlarmsCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<getDeviceAlarmsCompletedEventArgs> combined = (System.EventHandler<getDeviceAlarmsCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getDeviceAlarmsCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<getDeviceAlarmsCompletedEventArgs> current = this.getDeviceAlarmsCompletedHandler;
                System.EventHandler<getDeviceAlarmsCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<getDeviceAlarmsCompletedEventArgs> reduced = (System.EventHandler<getDeviceAlarmsCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getDeviceAlarmsCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for getTimeZoneCompletedHandler, typed for getTimeZoneCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<getTimeZoneCompletedEventArgs> getTimeZoneCompleted
        {
            add
            {
                System.EventHandler<getTimeZoneCompletedEventArgs> current = this.getTimeZoneCompletedHandler;
                System.EventHandler<getTimeZoneCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<getTimeZoneCompletedEventArgs> combined = (System.EventHandler<getTimeZoneCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getTimeZoneCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<getTimeZoneCompletedEventArgs> current = this.getTimeZoneCompletedHandler;
                System.EventHandler<getTimeZoneCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<getTimeZoneCompletedEventArgs> reduced = (System.EventHandler<getTimeZoneCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.getTimeZoneCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for setTimeZoneCompletedHandler with setTimeZoneCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<setTimeZoneCompletedEventArgs> setTimeZoneCompleted
        {
            add
            {
                System.EventHandler<setTimeZoneCompletedEventArgs> current = this.setTimeZoneCompletedHandler;
                System.EventHandler<setTimeZoneCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<setTimeZoneCompletedEventArgs> combined = (System.EventHandler<setTimeZoneCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.setTimeZoneCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<setTimeZoneCompletedEventArgs> current = this.setTimeZoneCompletedHandler;
                System.EventHandler<setTimeZoneCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<setTimeZoneCompletedEventArgs> reduced = (System.EventHandler<setTimeZoneCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.setTimeZoneCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for isAutoEqModeEnabledCompletedHandler with
        /// isAutoEqModeEnabledCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<isAutoEqModeEnabledCompletedEventArgs> isAutoEqModeEnabledCompleted
        {
            add
            {
                System.EventHandler<isAutoEqModeEnabledCompletedEventArgs> current = this.isAutoEqModeEnabledCompletedHandler;
                System.EventHandler<isAutoEqModeEnabledCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<isAutoEqModeEnabledCompletedEventArgs> combined = (System.EventHandler<isAutoEqModeEnabledCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.isAutoEqModeEnabledCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<isAutoEqModeEnabledCompletedEventArgs> current = this.isAutoEqModeEnabledCompletedHandler;
                System.EventHandler<isAutoEqModeEnabledCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<isAutoEqModeEnabledCompletedEventArgs> reduced = (System.EventHandler<isAutoEqModeEnabledCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.isAutoEqModeEnabledCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for enableAutoEqModeCompletedHandler, typed for
        /// enableAutoEqModeCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<enableAutoEqModeCompletedEventArgs> enableAutoEqModeCompleted
        {
            add
            {
                System.EventHandler<enableAutoEqModeCompletedEventArgs> current = this.enableAutoEqModeCompletedHandler;
                System.EventHandler<enableAutoEqModeCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<enableAutoEqModeCompletedEventArgs> combined = (System.EventHandler<enableAutoEqModeCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.enableAutoEqModeCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<enableAutoEqModeCompletedEventArgs> current = this.enableAutoEqModeCompletedHandler;
                System.EventHandler<enableAutoEqModeCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<enableAutoEqModeCompletedEventArgs> reduced = (System.EventHandler<enableAutoEqModeCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.enableAutoEqModeCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Accessors for performSystemUpgradeCompletedHandler with
        /// performSystemUpgradeCompletedEventArgs, the last event pair in this class.
        /// </summary>
        public event System.EventHandler<performSystemUpgradeCompletedEventArgs> performSystemUpgradeCompleted
        {
            add
            {
                System.EventHandler<performSystemUpgradeCompletedEventArgs> current = this.performSystemUpgradeCompletedHandler;
                System.EventHandler<performSystemUpgradeCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<performSystemUpgradeCompletedEventArgs> combined = (System.EventHandler<performSystemUpgradeCompletedEventArgs>)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.performSystemUpgradeCompletedHandler, combined, original);
                }
                while (current != original);
            }
            remove
            {
                System.EventHandler<performSystemUpgradeCompletedEventArgs> current = this.performSystemUpgradeCompletedHandler;
                System.EventHandler<performSystemUpgradeCompletedEventArgs> original;
                do
                {
                    original = current;
                    System.EventHandler<performSystemUpgradeCompletedEventArgs> reduced = (System.EventHandler<performSystemUpgradeCompletedEventArgs>)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.performSystemUpgradeCompletedHandler, reduced, original);
                }
                while (current != original);
            }
        }

        /// <summary>
        /// Explicit implementation of the interface's listMacros, reachable only through a
        /// SystemManagementService_v1_0 reference. The Advanced EditorBrowsable setting keeps it
        /// out of ordinary member listings. It hands the wrapped request straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosResponse WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.listMacros(WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest1 request)
        {
            // base.Channel is the ClientBase proxy that carries the call to the service.
            // listMacrosRequest1 is the message type that channel contract expects.
            return base.Channel.listMacros(request);
        }

        /// <summary>
        /// Synchronous entry point for callers. It takes the bare listMacrosRequest, returns the
        /// macro array and keeps both wrapper messages hidden.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.macro[] listMacros(WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest listMacrosRequest)
        {
            // The outer listMacrosRequest1 carries the caller's object in its listMacrosRequest
            // member. A null argument is stored as is, not rejected here.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest1();
            inValue.listMacrosRequest = listMacrosRequest;
            // The cast to the interface is required: the overload taking listMacrosRequest1 is an
            // explicit implementation and is not a visible member of the class.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosResponse retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).listMacros(inValue);
            // The naming runs opposite to getCurrentMacro below. Here the outer reply is
            // listMacrosResponse and the array sits in its listMacrosResponse1 member.
            return retVal.listMacrosResponse1;
        }

        /// <summary>
        /// Explicit Begin half of the asynchronous pair. It passes callback and asyncState through
        /// to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BeginlistMacros(WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest1 request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginlistMacros(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin call that wraps the request exactly as the synchronous method does. The
        /// returned IAsyncResult must later go to EndlistMacros to obtain the macros or any
        /// exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlistMacros(WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest listMacrosRequest, System.AsyncCallback callback, object asyncState)
        {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest1();
            inValue.listMacrosRequest = listMacrosRequest;
            // Going through the interface keeps the explicit member as the single place that talks
            // to the channel for this operation.
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BeginlistMacros(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End half. It completes the channel call and returns the wrapped reply, and any
        /// exception from the call surfaces here rather than in Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosResponse WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndlistMacros(System.IAsyncResult result)
        {
            return base.Channel.EndlistMacros(result);
        }

        /// <summary>
        /// Public End call that unwraps the macro array. Call it once for each IAsyncResult that
        /// BeginlistMacros returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.macro[] EndlistMacros(System.IAsyncResult result)
        {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosResponse retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndlistMacros(result);
            return retVal.listMacrosResponse1;
        }

        /// <summary>
        /// Begin adapter that listMacrosAsync hands to InvokeAsync as a BeginOperationDelegate. It
        /// expects the array built there, whose single element is the request.
        /// </summary>
        private System.IAsyncResult OnBeginlistMacros(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 matches the one-element array passed to InvokeAsync. A null request casts to
            // null without error.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest inValue = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest)(inValues[0]));
            return this.BeginlistMacros(inValue, callback, asyncState);
        }

        /// <summary>
        /// End adapter for InvokeAsync. It packs the macro array into a one-element object array,
        /// which becomes the Results that OnlistMacrosCompleted receives.
        /// </summary>
        private object[] OnEndlistMacros(System.IAsyncResult result)
        {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.macro[] retVal = this.EndlistMacros(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback that ClientBase invokes with its InvokeAsyncCompletedEventArgs as
        /// state once the operation has ended, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnlistMacrosCompleted(object state)
        {
            // With no subscriber, the outcome is dropped without notice, including any error.
            if ((this.listMacrosCompletedHandler != null))
            {
                // ClientBase passes its InvokeAsyncCompletedEventArgs here as state, so this cast
                // matches what arrives.
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into
                // listMacrosCompletedEventArgs, with this client as sender.
                this.listMacrosCompletedHandler(this, new listMacrosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell concurrent
        /// calls apart by their state.
        /// </summary>
        public void listMacrosAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest listMacrosRequest)
        {
            this.listMacrosAsync(listMacrosRequest, null);
        }

        /// <summary>
        /// Event-based entry point: it returns at once and reports later through
        /// listMacrosCompleted. userState travels through InvokeAsync to e.UserState, which lets
        /// one handler match replies to several outstanding calls.
        /// </summary>
        public void listMacrosAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest listMacrosRequest, object userState)
        {
            // The three delegates are created on the first call and then reused by every later
            // call on this client, so no delegate is allocated per request after that.
            if ((this.onBeginlistMacrosDelegate == null))
            {
                this.onBeginlistMacrosDelegate = new System.ServiceModel.ClientBase<WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginlistMacros);
            }
            if ((this.onEndlistMacrosDelegate == null))
            {
                this.onEndlistMacrosDelegate = new System.ServiceModel.ClientBase<WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndlistMacros);
            }
            if ((this.onlistMacrosCompletedDelegate == null))
            {
                this.onlistMacrosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlistMacrosCompleted);
            }
            // InvokeAsync calls the Begin adapter with the one-element array and calls the End
            // adapter once the operation completes. It then calls the completion callback with the
            // results, error, cancellation flag and userState.
            base.InvokeAsync(this.onBeginlistMacrosDelegate, new object[] {
                        listMacrosRequest}, this.onEndlistMacrosDelegate, this.onlistMacrosCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit getCurrentMacro implementation. Unlike listMacros, the request wrapper here is
        /// getCurrentMacroRequest1 and the reply wrapper is getCurrentMacroResponse1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.getCurrentMacro(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest1 request)
        {
            return base.Channel.getCurrentMacro(request);
        }

        /// <summary>
        /// Synchronous call. It hands back the inner getCurrentMacroResponse object as a whole
        /// rather than extracting a single value from it.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse getCurrentMacro(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest getCurrentMacroRequest)
        {
            // Same wrapping step as listMacros: the caller's object goes into the
            // getCurrentMacroRequest member of the outer message.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest1();
            inValue.getCurrentMacroRequest = getCurrentMacroRequest;
            // The interface cast is needed for the same reason as in listMacros: the wrapper
            // overload exists only as an explicit member.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).getCurrentMacro(inValue);
            // Only the inner reply is returned, and the outer getCurrentMacroResponse1 is
            // discarded.
            return retVal.getCurrentMacroResponse;
        }

        /// <summary>
        /// Explicit Begin half for getCurrentMacro. The callback and asyncState pass through to the
        /// channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BegingetCurrentMacro(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest1 request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetCurrentMacro(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin call. Pair its IAsyncResult with EndgetCurrentMacro to collect the reply or
        /// the exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCurrentMacro(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest getCurrentMacroRequest, System.AsyncCallback callback, object asyncState)
        {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest1();
            inValue.getCurrentMacroRequest = getCurrentMacroRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BegingetCurrentMacro(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End half. It returns the wrapped reply and rethrows any failure of the channel
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndgetCurrentMacro(System.IAsyncResult result)
        {
            return base.Channel.EndgetCurrentMacro(result);
        }

        /// <summary>
        /// Public End call that unwraps the inner getCurrentMacroResponse, matching what the
        /// synchronous getCurrentMacro returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse EndgetCurrentMacro(System.IAsyncResult result)
        {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndgetCurrentMacro(result);
            return retVal.getCurrentMacroResponse;
        }

        /// <summary>
        /// Begin adapter in the BeginOperationDelegate shape. It reads the request from the first
        /// slot of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetCurrentMacro(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast expects the caller to put a getCurrentMacroRequest, or null, at index 0.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest inValue = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest)(inValues[0]));
            return this.BegingetCurrentMacro(inValue, callback, asyncState);
        }

        /// <summary>
        /// End adapter in the EndOperationDelegate shape. It wraps the reply in a one-element array
        /// so it can travel as Results in the completion arguments.
        /// </summary>
        private object[] OnEndgetCurrentMacro(System.IAsyncResult result)
        {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse retVal = this.EndgetCurrentMacro(result);
            return new object[] {
                    retVal};
        }
    }
}
