/*
 * Adds to the service client proxy, a ClientBase over the SystemManagementService_v1_1 contract,
 * completion events for nineteen operations and the listMacros operation in synchronous, Begin/End
 * and completion-callback forms. Each event keeps its subscribers as one multicast delegate in a
 * private field. The accessors replace that field only through a compare-and-exchange retry loop,
 * so handlers added and removed from several threads at once are not lost. The listMacros members
 * wrap a bare listMacrosRequest in a listMacrosRequest1 envelope and route it through the
 * explicitly implemented contract member to base.Channel. They then unwrap the macro array from
 * listMacrosResponse1. Private helpers adapt the Begin/End pair to object arrays and a state
 * object, and OnlistMacrosCompleted passes the finished result to listMacrosCompletedHandler.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {

    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {
        
        /// <summary>
        /// Subscribers live in isDolbyAtmosEnabledCompletedHandler. The accessors below never
        /// assign that field directly, only through CompareExchange, so an add and a remove running
        /// at the same time cannot overwrite each other's change.
        /// </summary>
        public event System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs> isDolbyAtmosEnabledCompleted {
            add {
                // This is a snapshot of the current list. It is only a starting guess, because
                // another thread may replace the field before the exchange below.
                System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs> handler = this.isDolbyAtmosEnabledCompletedHandler;
                System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs> handler2;
                do {
                    // handler2 is the list the new value is built from, and it is also the
                    // comparand. The exchange succeeds only if the field still holds exactly this
                    // reference.
                    handler2 = handler;
                    // Delegate.Combine returns a new delegate and leaves handler2 as it is. On an
                    // empty list (null) it returns value itself, and a null value returns handler2
                    // unchanged. Subscribing the same method twice appends it twice, so it would
                    // then run twice per raise.
                    System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs> handler3 = ((System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange stores handler3 only when the field still equals handler2,
                    // and it always returns what the field held before. Example: this thread reads
                    // list A and builds A+B, but another thread stores A+C first. The call returns
                    // A+C, which differs from handler2, so the loop rebuilds from A+C and stores
                    // A+C+B.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.isDolbyAtmosEnabledCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
            // Uses the same retry loop as add, with Delegate.Remove in place of Combine.
            remove {
                System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs> handler = this.isDolbyAtmosEnabledCompletedHandler;
                System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    // Delegate.Remove drops the last occurrence of value from the list. If value
                    // is not subscribed, the same reference comes back. Removing the only handler
                    // gives null, leaving the event with no subscribers.
                    System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs> handler3 = ((System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    // If the field changed after the snapshot, the returned list differs from
                    // handler2, and the removal is redone on that newer list. A handler that
                    // another thread added in the meantime is therefore kept.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.isDolbyAtmosEnabledCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getSiteInfoCompleted live in getSiteInfoCompletedHandler. Handlers
        /// receive getSiteInfoCompletedEventArgs, and the accessors follow the same lock-free
        /// pattern as isDolbyAtmosEnabledCompleted.
        /// </summary>
        public event System.EventHandler<getSiteInfoCompletedEventArgs> getSiteInfoCompleted {
            add {
                System.EventHandler<getSiteInfoCompletedEventArgs> handler = this.getSiteInfoCompletedHandler;
                System.EventHandler<getSiteInfoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    // The loop test uses ReferenceEquals, comparing identity just as
                    // CompareExchange does. Delegate.Equals compares invocation lists instead, so
                    // two distinct list objects holding the same methods would count as equal.
                    System.EventHandler<getSiteInfoCompletedEventArgs> handler3 = ((System.EventHandler<getSiteInfoCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    // When the swap fails, handler3 is thrown away. Nothing else refers to it, so
                    // building it before the atomic step has no visible effect.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSiteInfoCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.EventHandler<getSiteInfoCompletedEventArgs> handler = this.getSiteInfoCompletedHandler;
                System.EventHandler<getSiteInfoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getSiteInfoCompletedEventArgs> handler3 = ((System.EventHandler<getSiteInfoCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSiteInfoCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for winkCompleted are held in winkCompletedHandler and updated with the same
        /// exchange loop.
        /// </summary>
        public event System.EventHandler<winkCompletedEventArgs> winkCompleted {
            add {
                System.EventHandler<winkCompletedEventArgs> handler = this.winkCompletedHandler;
                System.EventHandler<winkCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    // Combine returns a plain Delegate, so the result is cast back to the event's
                    // handler type. Both operands share that exact type, so Combine's type check
                    // and the cast succeed.
                    System.EventHandler<winkCompletedEventArgs> handler3 = ((System.EventHandler<winkCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.winkCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            // Example: with [H, H] subscribed, one removal of H leaves [H], and a second leaves
            // null.
            remove {
                System.EventHandler<winkCompletedEventArgs> handler = this.winkCompletedHandler;
                System.EventHandler<winkCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<winkCompletedEventArgs> handler3 = ((System.EventHandler<winkCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    // Like the add path, this exchange is the only write to winkCompletedHandler
                    // in the remove path.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.winkCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getMeterIndicatorValueCompleted live in
        /// getMeterIndicatorValueCompletedHandler, and the same lock-free add and remove apply.
        /// </summary>
        public event System.EventHandler<getMeterIndicatorValueCompletedEventArgs> getMeterIndicatorValueCompleted {
            add {
                System.EventHandler<getMeterIndicatorValueCompletedEventArgs> handler = this.getMeterIndicatorValueCompletedHandler;
                System.EventHandler<getMeterIndicatorValueCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getMeterIndicatorValueCompletedEventArgs> handler3 = ((System.EventHandler<getMeterIndicatorValueCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    // Without contention the loop runs once: CompareExchange returns handler2
                    // itself, and the test ends the loop.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getMeterIndicatorValueCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            // Removing a handler that was never added, including from an empty list where both
            // values are null, returns the original reference. The exchange then stores that same
            // value, and the loop ends after one pass.
            remove {
                System.EventHandler<getMeterIndicatorValueCompletedEventArgs> handler = this.getMeterIndicatorValueCompletedHandler;
                System.EventHandler<getMeterIndicatorValueCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getMeterIndicatorValueCompletedEventArgs> handler3 = ((System.EventHandler<getMeterIndicatorValueCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getMeterIndicatorValueCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for isForcePcmControlEnabledCompleted live in
        /// isForcePcmControlEnabledCompletedHandler, updated by the compare-and-exchange loop.
        /// </summary>
        public event System.EventHandler<isForcePcmControlEnabledCompletedEventArgs> isForcePcmControlEnabledCompleted {
            add {
                System.EventHandler<isForcePcmControlEnabledCompletedEventArgs> handler = this.isForcePcmControlEnabledCompletedHandler;
                System.EventHandler<isForcePcmControlEnabledCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<isForcePcmControlEnabledCompletedEventArgs> handler3 = ((System.EventHandler<isForcePcmControlEnabledCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.isForcePcmControlEnabledCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            // Remove matches value's whole invocation list as one contiguous run. From [A, B, C],
            // removing A+B leaves [C], while removing A+C leaves all three.
            remove {
                System.EventHandler<isForcePcmControlEnabledCompletedEventArgs> handler = this.isForcePcmControlEnabledCompletedHandler;
                System.EventHandler<isForcePcmControlEnabledCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<isForcePcmControlEnabledCompletedEventArgs> handler3 = ((System.EventHandler<isForcePcmControlEnabledCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.isForcePcmControlEnabledCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for forcePcmControlCompleted live in forcePcmControlCompletedHandler, using
        /// the same add and remove loops.
        /// </summary>
        public event System.EventHandler<forcePcmControlCompletedEventArgs> forcePcmControlCompleted {
            add {
                System.EventHandler<forcePcmControlCompletedEventArgs> handler = this.forcePcmControlCompletedHandler;
                System.EventHandler<forcePcmControlCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<forcePcmControlCompletedEventArgs> handler3 = ((System.EventHandler<forcePcmControlCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    // Delegates are immutable, so code that copies this field into a local and
                    // invokes the copy sees a fixed list, even if handlers are added or removed
                    // during the call.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.forcePcmControlCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
            // Remove, like add, loops until its own exchange succeeds against an unchanged
            // snapshot.
            remove {
                System.EventHandler<forcePcmControlCompletedEventArgs> handler = this.forcePcmControlCompletedHandler;
                System.EventHandler<forcePcmControlCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<forcePcmControlCompletedEventArgs> handler3 = ((System.EventHandler<forcePcmControlCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.forcePcmControlCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for performSystemUpgradeCompleted live in
        /// performSystemUpgradeCompletedHandler. Handlers receive
        /// performSystemUpgradeCompletedEventArgs1, and both the field and the event use that same
        /// type.
        /// </summary>
        public event System.EventHandler<performSystemUpgradeCompletedEventArgs1> performSystemUpgradeCompleted {
            add {
                System.EventHandler<performSystemUpgradeCompletedEventArgs1> handler = this.performSystemUpgradeCompletedHandler;
                System.EventHandler<performSystemUpgradeCompletedEventArgs1> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<performSystemUpgradeCompletedEventArgs1> handler3 = ((System.EventHandler<performSystemUpgradeCompletedEventArgs1>)(System.Delegate.Combine(handler2, value)));
                    // The retry covers races between subscribers only. It does not coordinate with
                    // whatever reads the field to raise the event.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.performSystemUpgradeCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            // As in the other events, the remove loop reads, rebuilds and exchanges the same field
            // as add.
            remove {
                System.EventHandler<performSystemUpgradeCompletedEventArgs1> handler = this.performSystemUpgradeCompletedHandler;
                System.EventHandler<performSystemUpgradeCompletedEventArgs1> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<performSystemUpgradeCompletedEventArgs1> handler3 = ((System.EventHandler<performSystemUpgradeCompletedEventArgs1>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.performSystemUpgradeCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getCertificateCompleted live in getCertificateCompletedHandler, updated
        /// with the same lock-free loop.
        /// </summary>
        public event System.EventHandler<getCertificateCompletedEventArgs> getCertificateCompleted {
            add {
                System.EventHandler<getCertificateCompletedEventArgs> handler = this.getCertificateCompletedHandler;
                System.EventHandler<getCertificateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    // Example: with the list empty, Combine(null, value) returns value.
                    // CompareExchange then swaps null for value, returns null (equal to handler2),
                    // and the loop ends.
                    System.EventHandler<getCertificateCompletedEventArgs> handler3 = ((System.EventHandler<getCertificateCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getCertificateCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
            remove {
                System.EventHandler<getCertificateCompletedEventArgs> handler = this.getCertificateCompletedHandler;
                System.EventHandler<getCertificateCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getCertificateCompletedEventArgs> handler3 = ((System.EventHandler<getCertificateCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getCertificateCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getSystemVersionsCompleted live in getSystemVersionsCompletedHandler,
        /// and the same add and remove loops apply.
        /// </summary>
        public event System.EventHandler<getSystemVersionsCompletedEventArgs> getSystemVersionsCompleted {
            add {
                System.EventHandler<getSystemVersionsCompletedEventArgs> handler = this.getSystemVersionsCompletedHandler;
                System.EventHandler<getSystemVersionsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getSystemVersionsCompletedEventArgs> handler3 = ((System.EventHandler<getSystemVersionsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSystemVersionsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            // If two threads remove different handlers at once, one exchange fails and retries on
            // the list the other produced, so both removals take effect.
            remove {
                System.EventHandler<getSystemVersionsCompletedEventArgs> handler = this.getSystemVersionsCompletedHandler;
                System.EventHandler<getSystemVersionsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getSystemVersionsCompletedEventArgs> handler3 = ((System.EventHandler<getSystemVersionsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSystemVersionsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getSerialNumberCompleted live in getSerialNumberCompletedHandler,
        /// updated the same way.
        /// </summary>
        public event System.EventHandler<getSerialNumberCompletedEventArgs> getSerialNumberCompleted {
            add {
                System.EventHandler<getSerialNumberCompletedEventArgs> handler = this.getSerialNumberCompletedHandler;
                System.EventHandler<getSerialNumberCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    // Each pass recomputes the combined list from the latest snapshot rather than
                    // reusing an earlier result. A stale list stored here would discard other
                    // threads' changes.
                    System.EventHandler<getSerialNumberCompletedEventArgs> handler3 = ((System.EventHandler<getSerialNumberCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSerialNumberCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<getSerialNumberCompletedEventArgs> handler = this.getSerialNumberCompletedHandler;
                System.EventHandler<getSerialNumberCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getSerialNumberCompletedEventArgs> handler3 = ((System.EventHandler<getSerialNumberCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getSerialNumberCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for setWayParamsCompleted live in setWayParamsCompletedHandler, using the
        /// same compare-and-exchange accessors.
        /// </summary>
        public event System.EventHandler<setWayParamsCompletedEventArgs> setWayParamsCompleted {
            add {
                System.EventHandler<setWayParamsCompletedEventArgs> handler = this.setWayParamsCompletedHandler;
                System.EventHandler<setWayParamsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<setWayParamsCompletedEventArgs> handler3 = ((System.EventHandler<setWayParamsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.setWayParamsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<setWayParamsCompletedEventArgs> handler = this.setWayParamsCompletedHandler;
                System.EventHandler<setWayParamsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    // A null value passed to remove returns handler2 unchanged, so the field keeps
                    // its list.
                    System.EventHandler<setWayParamsCompletedEventArgs> handler3 = ((System.EventHandler<setWayParamsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.setWayParamsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// This event's list lives in the field getWayParamsCompletedHandler, not in a field named after the event. Add and
        /// remove must both read and exchange that same field, or a removed handler would stay
        /// attached.
        /// </summary>
        public event System.EventHandler<getWayParamsCompletedEventArgs> getWayParamsCompleted {
            // The add loop snapshots, combines and exchanges until the field still matched its
            // snapshot.
            add {
                System.EventHandler<getWayParamsCompletedEventArgs> handler = this.getWayParamsCompletedHandler;
                System.EventHandler<getWayParamsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getWayParamsCompletedEventArgs> handler3 = ((System.EventHandler<getWayParamsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getWayParamsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            // Removal retries on the newest list whenever another thread changed the field first.
            remove {
                System.EventHandler<getWayParamsCompletedEventArgs> handler = this.getWayParamsCompletedHandler;
                System.EventHandler<getWayParamsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getWayParamsCompletedEventArgs> handler3 = ((System.EventHandler<getWayParamsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getWayParamsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getWayFiltersCompleted live in getWayFiltersCompletedHandler, updated
        /// with the same loop.
        /// </summary>
        public event System.EventHandler<getWayFiltersCompletedEventArgs> getWayFiltersCompleted {
            add {
                System.EventHandler<getWayFiltersCompletedEventArgs> handler = this.getWayFiltersCompletedHandler;
                System.EventHandler<getWayFiltersCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getWayFiltersCompletedEventArgs> handler3 = ((System.EventHandler<getWayFiltersCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getWayFiltersCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<getWayFiltersCompletedEventArgs> handler = this.getWayFiltersCompletedHandler;
                System.EventHandler<getWayFiltersCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    // When the removed handler is not in the list, handler3 is the same reference
                    // as handler2, and the exchange is a harmless rewrite of that value.
                    System.EventHandler<getWayFiltersCompletedEventArgs> handler3 = ((System.EventHandler<getWayFiltersCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getWayFiltersCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for setWayFilterCompleted live in setWayFilterCompletedHandler, and the same
        /// add and remove pattern applies.
        /// </summary>
        public event System.EventHandler<setWayFilterCompletedEventArgs> setWayFilterCompleted {
            add {
                System.EventHandler<setWayFilterCompletedEventArgs> handler = this.setWayFilterCompletedHandler;
                System.EventHandler<setWayFilterCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<setWayFilterCompletedEventArgs> handler3 = ((System.EventHandler<setWayFilterCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.setWayFilterCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<setWayFilterCompletedEventArgs> handler = this.setWayFilterCompletedHandler;
                System.EventHandler<setWayFilterCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<setWayFilterCompletedEventArgs> handler3 = ((System.EventHandler<setWayFilterCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.setWayFilterCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for deleteWayFilterCompleted live in deleteWayFilterCompletedHandler,
        /// updated by compare-and-exchange.
        /// </summary>
        public event System.EventHandler<deleteWayFilterCompletedEventArgs> deleteWayFilterCompleted {
            add {
                System.EventHandler<deleteWayFilterCompletedEventArgs> handler = this.deleteWayFilterCompletedHandler;
                System.EventHandler<deleteWayFilterCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<deleteWayFilterCompletedEventArgs> handler3 = ((System.EventHandler<deleteWayFilterCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.deleteWayFilterCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<deleteWayFilterCompletedEventArgs> handler = this.deleteWayFilterCompletedHandler;
                System.EventHandler<deleteWayFilterCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<deleteWayFilterCompletedEventArgs> handler3 = ((System.EventHandler<deleteWayFilterCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.deleteWayFilterCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getWayCountCompleted live in getWayCountCompletedHandler, and the same
        /// add and remove loops apply.
        /// </summary>
        public event System.EventHandler<getWayCountCompletedEventArgs> getWayCountCompleted {
            add {
                System.EventHandler<getWayCountCompletedEventArgs> handler = this.getWayCountCompletedHandler;
                System.EventHandler<getWayCountCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getWayCountCompletedEventArgs> handler3 = ((System.EventHandler<getWayCountCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getWayCountCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<getWayCountCompletedEventArgs> handler = this.getWayCountCompletedHandler;
                System.EventHandler<getWayCountCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getWayCountCompletedEventArgs> handler3 = ((System.EventHandler<getWayCountCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getWayCountCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getHotButtonAssignmentsCompleted live in
        /// getHotButtonAssignmentsCompletedHandler, updated by the same exchange loop.
        /// </summary>
        public event System.EventHandler<getHotButtonAssignmentsCompletedEventArgs> getHotButtonAssignmentsCompleted {
            add {
                System.EventHandler<getHotButtonAssignmentsCompletedEventArgs> handler = this.getHotButtonAssignmentsCompletedHandler;
                System.EventHandler<getHotButtonAssignmentsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getHotButtonAssignmentsCompletedEventArgs> handler3 = ((System.EventHandler<getHotButtonAssignmentsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getHotButtonAssignmentsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<getHotButtonAssignmentsCompletedEventArgs> handler = this.getHotButtonAssignmentsCompletedHandler;
                System.EventHandler<getHotButtonAssignmentsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getHotButtonAssignmentsCompletedEventArgs> handler3 = ((System.EventHandler<getHotButtonAssignmentsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getHotButtonAssignmentsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getBitstreamInfoCompleted live in getBitstreamInfoCompletedHandler, and
        /// the same lock-free add and remove apply.
        /// </summary>
        public event System.EventHandler<getBitstreamInfoCompletedEventArgs> getBitstreamInfoCompleted {
            add {
                System.EventHandler<getBitstreamInfoCompletedEventArgs> handler = this.getBitstreamInfoCompletedHandler;
                System.EventHandler<getBitstreamInfoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getBitstreamInfoCompletedEventArgs> handler3 = ((System.EventHandler<getBitstreamInfoCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getBitstreamInfoCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<getBitstreamInfoCompletedEventArgs> handler = this.getBitstreamInfoCompletedHandler;
                System.EventHandler<getBitstreamInfoCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getBitstreamInfoCompletedEventArgs> handler3 = ((System.EventHandler<getBitstreamInfoCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getBitstreamInfoCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
        }
        
        /// <summary>
        /// Subscribers for getInstalledEnablementsCompleted live in
        /// getInstalledEnablementsCompletedHandler, updated with the same loop as the other events.
        /// </summary>
        public event System.EventHandler<getInstalledEnablementsCompletedEventArgs> getInstalledEnablementsCompleted {
            add {
                System.EventHandler<getInstalledEnablementsCompletedEventArgs> handler = this.getInstalledEnablementsCompletedHandler;
                System.EventHandler<getInstalledEnablementsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getInstalledEnablementsCompletedEventArgs> handler3 = ((System.EventHandler<getInstalledEnablementsCompletedEventArgs>)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getInstalledEnablementsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
            remove {
                System.EventHandler<getInstalledEnablementsCompletedEventArgs> handler = this.getInstalledEnablementsCompletedHandler;
                System.EventHandler<getInstalledEnablementsCompletedEventArgs> handler2;
                do {
                    handler2 = handler;
                    System.EventHandler<getInstalledEnablementsCompletedEventArgs> handler3 = ((System.EventHandler<getInstalledEnablementsCompletedEventArgs>)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.getInstalledEnablementsCompletedHandler, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2)  != true));
            }
        }
        
        /// <summary>
        /// This explicit implementation of the contract method is reachable only through a
        /// SystemManagementService_v1_1 reference. It passes the already wrapped request to
        /// base.Channel, the channel proxy that ClientBase supplies. The EditorBrowsable Advanced
        /// setting keeps it out of the default IntelliSense list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listMacrosResponse SystemManagementService_v1_1.listMacros(listMacrosRequest1 request) {
            return base.Channel.listMacros(request);
        }
        
            /// <summary>
            /// This synchronous form wraps the caller's listMacrosRequest in a listMacrosRequest1
            /// envelope and returns only listMacrosResponse1, the macro array. Nothing here catches
            /// exceptions, so faults and channel errors from the call reach the caller.
            /// </summary>
            public macro[] listMacros(listMacrosRequest listMacrosRequest) {
                listMacrosRequest1 inValue = new listMacrosRequest1();
                inValue.listMacrosRequest = listMacrosRequest;
                // The cast to the contract interface is what selects the explicit member above,
                // because an explicitly implemented member cannot be called on this directly.
                listMacrosResponse retVal = ((SystemManagementService_v1_1)(this)).listMacros(inValue);
                return retVal.listMacrosResponse1;
            }
            
            /// <summary>
            /// Starts the wrapped call in the Begin/End asynchronous style on the channel. The
            /// IAsyncResult returned must later be passed to the matching End method to collect the
            /// response.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult SystemManagementService_v1_1.BeginlistMacros(listMacrosRequest1 request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginlistMacros(request, callback, asyncState);
            }
            
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlistMacros(listMacrosRequest listMacrosRequest, System.AsyncCallback callback, object asyncState) {
                listMacrosRequest1 inValue = new listMacrosRequest1();
                inValue.listMacrosRequest = listMacrosRequest;
                // Goes through the interface cast so the explicit BeginlistMacros, and from it
                // base.Channel, starts the call.
                return ((SystemManagementService_v1_1)(this)).BeginlistMacros(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            listMacrosResponse SystemManagementService_v1_1.EndlistMacros(System.IAsyncResult result) {
                return base.Channel.EndlistMacros(result);
            }
            
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public macro[] EndlistMacros(System.IAsyncResult result) {
                listMacrosResponse retVal = ((SystemManagementService_v1_1)(this)).EndlistMacros(result);
                // Only the listMacrosResponse1 member is handed back; the envelope itself is not
                // exposed.
                return retVal.listMacrosResponse1;
            }
            
            /// <summary>
            /// Adapter that takes its arguments as an object array. inValues[0] must be a
            /// listMacrosRequest: the cast throws for another type, and an empty array throws an
            /// index error. Its parameter list matches ClientBase's BeginOperationDelegate.
            /// </summary>
            private System.IAsyncResult OnBeginlistMacros(object[] inValues, System.AsyncCallback callback, object asyncState) {
                listMacrosRequest inValue = ((listMacrosRequest)(inValues[0]));
                return this.BeginlistMacros(inValue, callback, asyncState);
            }
            
            /// <summary>
            /// Adapter that completes the call and packs the macro array as element 0 of a
            /// one-element array. This matches the object-array return shape of ClientBase's
            /// EndOperationDelegate.
            /// </summary>
            private object[] OnEndlistMacros(System.IAsyncResult result) {
                macro[] retVal = this.EndlistMacros(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// state must be an InvokeAsyncCompletedEventArgs, or the cast throws. When no handler
            /// is subscribed, the result is dropped without creating event arguments.
            /// </summary>
            private void OnlistMacrosCompleted(object state) {
                if ((this.listMacrosCompletedHandler != null)) {
                    SystemManagementService_v1_1Client.InvokeAsyncCompletedEventArgs e = ((SystemManagementService_v1_1Client.InvokeAsyncCompletedEventArgs)(state));
                    // Copies Results, Error, Cancelled and UserState into
                    // listMacrosCompletedEventArgs1 and invokes the handlers with this client as
                    // the sender.
                    this.listMacrosCompletedHandler(this, new listMacrosCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
    }
}


#pragma warning restore 1591
