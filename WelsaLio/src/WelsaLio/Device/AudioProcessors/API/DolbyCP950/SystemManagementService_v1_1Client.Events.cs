/*
 * Keeps the subscriber lists for twenty-one events on the service client. Each event is an
 * EventHandler<T> over its own CompletedEventArgs1 type, and its list is stored in a private
 * delegate field named after the event with Handler added. Every add and remove accessor uses the
 * same lock-free loop: read the field, build a new delegate with Delegate.Combine or
 * Delegate.Remove, then publish it with Interlocked.CompareExchange, retrying if another thread
 * changed the field in between. Delegates are immutable, so the field only ever moves from one
 * complete list to another.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {

        /// <summary>
        /// The explicit accessors keep the handler list in getMuteCompletedHandler and never take a
        /// lock. Subscribing and unsubscribing from several threads at once therefore cannot drop a
        /// handler that another thread has just added.
        /// </summary>
        public event System.EventHandler<getMuteCompletedEventArgs1> getMuteCompleted {
            add {
                // This is a snapshot that may already be stale by the next line. That is why the
                // swap below checks it instead of assigning blindly.
                System.EventHandler<getMuteCompletedEventArgs1> eventHandler = this.getMuteCompletedHandler;
                System.EventHandler<getMuteCompletedEventArgs1> eventHandler2;
                // A do-while runs at least once. Each later pass rebuilds from the value that
                // CompareExchange returned, so a concurrent change is folded in rather than
                // overwritten.
                do {
                    eventHandler2 = eventHandler;
                    // Combine returns a new delegate with value appended after the existing
                    // handlers and leaves eventHandler2 untouched. With no subscribers,
                    // Combine(null, value) is simply value; a null value returns eventHandler2
                    // unchanged.
                    System.EventHandler<getMuteCompletedEventArgs1> value2 = ((System.EventHandler<getMuteCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // CompareExchange stores value2 only if the field still references
                    // eventHandler2, and it returns what the field held before. Example: thread A
                    // reads [h1] and builds [h1,h2] while thread B publishes [h1,h3]. A's swap
                    // fails and returns [h1,h3], so A's next pass builds [h1,h3,h2].
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getMuteCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // This mirrors the add accessor but builds a shorter list with Delegate.Remove.
            remove {
                System.EventHandler<getMuteCompletedEventArgs1> eventHandler = this.getMuteCompletedHandler;
                System.EventHandler<getMuteCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Remove drops the last occurrence of value's invocation list. A handler that
                    // was never subscribed leaves the list as it was, and removing the only
                    // handler yields null. Example: [h1] minus h1 gives null, and [h1,h2,h1] minus
                    // h1 gives [h1,h2].
                    System.EventHandler<getMuteCompletedEventArgs1> value2 = ((System.EventHandler<getMuteCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    // This is the same conditional swap as in add, so a removal that races with an
                    // add on another thread still keeps the added handler.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getMuteCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in setMuteCompletedHandler. These accessors touch only that field, so
        /// traffic on the other twenty events never forces a retry here.
        /// </summary>
        public event System.EventHandler<setMuteCompletedEventArgs1> setMuteCompleted {
            add {
                // The field is read once, outside the loop. Later passes reuse the value
                // CompareExchange handed back instead of reading the field again.
                System.EventHandler<setMuteCompletedEventArgs1> eventHandler = this.setMuteCompletedHandler;
                System.EventHandler<setMuteCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Subscribing the same handler twice appends it twice. The combined delegate
                    // then calls it twice, and two removals are needed to clear it.
                    System.EventHandler<setMuteCompletedEventArgs1> value2 = ((System.EventHandler<setMuteCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // The field is passed by ref, so the compare and the store act on the field
                    // itself rather than on a local copy.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setMuteCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing a handler that is not in setMuteCompletedHandler finishes after one
            // pass and leaves the list unchanged.
            remove {
                System.EventHandler<setMuteCompletedEventArgs1> eventHandler = this.setMuteCompletedHandler;
                System.EventHandler<setMuteCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Remove with a null value removes nothing and returns eventHandler2. The swap
                    // then writes back the same instance.
                    System.EventHandler<setMuteCompletedEventArgs1> value2 = ((System.EventHandler<setMuteCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setMuteCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in isAtmosContentCompletedHandler. Each add appends to the end, so the
        /// combined delegate calls handlers in the order they subscribed.
        /// </summary>
        public event System.EventHandler<isAtmosContentCompletedEventArgs1> isAtmosContentCompleted {
            add {
                System.EventHandler<isAtmosContentCompletedEventArgs1> eventHandler = this.isAtmosContentCompletedHandler;
                System.EventHandler<isAtmosContentCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // The cast is needed because Combine is typed to return System.Delegate. Both
                    // inputs have the same delegate type, so the result has that type too.
                    System.EventHandler<isAtmosContentCompletedEventArgs1> value2 = ((System.EventHandler<isAtmosContentCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // If the field still equals the snapshot, this pass publishes the new list and
                    // the loop ends after its first iteration.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.isAtmosContentCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // The removal path for isAtmosContentCompletedHandler; it follows the same snapshot,
            // rebuild and swap order as the add path.
            remove {
                System.EventHandler<isAtmosContentCompletedEventArgs1> eventHandler = this.isAtmosContentCompletedHandler;
                System.EventHandler<isAtmosContentCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Handler equality here means the same method on the same target. A freshly
                    // created delegate for a method already subscribed therefore still matches and
                    // is removed.
                    System.EventHandler<isAtmosContentCompletedEventArgs1> value2 = ((System.EventHandler<isAtmosContentCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.isAtmosContentCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in getAudioStreamInfoCompletedHandler. Because no lock object is used, an
        /// accessor never blocks; under heavy contention it only repeats the loop.
        /// </summary>
        public event System.EventHandler<getAudioStreamInfoCompletedEventArgs1> getAudioStreamInfoCompleted {
            add {
                // eventHandler always holds the latest value seen from the field: first this plain
                // read, and afterwards each result of CompareExchange.
                System.EventHandler<getAudioStreamInfoCompletedEventArgs1> eventHandler = this.getAudioStreamInfoCompletedHandler;
                System.EventHandler<getAudioStreamInfoCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // If value is itself a multicast delegate, Combine appends its whole
                    // invocation list. Example: [a] plus [b,c] gives [a,b,c].
                    System.EventHandler<getAudioStreamInfoCompletedEventArgs1> value2 = ((System.EventHandler<getAudioStreamInfoCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // Only the thread whose snapshot still matches the field wins the swap. Every
                    // other thread sees a different return value and goes round again.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getAudioStreamInfoCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // This removes value from getAudioStreamInfoCompletedHandler with the same retry loop.
            remove {
                System.EventHandler<getAudioStreamInfoCompletedEventArgs1> eventHandler = this.getAudioStreamInfoCompletedHandler;
                System.EventHandler<getAudioStreamInfoCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // A multicast value is removed only as a contiguous run in the same order.
                    // Example: [a,b,c] minus [b,c] gives [a], while [a,b,c] minus [c,b] finds no
                    // match and returns the list unchanged.
                    System.EventHandler<getAudioStreamInfoCompletedEventArgs1> value2 = ((System.EventHandler<getAudioStreamInfoCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getAudioStreamInfoCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in getAtmosConfigInfoCompletedHandler. eventHandler2 is the snapshot the
        /// new list is built from, and eventHandler receives what the swap found, which is how the
        /// two locals tell success from conflict.
        /// </summary>
        public event System.EventHandler<getAtmosConfigInfoCompletedEventArgs1> getAtmosConfigInfoCompleted {
            add {
                System.EventHandler<getAtmosConfigInfoCompletedEventArgs1> eventHandler = this.getAtmosConfigInfoCompletedHandler;
                System.EventHandler<getAtmosConfigInfoCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Adding a null handler leaves the list as it is, but the loop still performs
                    // a swap that writes back the same instance.
                    System.EventHandler<getAtmosConfigInfoCompletedEventArgs1> value2 = ((System.EventHandler<getAtmosConfigInfoCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // Example with two retries: three threads add handlers at once to an empty
                    // field. The first swap succeeds and the second thread retries once. The third
                    // thread may retry twice before its handler lands at the end.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getAtmosConfigInfoCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal for getAtmosConfigInfoCompletedHandler; after the last handler is removed
            // the field holds null.
            remove {
                System.EventHandler<getAtmosConfigInfoCompletedEventArgs1> eventHandler = this.getAtmosConfigInfoCompletedHandler;
                System.EventHandler<getAtmosConfigInfoCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Remove never changes eventHandler2 itself. A caller that copied the old list
                    // before this swap keeps calling the full old set of handlers.
                    System.EventHandler<getAtmosConfigInfoCompletedEventArgs1> value2 = ((System.EventHandler<getAtmosConfigInfoCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getAtmosConfigInfoCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in getAtmosConfigCompletedHandler. The handler signature is fixed by
        /// getAtmosConfigCompletedEventArgs1, so a handler written for another event's argument
        /// type cannot subscribe here.
        /// </summary>
        public event System.EventHandler<getAtmosConfigCompletedEventArgs1> getAtmosConfigCompleted {
            add {
                // Because this read happens before the loop, a subscription that arrives between
                // this line and the swap causes one retry rather than being lost.
                System.EventHandler<getAtmosConfigCompletedEventArgs1> eventHandler = this.getAtmosConfigCompletedHandler;
                System.EventHandler<getAtmosConfigCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // The new list is complete before it is published, so no reader of the field
                    // can ever see it partially built.
                    System.EventHandler<getAtmosConfigCompletedEventArgs1> value2 = ((System.EventHandler<getAtmosConfigCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getAtmosConfigCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing from getAtmosConfigCompletedHandler; a removal on an empty list stays
            // null after one pass.
            remove {
                System.EventHandler<getAtmosConfigCompletedEventArgs1> eventHandler = this.getAtmosConfigCompletedHandler;
                System.EventHandler<getAtmosConfigCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<getAtmosConfigCompletedEventArgs1> value2 = ((System.EventHandler<getAtmosConfigCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    // The swap succeeds only while the field still references eventHandler2.
                    // Otherwise it returns the newer list and the Remove is redone against it.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getAtmosConfigCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in setAtmosConfigCompletedHandler and is updated only by the
        /// compare-and-swap loops in this accessor pair.
        /// </summary>
        public event System.EventHandler<setAtmosConfigCompletedEventArgs1> setAtmosConfigCompleted {
            add {
                System.EventHandler<setAtmosConfigCompletedEventArgs1> eventHandler = this.setAtmosConfigCompletedHandler;
                System.EventHandler<setAtmosConfigCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Combining onto an existing list never mutates it. The earlier delegate stays
                    // valid for any code that still holds it.
                    System.EventHandler<setAtmosConfigCompletedEventArgs1> value2 = ((System.EventHandler<setAtmosConfigCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // After this call, eventHandler equals eventHandler2 exactly when the field
                    // held the snapshot, and that condition ends the loop.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setAtmosConfigCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal for setAtmosConfigCompletedHandler. Where several copies of a handler are
            // present, only the most recently added copy is dropped on each call.
            remove {
                System.EventHandler<setAtmosConfigCompletedEventArgs1> eventHandler = this.setAtmosConfigCompletedHandler;
                System.EventHandler<setAtmosConfigCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Example: [x,y,x,y] minus x gives [x,y,y], and a second removal of x gives
                    // [y,y].
                    System.EventHandler<setAtmosConfigCompletedEventArgs1> value2 = ((System.EventHandler<setAtmosConfigCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setAtmosConfigCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in getTestSignalOutputCompletedHandler. The accessor pair never reads or
        /// writes any state other than that field and the incoming value.
        /// </summary>
        public event System.EventHandler<getTestSignalOutputCompletedEventArgs1> getTestSignalOutputCompleted {
            add {
                System.EventHandler<getTestSignalOutputCompletedEventArgs1> eventHandler = this.getTestSignalOutputCompletedHandler;
                System.EventHandler<getTestSignalOutputCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Order matters: eventHandler2 comes first and value second, which is what
                    // places a new subscriber after the ones already present.
                    System.EventHandler<getTestSignalOutputCompletedEventArgs1> value2 = ((System.EventHandler<getTestSignalOutputCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // If another thread removed a handler between the read and this swap, the swap
                    // fails and the addition is rebuilt on the shorter list.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getTestSignalOutputCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing from getTestSignalOutputCompletedHandler with the same optimistic
            // retry.
            remove {
                System.EventHandler<getTestSignalOutputCompletedEventArgs1> eventHandler = this.getTestSignalOutputCompletedHandler;
                System.EventHandler<getTestSignalOutputCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // If value is absent, the result is eventHandler2 itself. The swap then
                    // succeeds trivially, provided nothing else changed the field.
                    System.EventHandler<getTestSignalOutputCompletedEventArgs1> value2 = ((System.EventHandler<getTestSignalOutputCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getTestSignalOutputCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in setTestSignalOutputCompletedHandler. Between them, the add and remove
        /// accessors are the only writers of that field in this file.
        /// </summary>
        public event System.EventHandler<setTestSignalOutputCompletedEventArgs1> setTestSignalOutputCompleted {
            add {
                // The starting value can be null; Combine accepts a null first argument, so the
                // first subscriber needs no special case.
                System.EventHandler<setTestSignalOutputCompletedEventArgs1> eventHandler = this.setTestSignalOutputCompletedHandler;
                System.EventHandler<setTestSignalOutputCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<setTestSignalOutputCompletedEventArgs1> value2 = ((System.EventHandler<setTestSignalOutputCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // CompareExchange is atomic, so two racing adds can never both overwrite the
                    // same snapshot.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setTestSignalOutputCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal for setTestSignalOutputCompletedHandler.
            remove {
                System.EventHandler<setTestSignalOutputCompletedEventArgs1> eventHandler = this.setTestSignalOutputCompletedHandler;
                System.EventHandler<setTestSignalOutputCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Removing the final handler returns null rather than an empty delegate, so
                    // the field goes back to its unsubscribed state.
                    System.EventHandler<setTestSignalOutputCompletedEventArgs1> value2 = ((System.EventHandler<setTestSignalOutputCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setTestSignalOutputCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in getTestSignalModeCompletedHandler. Subscribers may join or leave while
        /// other code holds an earlier copy of the list; that copy keeps working unchanged.
        /// </summary>
        public event System.EventHandler<getTestSignalModeCompletedEventArgs1> getTestSignalModeCompleted {
            add {
                System.EventHandler<getTestSignalModeCompletedEventArgs1> eventHandler = this.getTestSignalModeCompletedHandler;
                System.EventHandler<getTestSignalModeCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // This builds the candidate list locally. Nothing is visible to other threads
                    // until the swap on the next line succeeds.
                    System.EventHandler<getTestSignalModeCompletedEventArgs1> value2 = ((System.EventHandler<getTestSignalModeCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // When threads contend, the number of passes grows with the number of
                    // interleaving writers, but each pass does only constant work apart from
                    // copying the list.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getTestSignalModeCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing from getTestSignalModeCompletedHandler.
            remove {
                System.EventHandler<getTestSignalModeCompletedEventArgs1> eventHandler = this.getTestSignalModeCompletedHandler;
                System.EventHandler<getTestSignalModeCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Example: [m1,m2] minus m2 gives [m1], so m1 keeps its place and is still
                    // called first.
                    System.EventHandler<getTestSignalModeCompletedEventArgs1> value2 = ((System.EventHandler<getTestSignalModeCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getTestSignalModeCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in setTestSignalModeCompletedHandler. It is stored separately from
        /// getTestSignalModeCompletedHandler, so subscribers to one are never called through the
        /// other.
        /// </summary>
        public event System.EventHandler<setTestSignalModeCompletedEventArgs1> setTestSignalModeCompleted {
            add {
                System.EventHandler<setTestSignalModeCompletedEventArgs1> eventHandler = this.setTestSignalModeCompletedHandler;
                System.EventHandler<setTestSignalModeCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Example: with the field holding [s1], subscribing s2 builds [s1,s2]. If the
                    // field still holds [s1] at the swap, one pass suffices.
                    System.EventHandler<setTestSignalModeCompletedEventArgs1> value2 = ((System.EventHandler<setTestSignalModeCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setTestSignalModeCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal from setTestSignalModeCompletedHandler using the same loop.
            remove {
                System.EventHandler<setTestSignalModeCompletedEventArgs1> eventHandler = this.setTestSignalModeCompletedHandler;
                System.EventHandler<setTestSignalModeCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<setTestSignalModeCompletedEventArgs1> value2 = ((System.EventHandler<setTestSignalModeCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    // A failed swap leaves the field exactly as the other thread wrote it. This
                    // thread's removal is then reapplied on the next pass.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setTestSignalModeCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in isBassManagementEnabledCompletedHandler, under the same lock-free
        /// subscription rules as every other event in this file.
        /// </summary>
        public event System.EventHandler<isBassManagementEnabledCompletedEventArgs1> isBassManagementEnabledCompleted {
            add {
                System.EventHandler<isBassManagementEnabledCompletedEventArgs1> eventHandler = this.isBassManagementEnabledCompletedHandler;
                System.EventHandler<isBassManagementEnabledCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Duplicate subscriptions are kept rather than merged, so [b] plus b gives
                    // [b,b].
                    System.EventHandler<isBassManagementEnabledCompletedEventArgs1> value2 = ((System.EventHandler<isBassManagementEnabledCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // The returned value feeds the loop test: if it is the snapshot, the new list
                    // is in place; if not, it becomes the next snapshot.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.isBassManagementEnabledCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing from isBassManagementEnabledCompletedHandler.
            remove {
                System.EventHandler<isBassManagementEnabledCompletedEventArgs1> eventHandler = this.isBassManagementEnabledCompletedHandler;
                System.EventHandler<isBassManagementEnabledCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // For [b,b], one removal of b leaves [b]; the handler is fully gone only after
                    // a second -=.
                    System.EventHandler<isBassManagementEnabledCompletedEventArgs1> value2 = ((System.EventHandler<isBassManagementEnabledCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.isBassManagementEnabledCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in enableBassManagementCompletedHandler. It is kept separate from
        /// isBassManagementEnabledCompletedHandler even though the names are related.
        /// </summary>
        public event System.EventHandler<enableBassManagementCompletedEventArgs1> enableBassManagementCompleted {
            add {
                System.EventHandler<enableBassManagementCompletedEventArgs1> eventHandler = this.enableBassManagementCompletedHandler;
                System.EventHandler<enableBassManagementCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // An already combined delegate passed as value is appended as a block, keeping
                    // its internal order.
                    System.EventHandler<enableBassManagementCompletedEventArgs1> value2 = ((System.EventHandler<enableBassManagementCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // This swap publishes the combined list for all threads at once; there is no
                    // intermediate state in which only some handlers are present.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.enableBassManagementCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal for enableBassManagementCompletedHandler.
            remove {
                System.EventHandler<enableBassManagementCompletedEventArgs1> eventHandler = this.enableBassManagementCompletedHandler;
                System.EventHandler<enableBassManagementCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Removing a block that was added as a block works only while its handlers are
                    // still adjacent and in the same order in the field.
                    System.EventHandler<enableBassManagementCompletedEventArgs1> value2 = ((System.EventHandler<enableBassManagementCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.enableBassManagementCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in isGlobalEqEnabledCompletedHandler. A handler added here stays until a
        /// matching -= removes it; nothing in these accessors clears the list.
        /// </summary>
        public event System.EventHandler<isGlobalEqEnabledCompletedEventArgs1> isGlobalEqEnabledCompleted {
            add {
                System.EventHandler<isGlobalEqEnabledCompletedEventArgs1> eventHandler = this.isGlobalEqEnabledCompletedHandler;
                System.EventHandler<isGlobalEqEnabledCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // With the field holding null and value h, the result is h itself, not a
                    // wrapper around it.
                    System.EventHandler<isGlobalEqEnabledCompletedEventArgs1> value2 = ((System.EventHandler<isGlobalEqEnabledCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // If the swap fails, eventHandler now holds the current list. The loop
                    // condition then triggers a rebuild from that list.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.isGlobalEqEnabledCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing from isGlobalEqEnabledCompletedHandler.
            remove {
                System.EventHandler<isGlobalEqEnabledCompletedEventArgs1> eventHandler = this.isGlobalEqEnabledCompletedHandler;
                System.EventHandler<isGlobalEqEnabledCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Removing h from a list that is just h returns null, so the field no longer
                    // refers to any handler.
                    System.EventHandler<isGlobalEqEnabledCompletedEventArgs1> value2 = ((System.EventHandler<isGlobalEqEnabledCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.isGlobalEqEnabledCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in enableGlobalEqCompletedHandler. Concurrent += and -= calls on this
        /// event are each applied exactly once, whatever order they finish in.
        /// </summary>
        public event System.EventHandler<enableGlobalEqCompletedEventArgs1> enableGlobalEqCompleted {
            add {
                System.EventHandler<enableGlobalEqCompletedEventArgs1> eventHandler = this.enableGlobalEqCompletedHandler;
                System.EventHandler<enableGlobalEqCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // A new delegate is created on every pass, including retries; losing
                    // candidates are simply discarded.
                    System.EventHandler<enableGlobalEqCompletedEventArgs1> value2 = ((System.EventHandler<enableGlobalEqCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // The comparison inside CompareExchange is by reference, so only the exact
                    // snapshot instance lets the store through.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.enableGlobalEqCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal for enableGlobalEqCompletedHandler.
            remove {
                System.EventHandler<enableGlobalEqCompletedEventArgs1> eventHandler = this.enableGlobalEqCompletedHandler;
                System.EventHandler<enableGlobalEqCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // If value occurs once in the middle of a list, for example [p,q,r] minus q,
                    // the result is [p,r] with the outer order preserved.
                    System.EventHandler<enableGlobalEqCompletedEventArgs1> value2 = ((System.EventHandler<enableGlobalEqCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.enableGlobalEqCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in getDeviceInfoCompletedHandler. Subscribers are held strongly through
        /// the delegate's target, so an instance handler keeps its object alive until it is
        /// removed.
        /// </summary>
        public event System.EventHandler<getDeviceInfoCompletedEventArgs1> getDeviceInfoCompleted {
            add {
                System.EventHandler<getDeviceInfoCompletedEventArgs1> eventHandler = this.getDeviceInfoCompletedHandler;
                System.EventHandler<getDeviceInfoCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // The new list shares handlers with the old one but is a separate delegate, so
                    // the old value stays safe to use and to compare against.
                    System.EventHandler<getDeviceInfoCompletedEventArgs1> value2 = ((System.EventHandler<getDeviceInfoCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // This swap is the only point where the add becomes visible to other threads.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDeviceInfoCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing from getDeviceInfoCompletedHandler.
            remove {
                System.EventHandler<getDeviceInfoCompletedEventArgs1> eventHandler = this.getDeviceInfoCompletedHandler;
                System.EventHandler<getDeviceInfoCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Once removed, a handler is no longer referenced by the field, and the
                    // delegate no longer keeps its object alive.
                    System.EventHandler<getDeviceInfoCompletedEventArgs1> value2 = ((System.EventHandler<getDeviceInfoCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDeviceInfoCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in getDeviceAlarmsCompletedHandler, with the same accessor pattern and
        /// the same guarantees under concurrent use.
        /// </summary>
        public event System.EventHandler<getDeviceAlarmsCompletedEventArgs1> getDeviceAlarmsCompleted {
            add {
                System.EventHandler<getDeviceAlarmsCompletedEventArgs1> eventHandler = this.getDeviceAlarmsCompletedHandler;
                System.EventHandler<getDeviceAlarmsCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Subscribing here does not affect any handler already in the list; they keep
                    // their positions ahead of value.
                    System.EventHandler<getDeviceAlarmsCompletedEventArgs1> value2 = ((System.EventHandler<getDeviceAlarmsCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // A lost race costs one extra Combine and one extra CompareExchange, then the
                    // loop tries again with fresh data.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDeviceAlarmsCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal for getDeviceAlarmsCompletedHandler.
            remove {
                System.EventHandler<getDeviceAlarmsCompletedEventArgs1> eventHandler = this.getDeviceAlarmsCompletedHandler;
                System.EventHandler<getDeviceAlarmsCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // The search runs from the end, so among equal handlers the one added last is
                    // removed first.
                    System.EventHandler<getDeviceAlarmsCompletedEventArgs1> value2 = ((System.EventHandler<getDeviceAlarmsCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getDeviceAlarmsCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in getTimeZoneCompletedHandler. It has its own field, so its subscribers
        /// are independent of setTimeZoneCompleted's.
        /// </summary>
        public event System.EventHandler<getTimeZoneCompletedEventArgs1> getTimeZoneCompleted {
            add {
                System.EventHandler<getTimeZoneCompletedEventArgs1> eventHandler = this.getTimeZoneCompletedHandler;
                System.EventHandler<getTimeZoneCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Example: the field holds [t1,t2] and value is t3. The result is [t1,t2,t3],
                    // and t1 and t2 are not copied into new delegates.
                    System.EventHandler<getTimeZoneCompletedEventArgs1> value2 = ((System.EventHandler<getTimeZoneCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // A successful swap leaves eventHandler equal to eventHandler2, which ends the
                    // loop with the new list published.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getTimeZoneCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing from getTimeZoneCompletedHandler.
            remove {
                System.EventHandler<getTimeZoneCompletedEventArgs1> eventHandler = this.getTimeZoneCompletedHandler;
                System.EventHandler<getTimeZoneCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // If another thread removes the same handler first, this pass fails the swap.
                    // The retry then finds the handler gone and leaves the list as the other
                    // thread left it.
                    System.EventHandler<getTimeZoneCompletedEventArgs1> value2 = ((System.EventHandler<getTimeZoneCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.getTimeZoneCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in setTimeZoneCompletedHandler. Like every event here, it relies only on
        /// CompareExchange for consistency between threads.
        /// </summary>
        public event System.EventHandler<setTimeZoneCompletedEventArgs1> setTimeZoneCompleted {
            add {
                System.EventHandler<setTimeZoneCompletedEventArgs1> eventHandler = this.setTimeZoneCompletedHandler;
                System.EventHandler<setTimeZoneCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Because value goes last, a handler subscribed later in time is also called
                    // later in the list.
                    System.EventHandler<setTimeZoneCompletedEventArgs1> value2 = ((System.EventHandler<setTimeZoneCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // The three arguments are the field by reference, the candidate list and the
                    // snapshot it was built from; the store happens only if the field still equals
                    // that snapshot.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setTimeZoneCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal for setTimeZoneCompletedHandler.
            remove {
                System.EventHandler<setTimeZoneCompletedEventArgs1> eventHandler = this.setTimeZoneCompletedHandler;
                System.EventHandler<setTimeZoneCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Example: [z1,z2] minus z1 gives the single delegate z2, leaving one handler
                    // in the field.
                    System.EventHandler<setTimeZoneCompletedEventArgs1> value2 = ((System.EventHandler<setTimeZoneCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.setTimeZoneCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in isAutoEqModeEnabledCompletedHandler. Repeated subscribe and
        /// unsubscribe cycles always return the field to the state it had before, provided each +=
        /// is matched by one -=.
        /// </summary>
        public event System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1> isAutoEqModeEnabledCompleted {
            add {
                System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1> eventHandler = this.isAutoEqModeEnabledCompletedHandler;
                System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Combine produces the list that the swap will try to publish, built only from
                    // the snapshot and value.
                    System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1> value2 = ((System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // Between the snapshot read and this call, any number of other updates may
                    // occur. The reference check catches any that actually replaced the field.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.isAutoEqModeEnabledCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Unsubscribing from isAutoEqModeEnabledCompletedHandler.
            remove {
                System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1> eventHandler = this.isAutoEqModeEnabledCompletedHandler;
                System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // A handler that appears only in an older copy of the list, and not in the
                    // current field, is not found. The field then remains as it is.
                    System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1> value2 = ((System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.isAutoEqModeEnabledCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
        
        /// <summary>
        /// The list lives in enableAutoEqModeCompletedHandler, separate from
        /// isAutoEqModeEnabledCompletedHandler.
        /// </summary>
        public event System.EventHandler<enableAutoEqModeCompletedEventArgs1> enableAutoEqModeCompleted {
            add {
                System.EventHandler<enableAutoEqModeCompletedEventArgs1> eventHandler = this.enableAutoEqModeCompletedHandler;
                System.EventHandler<enableAutoEqModeCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // For the first subscriber, eventHandler2 is null and value2 is value itself.
                    System.EventHandler<enableAutoEqModeCompletedEventArgs1> value2 = ((System.EventHandler<enableAutoEqModeCompletedEventArgs1>)(System.Delegate.Combine(eventHandler2, value)));
                    // Concurrent adds to this event and to isAutoEqModeEnabledCompleted never
                    // collide, because each loop swaps a different field.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.enableAutoEqModeCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
            // Removal for enableAutoEqModeCompletedHandler, the last event in this file. It uses
            // the same snapshot, Remove and swap sequence.
            remove {
                System.EventHandler<enableAutoEqModeCompletedEventArgs1> eventHandler = this.enableAutoEqModeCompletedHandler;
                System.EventHandler<enableAutoEqModeCompletedEventArgs1> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    // Example: [e1] minus e1 gives null. Once published, the field is back in the
                    // state it is in before anyone subscribes.
                    System.EventHandler<enableAutoEqModeCompletedEventArgs1> value2 = ((System.EventHandler<enableAutoEqModeCompletedEventArgs1>)(System.Delegate.Remove(eventHandler2, value)));
                    // Any change made by another thread between this pass's read and its swap
                    // causes one more pass, so no concurrent removal or addition on this event is
                    // lost.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.enableAutoEqModeCompletedHandler, value2, eventHandler2);
                }
                    while ((eventHandler != eventHandler2));
            }
        }
    }
}
