/*
 * Holds the completion events of the QlmService SOAP client class. Each event keeps its handlers
 * in its own private delegate field, and no accessor touches another event's field. Every add and
 * remove accessor runs the same lock-free update. It reads the field, builds a new delegate with
 * the handler added or taken out, and installs it with Interlocked.CompareExchange only if the
 * field still holds the value it read. If not, it retries. Handlers can be attached and detached
 * from several threads in any order, and no thread's change is lost.
 */
namespace DorveTo.QlmAspService {
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Stores its subscribers in activatePortalCALsHandler. This first event is the reference
        /// copy of the accessor pattern, so its steps carry the detailed comments. Every event
        /// after it repeats those steps with only the delegate type and backing field changed, and
        /// any edit to the pattern should be made in all of them alike.
        /// </summary>
        public event ActivatePortalCALsCompletedEventHandler ActivatePortalCALsCompleted {
            // Adds a handler without taking a lock. Two threads subscribing at once both end up in
            // the list, because a thread whose swap loses the race rebuilds its delegate from the
            // winner's result.
            add {
                // Takes the starting snapshot of the field. Later passes of the loop do not read
                // the field again; they reuse the value that CompareExchange returned, which is
                // the field's value at the moment of the failed swap.
                ActivatePortalCALsCompletedEventHandler ActivatePortalCALsCompleted2 = this.activatePortalCALsHandler;
                ActivatePortalCALsCompletedEventHandler ActivatePortalCALsCompleted3;
                // Each pass treats the snapshot as the expected current value. The loop ends as
                // soon as CompareExchange reports that the field still held exactly that instance,
                // meaning the swap went through.
                do {
                    ActivatePortalCALsCompleted3 = ActivatePortalCALsCompleted2;
                    // Delegate.Combine never changes its inputs; it returns a new multicast
                    // delegate with value's invocation list appended after the snapshot's. If the
                    // snapshot is null, the result is value itself. The cast back to the event's
                    // delegate type is needed because Combine returns the base Delegate type.
                    ActivatePortalCALsCompletedEventHandler ActivatePortalCALsCompleted4 = (ActivatePortalCALsCompletedEventHandler)(global::System.Delegate.Combine(ActivatePortalCALsCompleted3, value));
                    // Writes the combined delegate only if the field still references the
                    // snapshot, and returns whatever the field held before the call. Example:
                    // field is null and h1 subscribes. The snapshot is null, Combine gives h1, the
                    // swap succeeds and returns null, null matches the snapshot, and the loop
                    // exits with the field holding h1.
                    ActivatePortalCALsCompleted2 = global::System.Threading.Interlocked.CompareExchange<ActivatePortalCALsCompletedEventHandler>(ref this.activatePortalCALsHandler, ActivatePortalCALsCompleted4, ActivatePortalCALsCompleted3);
                }
                while ((object)ActivatePortalCALsCompleted2 != (object)ActivatePortalCALsCompleted3);
            }
            // Detaches a handler with the same snapshot, build and compare-and-swap loop as add,
            // using Delegate.Remove instead of Delegate.Combine. A concurrent add or remove on the
            // same event makes this loop retry against the newer list instead of overwriting it.
            remove {
                ActivatePortalCALsCompletedEventHandler ActivatePortalCALsCompleted2 = this.activatePortalCALsHandler;
                ActivatePortalCALsCompletedEventHandler ActivatePortalCALsCompleted3;
                do {
                    ActivatePortalCALsCompleted3 = ActivatePortalCALsCompleted2;
                    // Delegate.Remove returns a new delegate without the last occurrence of
                    // value's invocation list. It returns the snapshot unchanged when value is not
                    // in it, and it returns null when nothing is left. The source delegate is not
                    // modified, so a thread that already copied the old field value still sees the
                    // full old list.
                    ActivatePortalCALsCompletedEventHandler ActivatePortalCALsCompleted4 = (ActivatePortalCALsCompletedEventHandler)(global::System.Delegate.Remove(ActivatePortalCALsCompleted3, value));
                    ActivatePortalCALsCompleted2 = global::System.Threading.Interlocked.CompareExchange<ActivatePortalCALsCompletedEventHandler>(ref this.activatePortalCALsHandler, ActivatePortalCALsCompleted4, ActivatePortalCALsCompleted3);
                }
                while ((object)ActivatePortalCALsCompleted2 != (object)ActivatePortalCALsCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in releasePortalCALHandler. The add and remove accessors follow the
        /// same retry loop as ActivatePortalCALsCompleted, with only the delegate type and the
        /// field differing.
        /// </summary>
        public event ReleasePortalCALCompletedEventHandler ReleasePortalCALCompleted {
            add {
                ReleasePortalCALCompletedEventHandler ReleasePortalCALCompleted2 = this.releasePortalCALHandler;
                ReleasePortalCALCompletedEventHandler ReleasePortalCALCompleted3;
                do {
                    ReleasePortalCALCompleted3 = ReleasePortalCALCompleted2;
                    // Race example: thread A reads null as its snapshot. Thread B then installs
                    // h2. A builds Combine(null, h1) = h1, but its CompareExchange finds h2
                    // instead of null, so it returns h2 and writes nothing. A loops with h2 as its
                    // snapshot, builds [h2, h1], and succeeds. Both handlers remain.
                    ReleasePortalCALCompletedEventHandler ReleasePortalCALCompleted4 = (ReleasePortalCALCompletedEventHandler)(global::System.Delegate.Combine(ReleasePortalCALCompleted3, value));
                    ReleasePortalCALCompleted2 = global::System.Threading.Interlocked.CompareExchange<ReleasePortalCALCompletedEventHandler>(ref this.releasePortalCALHandler, ReleasePortalCALCompleted4, ReleasePortalCALCompleted3);
                }
                while ((object)ReleasePortalCALCompleted2 != (object)ReleasePortalCALCompleted3);
            }
            remove {
                ReleasePortalCALCompletedEventHandler ReleasePortalCALCompleted2 = this.releasePortalCALHandler;
                ReleasePortalCALCompletedEventHandler ReleasePortalCALCompleted3;
                do {
                    ReleasePortalCALCompleted3 = ReleasePortalCALCompleted2;
                    // Removal takes the last matching entry. If the field holds [h1, h2, h1] and
                    // h1 is removed, the result is [h1, h2]. A second removal of h1 leaves [h2].
                    ReleasePortalCALCompletedEventHandler ReleasePortalCALCompleted4 = (ReleasePortalCALCompletedEventHandler)(global::System.Delegate.Remove(ReleasePortalCALCompleted3, value));
                    ReleasePortalCALCompleted2 = global::System.Threading.Interlocked.CompareExchange<ReleasePortalCALCompletedEventHandler>(ref this.releasePortalCALHandler, ReleasePortalCALCompleted4, ReleasePortalCALCompleted3);
                }
                while ((object)ReleasePortalCALCompleted2 != (object)ReleasePortalCALCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in updateLoggingLevelHandler. The accessor bodies match the other
        /// events' bodies line for line.
        /// </summary>
        public event UpdateLoggingLevelCompletedEventHandler UpdateLoggingLevelCompleted {
            add {
                UpdateLoggingLevelCompletedEventHandler UpdateLoggingLevelCompleted2 = this.updateLoggingLevelHandler;
                UpdateLoggingLevelCompletedEventHandler UpdateLoggingLevelCompleted3;
                do {
                    UpdateLoggingLevelCompleted3 = UpdateLoggingLevelCompleted2;
                    // Subscribing null is harmless here. Combine(snapshot, null) returns the
                    // snapshot itself, the swap writes back the same instance, and the loop ends
                    // after one pass with the list unchanged.
                    UpdateLoggingLevelCompletedEventHandler UpdateLoggingLevelCompleted4 = (UpdateLoggingLevelCompletedEventHandler)(global::System.Delegate.Combine(UpdateLoggingLevelCompleted3, value));
                    UpdateLoggingLevelCompleted2 = global::System.Threading.Interlocked.CompareExchange<UpdateLoggingLevelCompletedEventHandler>(ref this.updateLoggingLevelHandler, UpdateLoggingLevelCompleted4, UpdateLoggingLevelCompleted3);
                }
                while ((object)UpdateLoggingLevelCompleted2 != (object)UpdateLoggingLevelCompleted3);
            }
            remove {
                UpdateLoggingLevelCompletedEventHandler UpdateLoggingLevelCompleted2 = this.updateLoggingLevelHandler;
                UpdateLoggingLevelCompletedEventHandler UpdateLoggingLevelCompleted3;
                do {
                    UpdateLoggingLevelCompleted3 = UpdateLoggingLevelCompleted2;
                    // Unsubscribing a handler that was never added changes nothing. Remove returns
                    // the snapshot instance, CompareExchange writes that same reference back, the
                    // comparison below sees identical objects, and the loop stops.
                    UpdateLoggingLevelCompletedEventHandler UpdateLoggingLevelCompleted4 = (UpdateLoggingLevelCompletedEventHandler)(global::System.Delegate.Remove(UpdateLoggingLevelCompleted3, value));
                    UpdateLoggingLevelCompleted2 = global::System.Threading.Interlocked.CompareExchange<UpdateLoggingLevelCompletedEventHandler>(ref this.updateLoggingLevelHandler, UpdateLoggingLevelCompleted4, UpdateLoggingLevelCompleted3);
                }
                while ((object)UpdateLoggingLevelCompleted2 != (object)UpdateLoggingLevelCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in deleteEventsHandler, which is separate from the other Delete
        /// events' fields.
        /// </summary>
        public event DeleteEventsCompletedEventHandler DeleteEventsCompleted {
            add {
                DeleteEventsCompletedEventHandler DeleteEventsCompleted2 = this.deleteEventsHandler;
                DeleteEventsCompletedEventHandler DeleteEventsCompleted3;
                do {
                    DeleteEventsCompleted3 = DeleteEventsCompleted2;
                    // Duplicates are kept. Adding the same handler twice gives [h, h], so it runs
                    // twice per invocation, and one removal takes away only one copy.
                    DeleteEventsCompletedEventHandler DeleteEventsCompleted4 = (DeleteEventsCompletedEventHandler)(global::System.Delegate.Combine(DeleteEventsCompleted3, value));
                    DeleteEventsCompleted2 = global::System.Threading.Interlocked.CompareExchange<DeleteEventsCompletedEventHandler>(ref this.deleteEventsHandler, DeleteEventsCompleted4, DeleteEventsCompleted3);
                }
                while ((object)DeleteEventsCompleted2 != (object)DeleteEventsCompleted3);
            }
            remove {
                DeleteEventsCompletedEventHandler DeleteEventsCompleted2 = this.deleteEventsHandler;
                DeleteEventsCompletedEventHandler DeleteEventsCompleted3;
                do {
                    DeleteEventsCompleted3 = DeleteEventsCompleted2;
                    // Removing the only remaining handler makes Remove return null, so the field
                    // goes back to null as it was before any subscription. Code reading the field
                    // then finds no subscribers.
                    DeleteEventsCompletedEventHandler DeleteEventsCompleted4 = (DeleteEventsCompletedEventHandler)(global::System.Delegate.Remove(DeleteEventsCompleted3, value));
                    DeleteEventsCompleted2 = global::System.Threading.Interlocked.CompareExchange<DeleteEventsCompletedEventHandler>(ref this.deleteEventsHandler, DeleteEventsCompleted4, DeleteEventsCompleted3);
                }
                while ((object)DeleteEventsCompleted2 != (object)DeleteEventsCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in deleteAuditTrailHandler.
        /// </summary>
        public event DeleteAuditTrailCompletedEventHandler DeleteAuditTrailCompleted {
            add {
                DeleteAuditTrailCompletedEventHandler DeleteAuditTrailCompleted2 = this.deleteAuditTrailHandler;
                DeleteAuditTrailCompletedEventHandler DeleteAuditTrailCompleted3;
                do {
                    DeleteAuditTrailCompleted3 = DeleteAuditTrailCompleted2;
                    // The combined delegate is a fresh object built on each pass. A pass whose
                    // swap fails simply drops it, and nothing from a failed attempt leaks into the
                    // field.
                    DeleteAuditTrailCompletedEventHandler DeleteAuditTrailCompleted4 = (DeleteAuditTrailCompletedEventHandler)(global::System.Delegate.Combine(DeleteAuditTrailCompleted3, value));
                    // The loop condition casts both delegates to object on purpose. That compares
                    // references, which is what CompareExchange itself compares, and not the
                    // delegates' overloaded equality, which compares invocation lists. Two
                    // distinct but equal lists must count as a mismatch.
                    DeleteAuditTrailCompleted2 = global::System.Threading.Interlocked.CompareExchange<DeleteAuditTrailCompletedEventHandler>(ref this.deleteAuditTrailHandler, DeleteAuditTrailCompleted4, DeleteAuditTrailCompleted3);
                }
                while ((object)DeleteAuditTrailCompleted2 != (object)DeleteAuditTrailCompleted3);
            }
            remove {
                DeleteAuditTrailCompletedEventHandler DeleteAuditTrailCompleted2 = this.deleteAuditTrailHandler;
                DeleteAuditTrailCompletedEventHandler DeleteAuditTrailCompleted3;
                do {
                    DeleteAuditTrailCompleted3 = DeleteAuditTrailCompleted2;
                    // A pass that builds its reduced list from a stale snapshot never writes it.
                    // The mismatch sends the loop around again with the list another thread just
                    // installed.
                    DeleteAuditTrailCompletedEventHandler DeleteAuditTrailCompleted4 = (DeleteAuditTrailCompletedEventHandler)(global::System.Delegate.Remove(DeleteAuditTrailCompleted3, value));
                    DeleteAuditTrailCompleted2 = global::System.Threading.Interlocked.CompareExchange<DeleteAuditTrailCompletedEventHandler>(ref this.deleteAuditTrailHandler, DeleteAuditTrailCompleted4, DeleteAuditTrailCompleted3);
                }
                while ((object)DeleteAuditTrailCompleted2 != (object)DeleteAuditTrailCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in deleteActivationAttemptsHandler. This is a different field from
        /// the singular DeleteActivationAttemptCompleted's deleteActivationAttemptHandler. The two
        /// names differ by one letter, so check the field name when editing either event.
        /// </summary>
        public event DeleteActivationAttemptsCompletedEventHandler DeleteActivationAttemptsCompleted {
            add {
                DeleteActivationAttemptsCompletedEventHandler DeleteActivationAttemptsCompleted2 = this.deleteActivationAttemptsHandler;
                DeleteActivationAttemptsCompletedEventHandler DeleteActivationAttemptsCompleted3;
                do {
                    DeleteActivationAttemptsCompleted3 = DeleteActivationAttemptsCompleted2;
                    // Combine keeps subscription order, so handlers run in the order they were
                    // attached unless a removal takes one out of the middle.
                    DeleteActivationAttemptsCompletedEventHandler DeleteActivationAttemptsCompleted4 = (DeleteActivationAttemptsCompletedEventHandler)(global::System.Delegate.Combine(DeleteActivationAttemptsCompleted3, value));
                    DeleteActivationAttemptsCompleted2 = global::System.Threading.Interlocked.CompareExchange<DeleteActivationAttemptsCompletedEventHandler>(ref this.deleteActivationAttemptsHandler, DeleteActivationAttemptsCompleted4, DeleteActivationAttemptsCompleted3);
                }
                while ((object)DeleteActivationAttemptsCompleted2 != (object)DeleteActivationAttemptsCompleted3);
            }
            remove {
                DeleteActivationAttemptsCompletedEventHandler DeleteActivationAttemptsCompleted2 = this.deleteActivationAttemptsHandler;
                DeleteActivationAttemptsCompletedEventHandler DeleteActivationAttemptsCompleted3;
                do {
                    DeleteActivationAttemptsCompleted3 = DeleteActivationAttemptsCompleted2;
                    // A removal that runs at the same time as an add on this event retries until
                    // its change is applied on top of the other thread's result.
                    DeleteActivationAttemptsCompletedEventHandler DeleteActivationAttemptsCompleted4 = (DeleteActivationAttemptsCompletedEventHandler)(global::System.Delegate.Remove(DeleteActivationAttemptsCompleted3, value));
                    DeleteActivationAttemptsCompleted2 = global::System.Threading.Interlocked.CompareExchange<DeleteActivationAttemptsCompletedEventHandler>(ref this.deleteActivationAttemptsHandler, DeleteActivationAttemptsCompleted4, DeleteActivationAttemptsCompleted3);
                }
                while ((object)DeleteActivationAttemptsCompleted2 != (object)DeleteActivationAttemptsCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in deleteActivationAttemptHandler, which the plural
        /// DeleteActivationAttempts event does not share.
        /// </summary>
        public event DeleteActivationAttemptCompletedEventHandler DeleteActivationAttemptCompleted {
            add {
                DeleteActivationAttemptCompletedEventHandler DeleteActivationAttemptCompleted2 = this.deleteActivationAttemptHandler;
                DeleteActivationAttemptCompletedEventHandler DeleteActivationAttemptCompleted3;
                do {
                    DeleteActivationAttemptCompleted3 = DeleteActivationAttemptCompleted2;
                    DeleteActivationAttemptCompletedEventHandler DeleteActivationAttemptCompleted4 = (DeleteActivationAttemptCompletedEventHandler)(global::System.Delegate.Combine(DeleteActivationAttemptCompleted3, value));
                    // The retry loop has no bound. It repeats only while other threads keep
                    // changing this same field between this thread's snapshot and its swap.
                    DeleteActivationAttemptCompleted2 = global::System.Threading.Interlocked.CompareExchange<DeleteActivationAttemptCompletedEventHandler>(ref this.deleteActivationAttemptHandler, DeleteActivationAttemptCompleted4, DeleteActivationAttemptCompleted3);
                }
                while ((object)DeleteActivationAttemptCompleted2 != (object)DeleteActivationAttemptCompleted3);
            }
            remove {
                DeleteActivationAttemptCompletedEventHandler DeleteActivationAttemptCompleted2 = this.deleteActivationAttemptHandler;
                DeleteActivationAttemptCompletedEventHandler DeleteActivationAttemptCompleted3;
                do {
                    DeleteActivationAttemptCompleted3 = DeleteActivationAttemptCompleted2;
                    // When value is itself a multicast delegate, Remove takes out its whole
                    // invocation list only where that list appears as one contiguous run in the
                    // snapshot. Otherwise the snapshot comes back unchanged.
                    DeleteActivationAttemptCompletedEventHandler DeleteActivationAttemptCompleted4 = (DeleteActivationAttemptCompletedEventHandler)(global::System.Delegate.Remove(DeleteActivationAttemptCompleted3, value));
                    DeleteActivationAttemptCompleted2 = global::System.Threading.Interlocked.CompareExchange<DeleteActivationAttemptCompletedEventHandler>(ref this.deleteActivationAttemptHandler, DeleteActivationAttemptCompleted4, DeleteActivationAttemptCompleted3);
                }
                while ((object)DeleteActivationAttemptCompleted2 != (object)DeleteActivationAttemptCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in logInHandler.
        /// </summary>
        public event LogInCompletedEventHandler LogInCompleted {
            add {
                LogInCompletedEventHandler LogInCompleted2 = this.logInHandler;
                LogInCompletedEventHandler LogInCompleted3;
                do {
                    LogInCompleted3 = LogInCompleted2;
                    // The new list is built outside any lock. That is possible because delegates
                    // are immutable, so building the list cannot disturb readers of the field.
                    LogInCompletedEventHandler LogInCompleted4 = (LogInCompletedEventHandler)(global::System.Delegate.Combine(LogInCompleted3, value));
                    LogInCompleted2 = global::System.Threading.Interlocked.CompareExchange<LogInCompletedEventHandler>(ref this.logInHandler, LogInCompleted4, LogInCompleted3);
                }
                while ((object)LogInCompleted2 != (object)LogInCompleted3);
            }
            remove {
                LogInCompletedEventHandler LogInCompleted2 = this.logInHandler;
                LogInCompletedEventHandler LogInCompleted3;
                do {
                    LogInCompleted3 = LogInCompleted2;
                    // Remove matches a handler by its target object and method. A new delegate
                    // instance pointing at the same method on the same object is enough to detach
                    // one that was added earlier.
                    LogInCompletedEventHandler LogInCompleted4 = (LogInCompletedEventHandler)(global::System.Delegate.Remove(LogInCompleted3, value));
                    LogInCompleted2 = global::System.Threading.Interlocked.CompareExchange<LogInCompletedEventHandler>(ref this.logInHandler, LogInCompleted4, LogInCompleted3);
                }
                while ((object)LogInCompleted2 != (object)LogInCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in mobileAppLoginHandler, separate from logInHandler. Handlers on
        /// LogInCompleted are not notified through this event.
        /// </summary>
        public event MobileAppLoginCompletedEventHandler MobileAppLoginCompleted {
            add {
                MobileAppLoginCompletedEventHandler MobileAppLoginCompleted2 = this.mobileAppLoginHandler;
                MobileAppLoginCompletedEventHandler MobileAppLoginCompleted3;
                do {
                    MobileAppLoginCompleted3 = MobileAppLoginCompleted2;
                    // Once the swap succeeds, the field always holds a complete list: the old one
                    // or the new one, never a partly built one.
                    MobileAppLoginCompletedEventHandler MobileAppLoginCompleted4 = (MobileAppLoginCompletedEventHandler)(global::System.Delegate.Combine(MobileAppLoginCompleted3, value));
                    MobileAppLoginCompleted2 = global::System.Threading.Interlocked.CompareExchange<MobileAppLoginCompletedEventHandler>(ref this.mobileAppLoginHandler, MobileAppLoginCompleted4, MobileAppLoginCompleted3);
                }
                while ((object)MobileAppLoginCompleted2 != (object)MobileAppLoginCompleted3);
            }
            remove {
                MobileAppLoginCompletedEventHandler MobileAppLoginCompleted2 = this.mobileAppLoginHandler;
                MobileAppLoginCompletedEventHandler MobileAppLoginCompleted3;
                do {
                    MobileAppLoginCompleted3 = MobileAppLoginCompleted2;
                    // If this removal loses a race to a concurrent add, the next pass starts from
                    // the list that already includes the new handler, so the retry does not drop
                    // that handler.
                    MobileAppLoginCompletedEventHandler MobileAppLoginCompleted4 = (MobileAppLoginCompletedEventHandler)(global::System.Delegate.Remove(MobileAppLoginCompleted3, value));
                    MobileAppLoginCompleted2 = global::System.Threading.Interlocked.CompareExchange<MobileAppLoginCompletedEventHandler>(ref this.mobileAppLoginHandler, MobileAppLoginCompleted4, MobileAppLoginCompleted3);
                }
                while ((object)MobileAppLoginCompleted2 != (object)MobileAppLoginCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in mobileAppVerifySessionHandler.
        /// </summary>
        public event MobileAppVerifySessionCompletedEventHandler MobileAppVerifySessionCompleted {
            add {
                MobileAppVerifySessionCompletedEventHandler MobileAppVerifySessionCompleted2 = this.mobileAppVerifySessionHandler;
                MobileAppVerifySessionCompletedEventHandler MobileAppVerifySessionCompleted3;
                do {
                    MobileAppVerifySessionCompleted3 = MobileAppVerifySessionCompleted2;
                    // Example of adding to an existing list: the field holds [h1] and h2
                    // subscribes. Combine([h1], h2) = [h1, h2], the swap succeeds against the
                    // unchanged snapshot [h1], and the loop exits.
                    MobileAppVerifySessionCompletedEventHandler MobileAppVerifySessionCompleted4 = (MobileAppVerifySessionCompletedEventHandler)(global::System.Delegate.Combine(MobileAppVerifySessionCompleted3, value));
                    MobileAppVerifySessionCompleted2 = global::System.Threading.Interlocked.CompareExchange<MobileAppVerifySessionCompletedEventHandler>(ref this.mobileAppVerifySessionHandler, MobileAppVerifySessionCompleted4, MobileAppVerifySessionCompleted3);
                }
                while ((object)MobileAppVerifySessionCompleted2 != (object)MobileAppVerifySessionCompleted3);
            }
            remove {
                MobileAppVerifySessionCompletedEventHandler MobileAppVerifySessionCompleted2 = this.mobileAppVerifySessionHandler;
                MobileAppVerifySessionCompletedEventHandler MobileAppVerifySessionCompleted3;
                do {
                    MobileAppVerifySessionCompleted3 = MobileAppVerifySessionCompleted2;
                    // Example: the field holds [h1, h2] and h1 is removed. Remove gives [h2], the
                    // swap succeeds, and h2 becomes the field's only handler.
                    MobileAppVerifySessionCompletedEventHandler MobileAppVerifySessionCompleted4 = (MobileAppVerifySessionCompletedEventHandler)(global::System.Delegate.Remove(MobileAppVerifySessionCompleted3, value));
                    MobileAppVerifySessionCompleted2 = global::System.Threading.Interlocked.CompareExchange<MobileAppVerifySessionCompletedEventHandler>(ref this.mobileAppVerifySessionHandler, MobileAppVerifySessionCompleted4, MobileAppVerifySessionCompleted3);
                }
                while ((object)MobileAppVerifySessionCompleted2 != (object)MobileAppVerifySessionCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in mobileAppVerifySessionExHandler. It is distinct from the field
        /// behind MobileAppVerifySessionCompleted, so each of the two events needs its own
        /// subscription.
        /// </summary>
        public event MobileAppVerifySessionExCompletedEventHandler MobileAppVerifySessionExCompleted {
            add {
                MobileAppVerifySessionExCompletedEventHandler MobileAppVerifySessionExCompleted2 = this.mobileAppVerifySessionExHandler;
                MobileAppVerifySessionExCompletedEventHandler MobileAppVerifySessionExCompleted3;
                do {
                    MobileAppVerifySessionExCompleted3 = MobileAppVerifySessionExCompleted2;
                    // The delegate type must match the field's type exactly. Combine of two
                    // different delegate types throws, and here both operands are
                    // MobileAppVerifySessionExCompletedEventHandler.
                    MobileAppVerifySessionExCompletedEventHandler MobileAppVerifySessionExCompleted4 = (MobileAppVerifySessionExCompletedEventHandler)(global::System.Delegate.Combine(MobileAppVerifySessionExCompleted3, value));
                    MobileAppVerifySessionExCompleted2 = global::System.Threading.Interlocked.CompareExchange<MobileAppVerifySessionExCompletedEventHandler>(ref this.mobileAppVerifySessionExHandler, MobileAppVerifySessionExCompleted4, MobileAppVerifySessionExCompleted3);
                }
                while ((object)MobileAppVerifySessionExCompleted2 != (object)MobileAppVerifySessionExCompleted3);
            }
            remove {
                MobileAppVerifySessionExCompletedEventHandler MobileAppVerifySessionExCompleted2 = this.mobileAppVerifySessionExHandler;
                MobileAppVerifySessionExCompletedEventHandler MobileAppVerifySessionExCompleted3;
                do {
                    MobileAppVerifySessionExCompleted3 = MobileAppVerifySessionExCompleted2;
                    // Unsubscribing while the field is already null yields null from Remove. The
                    // swap of null for null succeeds, and nothing changes.
                    MobileAppVerifySessionExCompletedEventHandler MobileAppVerifySessionExCompleted4 = (MobileAppVerifySessionExCompletedEventHandler)(global::System.Delegate.Remove(MobileAppVerifySessionExCompleted3, value));
                    MobileAppVerifySessionExCompleted2 = global::System.Threading.Interlocked.CompareExchange<MobileAppVerifySessionExCompletedEventHandler>(ref this.mobileAppVerifySessionExHandler, MobileAppVerifySessionExCompleted4, MobileAppVerifySessionExCompleted3);
                }
                while ((object)MobileAppVerifySessionExCompleted2 != (object)MobileAppVerifySessionExCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in getActivationKeyHandler.
        /// </summary>
        public event GetActivationKeyCompletedEventHandler GetActivationKeyCompleted {
            add {
                GetActivationKeyCompletedEventHandler GetActivationKeyCompleted2 = this.getActivationKeyHandler;
                GetActivationKeyCompletedEventHandler GetActivationKeyCompleted3;
                do {
                    GetActivationKeyCompleted3 = GetActivationKeyCompleted2;
                    // This append takes effect only if the swap on the next line succeeds.
                    GetActivationKeyCompletedEventHandler GetActivationKeyCompleted4 = (GetActivationKeyCompletedEventHandler)(global::System.Delegate.Combine(GetActivationKeyCompleted3, value));
                    GetActivationKeyCompleted2 = global::System.Threading.Interlocked.CompareExchange<GetActivationKeyCompletedEventHandler>(ref this.getActivationKeyHandler, GetActivationKeyCompleted4, GetActivationKeyCompleted3);
                }
                while ((object)GetActivationKeyCompleted2 != (object)GetActivationKeyCompleted3);
            }
            remove {
                GetActivationKeyCompletedEventHandler GetActivationKeyCompleted2 = this.getActivationKeyHandler;
                GetActivationKeyCompletedEventHandler GetActivationKeyCompleted3;
                do {
                    GetActivationKeyCompleted3 = GetActivationKeyCompleted2;
                    // A successful swap does not affect a copy of the old list that another thread
                    // already holds, so a handler removed here may still run once from that copy.
                    GetActivationKeyCompletedEventHandler GetActivationKeyCompleted4 = (GetActivationKeyCompletedEventHandler)(global::System.Delegate.Remove(GetActivationKeyCompleted3, value));
                    GetActivationKeyCompleted2 = global::System.Threading.Interlocked.CompareExchange<GetActivationKeyCompletedEventHandler>(ref this.getActivationKeyHandler, GetActivationKeyCompleted4, GetActivationKeyCompleted3);
                }
                while ((object)GetActivationKeyCompleted2 != (object)GetActivationKeyCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in getActivationKeyWithExpiryDateHandler, which is separate from
        /// getActivationKeyHandler.
        /// </summary>
        public event GetActivationKeyWithExpiryDateCompletedEventHandler GetActivationKeyWithExpiryDateCompleted {
            add {
                GetActivationKeyWithExpiryDateCompletedEventHandler GetActivationKeyWithExpiryDateCompleted2 = this.getActivationKeyWithExpiryDateHandler;
                GetActivationKeyWithExpiryDateCompletedEventHandler GetActivationKeyWithExpiryDateCompleted3;
                do {
                    GetActivationKeyWithExpiryDateCompleted3 = GetActivationKeyWithExpiryDateCompleted2;
                    GetActivationKeyWithExpiryDateCompletedEventHandler GetActivationKeyWithExpiryDateCompleted4 = (GetActivationKeyWithExpiryDateCompletedEventHandler)(global::System.Delegate.Combine(GetActivationKeyWithExpiryDateCompleted3, value));
                    // On a lost race, the returned value becomes the next pass's snapshot, so the
                    // retry builds on the other thread's list instead of re-reading the field.
                    GetActivationKeyWithExpiryDateCompleted2 = global::System.Threading.Interlocked.CompareExchange<GetActivationKeyWithExpiryDateCompletedEventHandler>(ref this.getActivationKeyWithExpiryDateHandler, GetActivationKeyWithExpiryDateCompleted4, GetActivationKeyWithExpiryDateCompleted3);
                }
                while ((object)GetActivationKeyWithExpiryDateCompleted2 != (object)GetActivationKeyWithExpiryDateCompleted3);
            }
            remove {
                GetActivationKeyWithExpiryDateCompletedEventHandler GetActivationKeyWithExpiryDateCompleted2 = this.getActivationKeyWithExpiryDateHandler;
                GetActivationKeyWithExpiryDateCompletedEventHandler GetActivationKeyWithExpiryDateCompleted3;
                do {
                    GetActivationKeyWithExpiryDateCompleted3 = GetActivationKeyWithExpiryDateCompleted2;
                    GetActivationKeyWithExpiryDateCompletedEventHandler GetActivationKeyWithExpiryDateCompleted4 = (GetActivationKeyWithExpiryDateCompletedEventHandler)(global::System.Delegate.Remove(GetActivationKeyWithExpiryDateCompleted3, value));
                    // The compare-and-swap here prevents lost updates. Without it, two removals
                    // running at once could each write a list that still held the handler the
                    // other had removed.
                    GetActivationKeyWithExpiryDateCompleted2 = global::System.Threading.Interlocked.CompareExchange<GetActivationKeyWithExpiryDateCompletedEventHandler>(ref this.getActivationKeyWithExpiryDateHandler, GetActivationKeyWithExpiryDateCompleted4, GetActivationKeyWithExpiryDateCompleted3);
                }
                while ((object)GetActivationKeyWithExpiryDateCompleted2 != (object)GetActivationKeyWithExpiryDateCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in requestAuthorizationCodeForActivationHttpHandler.
        /// </summary>
        public event RequestAuthorizationCodeForActivationHttpCompletedEventHandler RequestAuthorizationCodeForActivationHttpCompleted {
            add {
                RequestAuthorizationCodeForActivationHttpCompletedEventHandler RequestAuthorizationCodeForActivationHttpCompleted2 = this.requestAuthorizationCodeForActivationHttpHandler;
                RequestAuthorizationCodeForActivationHttpCompletedEventHandler RequestAuthorizationCodeForActivationHttpCompleted3;
                do {
                    RequestAuthorizationCodeForActivationHttpCompleted3 = RequestAuthorizationCodeForActivationHttpCompleted2;
                    // Anonymous methods and lambdas can be attached here. They can only be
                    // detached later through the same delegate instance that was attached, or
                    // through one with the same target and method.
                    RequestAuthorizationCodeForActivationHttpCompletedEventHandler RequestAuthorizationCodeForActivationHttpCompleted4 = (RequestAuthorizationCodeForActivationHttpCompletedEventHandler)(global::System.Delegate.Combine(RequestAuthorizationCodeForActivationHttpCompleted3, value));
                    RequestAuthorizationCodeForActivationHttpCompleted2 = global::System.Threading.Interlocked.CompareExchange<RequestAuthorizationCodeForActivationHttpCompletedEventHandler>(ref this.requestAuthorizationCodeForActivationHttpHandler, RequestAuthorizationCodeForActivationHttpCompleted4, RequestAuthorizationCodeForActivationHttpCompleted3);
                }
                while ((object)RequestAuthorizationCodeForActivationHttpCompleted2 != (object)RequestAuthorizationCodeForActivationHttpCompleted3);
            }
            remove {
                RequestAuthorizationCodeForActivationHttpCompletedEventHandler RequestAuthorizationCodeForActivationHttpCompleted2 = this.requestAuthorizationCodeForActivationHttpHandler;
                RequestAuthorizationCodeForActivationHttpCompletedEventHandler RequestAuthorizationCodeForActivationHttpCompleted3;
                do {
                    RequestAuthorizationCodeForActivationHttpCompleted3 = RequestAuthorizationCodeForActivationHttpCompleted2;
                    // The value passed to remove goes through the same Remove call, so an
                    // unmatched value returns the list unchanged.
                    RequestAuthorizationCodeForActivationHttpCompletedEventHandler RequestAuthorizationCodeForActivationHttpCompleted4 = (RequestAuthorizationCodeForActivationHttpCompletedEventHandler)(global::System.Delegate.Remove(RequestAuthorizationCodeForActivationHttpCompleted3, value));
                    RequestAuthorizationCodeForActivationHttpCompleted2 = global::System.Threading.Interlocked.CompareExchange<RequestAuthorizationCodeForActivationHttpCompletedEventHandler>(ref this.requestAuthorizationCodeForActivationHttpHandler, RequestAuthorizationCodeForActivationHttpCompleted4, RequestAuthorizationCodeForActivationHttpCompleted3);
                }
                while ((object)RequestAuthorizationCodeForActivationHttpCompleted2 != (object)RequestAuthorizationCodeForActivationHttpCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in activateKeyByAuthorizationCodeHttpHandler.
        /// </summary>
        public event ActivateKeyByAuthorizationCodeHttpCompletedEventHandler ActivateKeyByAuthorizationCodeHttpCompleted {
            add {
                ActivateKeyByAuthorizationCodeHttpCompletedEventHandler ActivateKeyByAuthorizationCodeHttpCompleted2 = this.activateKeyByAuthorizationCodeHttpHandler;
                ActivateKeyByAuthorizationCodeHttpCompletedEventHandler ActivateKeyByAuthorizationCodeHttpCompleted3;
                do {
                    ActivateKeyByAuthorizationCodeHttpCompleted3 = ActivateKeyByAuthorizationCodeHttpCompleted2;
                    // The list grows by one entry per add, even when the handler is already
                    // present.
                    ActivateKeyByAuthorizationCodeHttpCompletedEventHandler ActivateKeyByAuthorizationCodeHttpCompleted4 = (ActivateKeyByAuthorizationCodeHttpCompletedEventHandler)(global::System.Delegate.Combine(ActivateKeyByAuthorizationCodeHttpCompleted3, value));
                    ActivateKeyByAuthorizationCodeHttpCompleted2 = global::System.Threading.Interlocked.CompareExchange<ActivateKeyByAuthorizationCodeHttpCompletedEventHandler>(ref this.activateKeyByAuthorizationCodeHttpHandler, ActivateKeyByAuthorizationCodeHttpCompleted4, ActivateKeyByAuthorizationCodeHttpCompleted3);
                }
                while ((object)ActivateKeyByAuthorizationCodeHttpCompleted2 != (object)ActivateKeyByAuthorizationCodeHttpCompleted3);
            }
            remove {
                ActivateKeyByAuthorizationCodeHttpCompletedEventHandler ActivateKeyByAuthorizationCodeHttpCompleted2 = this.activateKeyByAuthorizationCodeHttpHandler;
                ActivateKeyByAuthorizationCodeHttpCompletedEventHandler ActivateKeyByAuthorizationCodeHttpCompleted3;
                do {
                    ActivateKeyByAuthorizationCodeHttpCompleted3 = ActivateKeyByAuthorizationCodeHttpCompleted2;
                    // A reduced list that becomes empty is null, not an empty delegate. Code that
                    // reads this field must allow for null.
                    ActivateKeyByAuthorizationCodeHttpCompletedEventHandler ActivateKeyByAuthorizationCodeHttpCompleted4 = (ActivateKeyByAuthorizationCodeHttpCompletedEventHandler)(global::System.Delegate.Remove(ActivateKeyByAuthorizationCodeHttpCompleted3, value));
                    ActivateKeyByAuthorizationCodeHttpCompleted2 = global::System.Threading.Interlocked.CompareExchange<ActivateKeyByAuthorizationCodeHttpCompletedEventHandler>(ref this.activateKeyByAuthorizationCodeHttpHandler, ActivateKeyByAuthorizationCodeHttpCompleted4, ActivateKeyByAuthorizationCodeHttpCompleted3);
                }
                while ((object)ActivateKeyByAuthorizationCodeHttpCompleted2 != (object)ActivateKeyByAuthorizationCodeHttpCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in issueActivationKeyHandler. The numbered Ex, Ex2 to Ex5 variants
        /// that follow each have their own field and their own subscribers.
        /// </summary>
        public event IssueActivationKeyCompletedEventHandler IssueActivationKeyCompleted {
            add {
                IssueActivationKeyCompletedEventHandler IssueActivationKeyCompleted2 = this.issueActivationKeyHandler;
                IssueActivationKeyCompletedEventHandler IssueActivationKeyCompleted3;
                do {
                    IssueActivationKeyCompleted3 = IssueActivationKeyCompleted2;
                    // The handler is appended to the end of the list, so it runs after every
                    // handler already subscribed.
                    IssueActivationKeyCompletedEventHandler IssueActivationKeyCompleted4 = (IssueActivationKeyCompletedEventHandler)(global::System.Delegate.Combine(IssueActivationKeyCompleted3, value));
                    IssueActivationKeyCompleted2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyCompletedEventHandler>(ref this.issueActivationKeyHandler, IssueActivationKeyCompleted4, IssueActivationKeyCompleted3);
                }
                while ((object)IssueActivationKeyCompleted2 != (object)IssueActivationKeyCompleted3);
            }
            remove {
                IssueActivationKeyCompletedEventHandler IssueActivationKeyCompleted2 = this.issueActivationKeyHandler;
                IssueActivationKeyCompletedEventHandler IssueActivationKeyCompleted3;
                do {
                    IssueActivationKeyCompleted3 = IssueActivationKeyCompleted2;
                    // When the field holds one copy each of several handlers, removing one leaves
                    // the others in their original relative order.
                    IssueActivationKeyCompletedEventHandler IssueActivationKeyCompleted4 = (IssueActivationKeyCompletedEventHandler)(global::System.Delegate.Remove(IssueActivationKeyCompleted3, value));
                    IssueActivationKeyCompleted2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyCompletedEventHandler>(ref this.issueActivationKeyHandler, IssueActivationKeyCompleted4, IssueActivationKeyCompleted3);
                }
                while ((object)IssueActivationKeyCompleted2 != (object)IssueActivationKeyCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in issueActivationKeyExHandler.
        /// </summary>
        public event IssueActivationKeyExCompletedEventHandler IssueActivationKeyExCompleted {
            add {
                IssueActivationKeyExCompletedEventHandler IssueActivationKeyExCompleted2 = this.issueActivationKeyExHandler;
                IssueActivationKeyExCompletedEventHandler IssueActivationKeyExCompleted3;
                do {
                    IssueActivationKeyExCompleted3 = IssueActivationKeyExCompleted2;
                    // No lock object is involved. Contention costs only a rebuild of the delegate,
                    // followed by another compare-and-swap.
                    IssueActivationKeyExCompletedEventHandler IssueActivationKeyExCompleted4 = (IssueActivationKeyExCompletedEventHandler)(global::System.Delegate.Combine(IssueActivationKeyExCompleted3, value));
                    IssueActivationKeyExCompleted2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyExCompletedEventHandler>(ref this.issueActivationKeyExHandler, IssueActivationKeyExCompleted4, IssueActivationKeyExCompleted3);
                }
                while ((object)IssueActivationKeyExCompleted2 != (object)IssueActivationKeyExCompleted3);
            }
            remove {
                IssueActivationKeyExCompletedEventHandler IssueActivationKeyExCompleted2 = this.issueActivationKeyExHandler;
                IssueActivationKeyExCompletedEventHandler IssueActivationKeyExCompleted3;
                do {
                    IssueActivationKeyExCompleted3 = IssueActivationKeyExCompleted2;
                    // Removing the same handler twice is allowed. The second call finds no match
                    // and leaves the list as it is.
                    IssueActivationKeyExCompletedEventHandler IssueActivationKeyExCompleted4 = (IssueActivationKeyExCompletedEventHandler)(global::System.Delegate.Remove(IssueActivationKeyExCompleted3, value));
                    IssueActivationKeyExCompleted2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyExCompletedEventHandler>(ref this.issueActivationKeyExHandler, IssueActivationKeyExCompleted4, IssueActivationKeyExCompleted3);
                }
                while ((object)IssueActivationKeyExCompleted2 != (object)IssueActivationKeyExCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in issueActivationKeyEx2Handler.
        /// </summary>
        public event IssueActivationKeyEx2CompletedEventHandler IssueActivationKeyEx2Completed {
            add {
                IssueActivationKeyEx2CompletedEventHandler IssueActivationKeyEx2Completed2 = this.issueActivationKeyEx2Handler;
                IssueActivationKeyEx2CompletedEventHandler IssueActivationKeyEx2Completed3;
                do {
                    IssueActivationKeyEx2Completed3 = IssueActivationKeyEx2Completed2;
                    // Two concurrent adds of the same handler both land, giving two copies in the
                    // list.
                    IssueActivationKeyEx2CompletedEventHandler IssueActivationKeyEx2Completed4 = (IssueActivationKeyEx2CompletedEventHandler)(global::System.Delegate.Combine(IssueActivationKeyEx2Completed3, value));
                    IssueActivationKeyEx2Completed2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyEx2CompletedEventHandler>(ref this.issueActivationKeyEx2Handler, IssueActivationKeyEx2Completed4, IssueActivationKeyEx2Completed3);
                }
                while ((object)IssueActivationKeyEx2Completed2 != (object)IssueActivationKeyEx2Completed3);
            }
            remove {
                IssueActivationKeyEx2CompletedEventHandler IssueActivationKeyEx2Completed2 = this.issueActivationKeyEx2Handler;
                IssueActivationKeyEx2CompletedEventHandler IssueActivationKeyEx2Completed3;
                do {
                    IssueActivationKeyEx2Completed3 = IssueActivationKeyEx2Completed2;
                    // A removal racing against another removal of the same handler takes out two
                    // copies when two are present. When only one is present, the slower thread
                    // retries, finds no match and changes nothing.
                    IssueActivationKeyEx2CompletedEventHandler IssueActivationKeyEx2Completed4 = (IssueActivationKeyEx2CompletedEventHandler)(global::System.Delegate.Remove(IssueActivationKeyEx2Completed3, value));
                    IssueActivationKeyEx2Completed2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyEx2CompletedEventHandler>(ref this.issueActivationKeyEx2Handler, IssueActivationKeyEx2Completed4, IssueActivationKeyEx2Completed3);
                }
                while ((object)IssueActivationKeyEx2Completed2 != (object)IssueActivationKeyEx2Completed3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in issueActivationKeyEx3Handler.
        /// </summary>
        public event IssueActivationKeyEx3CompletedEventHandler IssueActivationKeyEx3Completed {
            add {
                IssueActivationKeyEx3CompletedEventHandler IssueActivationKeyEx3Completed2 = this.issueActivationKeyEx3Handler;
                IssueActivationKeyEx3CompletedEventHandler IssueActivationKeyEx3Completed3;
                do {
                    IssueActivationKeyEx3Completed3 = IssueActivationKeyEx3Completed2;
                    // The cast cannot fail, because Combine returns the same delegate type as the
                    // non-null operands it receives.
                    IssueActivationKeyEx3CompletedEventHandler IssueActivationKeyEx3Completed4 = (IssueActivationKeyEx3CompletedEventHandler)(global::System.Delegate.Combine(IssueActivationKeyEx3Completed3, value));
                    IssueActivationKeyEx3Completed2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyEx3CompletedEventHandler>(ref this.issueActivationKeyEx3Handler, IssueActivationKeyEx3Completed4, IssueActivationKeyEx3Completed3);
                }
                while ((object)IssueActivationKeyEx3Completed2 != (object)IssueActivationKeyEx3Completed3);
            }
            remove {
                IssueActivationKeyEx3CompletedEventHandler IssueActivationKeyEx3Completed2 = this.issueActivationKeyEx3Handler;
                IssueActivationKeyEx3CompletedEventHandler IssueActivationKeyEx3Completed3;
                do {
                    IssueActivationKeyEx3Completed3 = IssueActivationKeyEx3Completed2;
                    // After a failed swap, this rebuilds the reduced list from the newer snapshot,
                    // so handlers that other threads added in the meantime are kept.
                    IssueActivationKeyEx3CompletedEventHandler IssueActivationKeyEx3Completed4 = (IssueActivationKeyEx3CompletedEventHandler)(global::System.Delegate.Remove(IssueActivationKeyEx3Completed3, value));
                    IssueActivationKeyEx3Completed2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyEx3CompletedEventHandler>(ref this.issueActivationKeyEx3Handler, IssueActivationKeyEx3Completed4, IssueActivationKeyEx3Completed3);
                }
                while ((object)IssueActivationKeyEx3Completed2 != (object)IssueActivationKeyEx3Completed3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in issueActivationKeyEx4Handler.
        /// </summary>
        public event IssueActivationKeyEx4CompletedEventHandler IssueActivationKeyEx4Completed {
            add {
                IssueActivationKeyEx4CompletedEventHandler IssueActivationKeyEx4Completed2 = this.issueActivationKeyEx4Handler;
                IssueActivationKeyEx4CompletedEventHandler IssueActivationKeyEx4Completed3;
                do {
                    IssueActivationKeyEx4Completed3 = IssueActivationKeyEx4Completed2;
                    // Attaching the first handler to a null field makes the field reference that
                    // handler itself, not a wrapper around it.
                    IssueActivationKeyEx4CompletedEventHandler IssueActivationKeyEx4Completed4 = (IssueActivationKeyEx4CompletedEventHandler)(global::System.Delegate.Combine(IssueActivationKeyEx4Completed3, value));
                    IssueActivationKeyEx4Completed2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyEx4CompletedEventHandler>(ref this.issueActivationKeyEx4Handler, IssueActivationKeyEx4Completed4, IssueActivationKeyEx4Completed3);
                }
                while ((object)IssueActivationKeyEx4Completed2 != (object)IssueActivationKeyEx4Completed3);
            }
            remove {
                IssueActivationKeyEx4CompletedEventHandler IssueActivationKeyEx4Completed2 = this.issueActivationKeyEx4Handler;
                IssueActivationKeyEx4CompletedEventHandler IssueActivationKeyEx4Completed3;
                do {
                    IssueActivationKeyEx4Completed3 = IssueActivationKeyEx4Completed2;
                    // Detaching the handler that was attached first to a single-entry list sets
                    // the field back to null.
                    IssueActivationKeyEx4CompletedEventHandler IssueActivationKeyEx4Completed4 = (IssueActivationKeyEx4CompletedEventHandler)(global::System.Delegate.Remove(IssueActivationKeyEx4Completed3, value));
                    IssueActivationKeyEx4Completed2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyEx4CompletedEventHandler>(ref this.issueActivationKeyEx4Handler, IssueActivationKeyEx4Completed4, IssueActivationKeyEx4Completed3);
                }
                while ((object)IssueActivationKeyEx4Completed2 != (object)IssueActivationKeyEx4Completed3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in issueActivationKeyEx5Handler, the last of the IssueActivationKey
        /// fields.
        /// </summary>
        public event IssueActivationKeyEx5CompletedEventHandler IssueActivationKeyEx5Completed {
            add {
                IssueActivationKeyEx5CompletedEventHandler IssueActivationKeyEx5Completed2 = this.issueActivationKeyEx5Handler;
                IssueActivationKeyEx5CompletedEventHandler IssueActivationKeyEx5Completed3;
                do {
                    IssueActivationKeyEx5Completed3 = IssueActivationKeyEx5Completed2;
                    // Nothing here checks what value is. Any handler of the matching delegate
                    // type, or null, goes through Combine.
                    IssueActivationKeyEx5CompletedEventHandler IssueActivationKeyEx5Completed4 = (IssueActivationKeyEx5CompletedEventHandler)(global::System.Delegate.Combine(IssueActivationKeyEx5Completed3, value));
                    IssueActivationKeyEx5Completed2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyEx5CompletedEventHandler>(ref this.issueActivationKeyEx5Handler, IssueActivationKeyEx5Completed4, IssueActivationKeyEx5Completed3);
                }
                while ((object)IssueActivationKeyEx5Completed2 != (object)IssueActivationKeyEx5Completed3);
            }
            remove {
                IssueActivationKeyEx5CompletedEventHandler IssueActivationKeyEx5Completed2 = this.issueActivationKeyEx5Handler;
                IssueActivationKeyEx5CompletedEventHandler IssueActivationKeyEx5Completed3;
                do {
                    IssueActivationKeyEx5Completed3 = IssueActivationKeyEx5Completed2;
                    // The field only changes when CompareExchange confirms the snapshot is still
                    // current.
                    IssueActivationKeyEx5CompletedEventHandler IssueActivationKeyEx5Completed4 = (IssueActivationKeyEx5CompletedEventHandler)(global::System.Delegate.Remove(IssueActivationKeyEx5Completed3, value));
                    IssueActivationKeyEx5Completed2 = global::System.Threading.Interlocked.CompareExchange<IssueActivationKeyEx5CompletedEventHandler>(ref this.issueActivationKeyEx5Handler, IssueActivationKeyEx5Completed4, IssueActivationKeyEx5Completed3);
                }
                while ((object)IssueActivationKeyEx5Completed2 != (object)IssueActivationKeyEx5Completed3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in updateUserCompletedHandler. The UpdateUser fields keep the word
        /// Completed in their names, unlike the earlier backing fields, so take care when matching
        /// events to fields.
        /// </summary>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            add {
                UpdateUserCompletedEventHandler UpdateUserCompleted2 = this.updateUserCompletedHandler;
                UpdateUserCompletedEventHandler UpdateUserCompleted3;
                do {
                    UpdateUserCompleted3 = UpdateUserCompleted2;
                    // A concurrent add on this event forces this pass to retry. This event is not
                    // affected by changes to any other event's field.
                    UpdateUserCompletedEventHandler UpdateUserCompleted4 = (UpdateUserCompletedEventHandler)(global::System.Delegate.Combine(UpdateUserCompleted3, value));
                    UpdateUserCompleted2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserCompletedEventHandler>(ref this.updateUserCompletedHandler, UpdateUserCompleted4, UpdateUserCompleted3);
                }
                while ((object)UpdateUserCompleted2 != (object)UpdateUserCompleted3);
            }
            remove {
                UpdateUserCompletedEventHandler UpdateUserCompleted2 = this.updateUserCompletedHandler;
                UpdateUserCompletedEventHandler UpdateUserCompleted3;
                do {
                    UpdateUserCompleted3 = UpdateUserCompleted2;
                    // Remove keeps the remaining entries in their original relative order, so
                    // later invocations run them in the sequence they were subscribed.
                    UpdateUserCompletedEventHandler UpdateUserCompleted4 = (UpdateUserCompletedEventHandler)(global::System.Delegate.Remove(UpdateUserCompleted3, value));
                    UpdateUserCompleted2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserCompletedEventHandler>(ref this.updateUserCompletedHandler, UpdateUserCompleted4, UpdateUserCompleted3);
                }
                while ((object)UpdateUserCompleted2 != (object)UpdateUserCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in updateUserExCompletedHandler.
        /// </summary>
        public event UpdateUserExCompletedEventHandler UpdateUserExCompleted {
            add {
                UpdateUserExCompletedEventHandler UpdateUserExCompleted2 = this.updateUserExCompletedHandler;
                UpdateUserExCompletedEventHandler UpdateUserExCompleted3;
                do {
                    UpdateUserExCompleted3 = UpdateUserExCompleted2;
                    // One successful pass adds the handler once, whatever the number of retries
                    // before it.
                    UpdateUserExCompletedEventHandler UpdateUserExCompleted4 = (UpdateUserExCompletedEventHandler)(global::System.Delegate.Combine(UpdateUserExCompleted3, value));
                    UpdateUserExCompleted2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserExCompletedEventHandler>(ref this.updateUserExCompletedHandler, UpdateUserExCompleted4, UpdateUserExCompleted3);
                }
                while ((object)UpdateUserExCompleted2 != (object)UpdateUserExCompleted3);
            }
            remove {
                UpdateUserExCompletedEventHandler UpdateUserExCompleted2 = this.updateUserExCompletedHandler;
                UpdateUserExCompletedEventHandler UpdateUserExCompleted3;
                do {
                    UpdateUserExCompleted3 = UpdateUserExCompleted2;
                    // Example: the field holds [h1, h2, h3] and h2 is removed. The result is [h1,
                    // h3], installed only if the field still references the original three-entry
                    // list.
                    UpdateUserExCompletedEventHandler UpdateUserExCompleted4 = (UpdateUserExCompletedEventHandler)(global::System.Delegate.Remove(UpdateUserExCompleted3, value));
                    UpdateUserExCompleted2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserExCompletedEventHandler>(ref this.updateUserExCompletedHandler, UpdateUserExCompleted4, UpdateUserExCompleted3);
                }
                while ((object)UpdateUserExCompleted2 != (object)UpdateUserExCompleted3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in updateUserEx2CompletedHandler.
        /// </summary>
        public event UpdateUserEx2CompletedEventHandler UpdateUserEx2Completed {
            add {
                UpdateUserEx2CompletedEventHandler UpdateUserEx2Completed2 = this.updateUserEx2CompletedHandler;
                UpdateUserEx2CompletedEventHandler UpdateUserEx2Completed3;
                do {
                    UpdateUserEx2Completed3 = UpdateUserEx2Completed2;
                    // As with every add here, a handler attached twice must be detached twice
                    // before it stops running.
                    UpdateUserEx2CompletedEventHandler UpdateUserEx2Completed4 = (UpdateUserEx2CompletedEventHandler)(global::System.Delegate.Combine(UpdateUserEx2Completed3, value));
                    UpdateUserEx2Completed2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserEx2CompletedEventHandler>(ref this.updateUserEx2CompletedHandler, UpdateUserEx2Completed4, UpdateUserEx2Completed3);
                }
                while ((object)UpdateUserEx2Completed2 != (object)UpdateUserEx2Completed3);
            }
            remove {
                UpdateUserEx2CompletedEventHandler UpdateUserEx2Completed2 = this.updateUserEx2CompletedHandler;
                UpdateUserEx2CompletedEventHandler UpdateUserEx2Completed3;
                do {
                    UpdateUserEx2Completed3 = UpdateUserEx2Completed2;
                    // A removal of a handler never attached leaves updateUserEx2CompletedHandler
                    // holding the same instance as before.
                    UpdateUserEx2CompletedEventHandler UpdateUserEx2Completed4 = (UpdateUserEx2CompletedEventHandler)(global::System.Delegate.Remove(UpdateUserEx2Completed3, value));
                    UpdateUserEx2Completed2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserEx2CompletedEventHandler>(ref this.updateUserEx2CompletedHandler, UpdateUserEx2Completed4, UpdateUserEx2Completed3);
                }
                while ((object)UpdateUserEx2Completed2 != (object)UpdateUserEx2Completed3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in updateUserEx3CompletedHandler.
        /// </summary>
        public event UpdateUserEx3CompletedEventHandler UpdateUserEx3Completed {
            add {
                UpdateUserEx3CompletedEventHandler UpdateUserEx3Completed2 = this.updateUserEx3CompletedHandler;
                UpdateUserEx3CompletedEventHandler UpdateUserEx3Completed3;
                do {
                    UpdateUserEx3Completed3 = UpdateUserEx3Completed2;
                    // The loop below always exits after its first pass when no other thread
                    // touches this field.
                    UpdateUserEx3CompletedEventHandler UpdateUserEx3Completed4 = (UpdateUserEx3CompletedEventHandler)(global::System.Delegate.Combine(UpdateUserEx3Completed3, value));
                    UpdateUserEx3Completed2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserEx3CompletedEventHandler>(ref this.updateUserEx3CompletedHandler, UpdateUserEx3Completed4, UpdateUserEx3Completed3);
                }
                while ((object)UpdateUserEx3Completed2 != (object)UpdateUserEx3Completed3);
            }
            remove {
                UpdateUserEx3CompletedEventHandler UpdateUserEx3Completed2 = this.updateUserEx3CompletedHandler;
                UpdateUserEx3CompletedEventHandler UpdateUserEx3Completed3;
                do {
                    UpdateUserEx3Completed3 = UpdateUserEx3Completed2;
                    // Handlers added from one thread can be removed from another, because each
                    // operation works only on the value it reads at that moment.
                    UpdateUserEx3CompletedEventHandler UpdateUserEx3Completed4 = (UpdateUserEx3CompletedEventHandler)(global::System.Delegate.Remove(UpdateUserEx3Completed3, value));
                    UpdateUserEx3Completed2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserEx3CompletedEventHandler>(ref this.updateUserEx3CompletedHandler, UpdateUserEx3Completed4, UpdateUserEx3Completed3);
                }
                while ((object)UpdateUserEx3Completed2 != (object)UpdateUserEx3Completed3);
            }
        }
        
        /// <summary>
        /// Subscribers are held in updateUserEx4CompletedHandler, the last event in this part of
        /// the class.
        /// </summary>
        public event UpdateUserEx4CompletedEventHandler UpdateUserEx4Completed {
            add {
                UpdateUserEx4CompletedEventHandler UpdateUserEx4Completed2 = this.updateUserEx4CompletedHandler;
                UpdateUserEx4CompletedEventHandler UpdateUserEx4Completed3;
                do {
                    UpdateUserEx4Completed3 = UpdateUserEx4Completed2;
                    // The same append and retry steps as every other event apply here. Changing
                    // the pattern in one event and not the others would give this event different
                    // concurrency behavior.
                    UpdateUserEx4CompletedEventHandler UpdateUserEx4Completed4 = (UpdateUserEx4CompletedEventHandler)(global::System.Delegate.Combine(UpdateUserEx4Completed3, value));
                    UpdateUserEx4Completed2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserEx4CompletedEventHandler>(ref this.updateUserEx4CompletedHandler, UpdateUserEx4Completed4, UpdateUserEx4Completed3);
                }
                while ((object)UpdateUserEx4Completed2 != (object)UpdateUserEx4Completed3);
            }
            remove {
                UpdateUserEx4CompletedEventHandler UpdateUserEx4Completed2 = this.updateUserEx4CompletedHandler;
                UpdateUserEx4CompletedEventHandler UpdateUserEx4Completed3;
                do {
                    UpdateUserEx4Completed3 = UpdateUserEx4Completed2;
                    // Removing the last remaining subscriber returns the field to null, the same
                    // state it had before any subscription.
                    UpdateUserEx4CompletedEventHandler UpdateUserEx4Completed4 = (UpdateUserEx4CompletedEventHandler)(global::System.Delegate.Remove(UpdateUserEx4Completed3, value));
                    UpdateUserEx4Completed2 = global::System.Threading.Interlocked.CompareExchange<UpdateUserEx4CompletedEventHandler>(ref this.updateUserEx4CompletedHandler, UpdateUserEx4Completed4, UpdateUserEx4Completed3);
                }
                while ((object)UpdateUserEx4Completed2 != (object)UpdateUserEx4Completed3);
            }
        }
    }
}
