/*
 * Keeps, for each of twenty-six completion events on this SOAP client proxy class (it derives from
 * SoapHttpClientProtocol), a private delegate field and a pair of event accessors that add or
 * remove subscribers without taking a lock. Every accessor follows one pattern: read the field,
 * build a new delegate with Delegate.Combine or Delegate.Remove, and try to publish it with
 * Interlocked.CompareExchange, looping until the value handed back equals the one just built.
 * Delegates never change once made, so a reader that has copied a field keeps a stable list even
 * while other threads subscribe. A null field means nobody is subscribed, and subscription order
 * is kept because Combine appends.
 */
namespace DorveTo.QlmAspService {
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for UpdateUserInformationCompleted: null until the first add, and null
        /// again once Delegate.Remove takes out the last handler.
        /// </summary>
        private UpdateUserInformationCompletedEventHandler updateUserInformationCompletedHandler;
        
        /// <summary>
        /// Combined handlers of SubscribeToMailListHttpCompleted; the accessors replace the whole
        /// reference rather than editing the list in place.
        /// </summary>
        private SubscribeToMailListHttpCompletedEventHandler subscribeToMailListHttpCompletedHandler;
        
        /// <summary>
        /// Delegate behind DisableMaintenancePlanNotificationHttpCompleted, swapped as one
        /// reference by Interlocked.CompareExchange in that event's accessors.
        /// </summary>
        private DisableMaintenancePlanNotificationHttpCompletedEventHandler disableMaintenancePlanNotificationHttpCompletedHandler;
        
        /// <summary>
        /// Handlers for UpgradeLicenseCompleted in subscription order, because Delegate.Combine
        /// appends each new one after those already stored.
        /// </summary>
        private UpgradeLicenseCompletedEventHandler upgradeLicenseCompletedHandler;
        
        /// <summary>
        /// Passed by ref to Interlocked.CompareExchange from UpdateLicenseHttpCompleted's
        /// accessors, so it has to be a field: ref cannot take a property.
        /// </summary>
        private UpdateLicenseHttpCompletedEventHandler updateLicenseHttpCompletedHandler;
        
        /// <summary>
        /// Subscribers of ValidateLicenseKeyCompleted; a handler added twice appears twice in this
        /// list.
        /// </summary>
        private ValidateLicenseKeyCompletedEventHandler validateLicenseKeyCompletedHandler;
        
        /// <summary>
        /// Store for ValidateLicenseKeyExCompleted, separate from the plain and Ex2 fields, so each
        /// of the three events keeps its own subscribers.
        /// </summary>
        private ValidateLicenseKeyExCompletedEventHandler validateLicenseKeyExCompletedHandler;
        
        /// <summary>
        /// Delegate list for ValidateLicenseKeyEx2Completed; its type matches the event, so the
        /// casts after Combine and Remove land on the right type.
        /// </summary>
        private ValidateLicenseKeyEx2CompletedEventHandler validateLicenseKeyEx2CompletedHandler;
        
        /// <summary>
        /// Backs GetLicenseFileCompleted even though its name leaves out Completed; that event's
        /// add and remove accessors read and write this field.
        /// </summary>
        private GetLicenseFileCompletedEventHandler getLicenseFileHandler;
        
        /// <summary>
        /// Backs ValidateLicenseHttpCompleted; like several fields after it, the name leaves out
        /// Completed.
        /// </summary>
        private ValidateLicenseHttpCompletedEventHandler validateLicenseHttpHandler;
        
        /// <summary>
        /// Backs ValidateLicenseCompleted, not ValidateLicenseHttpCompleted, which has its own
        /// field just above.
        /// </summary>
        private ValidateLicenseCompletedEventHandler validateLicenseHandler;
        
        /// <summary>
        /// Backs GetLicenseFileHttpCompleted, distinct from getLicenseFileHandler, which serves the
        /// event without Http in its name.
        /// </summary>
        private GetLicenseFileHttpCompletedEventHandler getLicenseFileHttpHandler;
        
        /// <summary>
        /// Handlers for ActivateKeyCompleted; a null value here means that event has no
        /// subscribers.
        /// </summary>
        private ActivateKeyCompletedEventHandler activateKeyHandler;
        
        /// <summary>
        /// Backing field of RenewSubscriptionCompleted, the first of four renew-subscription events
        /// that each keep a separate list.
        /// </summary>
        private RenewSubscriptionCompletedEventHandler renewSubscriptionHandler;
        
        /// <summary>
        /// Holds RenewSubscriptionExCompleted handlers; the accessors change it only by swapping in
        /// a new delegate, since a delegate cannot be edited.
        /// </summary>
        private RenewSubscriptionExCompletedEventHandler renewSubscriptionExHandler;
        
        /// <summary>
        /// Subscriber list of RenewSubscriptionEx2Completed; removing a handler that was never
        /// added leaves this reference unchanged.
        /// </summary>
        private RenewSubscriptionEx2CompletedEventHandler renewSubscriptionEx2Handler;
        
        /// <summary>
        /// Backs RenewSubscriptionHttpCompleted; the default null lets the first add store the
        /// incoming handler itself, since Combine with a null first argument returns the second.
        /// </summary>
        private RenewSubscriptionHttpCompletedEventHandler renewSubscriptionHttpHandler;
        
        /// <summary>
        /// Store for RenewMaintenancePlanCompleted; a multicast value here calls its handlers in
        /// the order they were added.
        /// </summary>
        private RenewMaintenancePlanCompletedEventHandler renewMaintenancePlanHandler;
        
        /// <summary>
        /// Backs the QlmWebHookHandlerCompleted event; the field name differs from the event name,
        /// so search by this name when tracing that event's subscribers.
        /// </summary>
        private QlmWebHookHandlerCompletedEventHandler qlmWebHookCompletedHandler;
        
        /// <summary>
        /// Subscribers of EnableMaintenancePlanCompleted, held as one immutable delegate that the
        /// accessors replace.
        /// </summary>
        private EnableMaintenancePlanCompletedEventHandler enableMaintenancePlanHandler;
        
        /// <summary>
        /// Backs ReleaseLicenseHttpCompleted; removing every handler sets it back to null, because
        /// Delegate.Remove returns null for an empty result.
        /// </summary>
        private ReleaseLicenseHttpCompletedEventHandler releaseLicenseHttpHandler;
        
        /// <summary>
        /// Delegate list for RevokeLicenseHttpCompleted, updated by compare-and-swap in its
        /// accessors rather than under a lock.
        /// </summary>
        private RevokeLicenseHttpCompletedEventHandler revokeLicenseHttpHandler;
        
        /// <summary>
        /// Backs GetLatestVersionHttpCompleted; a reader that copies this field keeps the list it
        /// copied even if a later add or remove replaces the field.
        /// </summary>
        private GetLatestVersionHttpCompletedEventHandler getLatestVersionHttpHandler;
        
        /// <summary>
        /// Handlers of GetRecentOrdersHttpCompleted; adding a null handler leaves this reference as
        /// it was.
        /// </summary>
        private GetRecentOrdersHttpCompletedEventHandler getRecentOrdersHttpHandler;
        
        /// <summary>
        /// Backs GetLicensesHttpCompleted; each handler added is appended, duplicates included.
        /// </summary>
        private GetLicensesHttpCompletedEventHandler getLicensesHttpHandler;
        
        /// <summary>
        /// Last of the backing fields, for GetActivationLogHttpCompleted, declared in the same
        /// order as the events that follow.
        /// </summary>
        private GetActivationLogHttpCompletedEventHandler getActivationLogHttpHandler;

        /// <remarks/>
        public event UpdateUserInformationCompletedEventHandler UpdateUserInformationCompleted {
            // Subscribes a handler to UpdateUserInformationCompleted without a lock: it builds a
            // new combined delegate and publishes it with CompareExchange, going round again from
            // whatever the field held if the returned value differs from the built one.
            add {
                // Clone is the delegate built on each pass and Original the value last seen in the
                // field; both carry the event's handler type, so the loop's != compares them as
                // delegates, by invocation list.
                UpdateUserInformationCompletedEventHandler UpdateUserInformationCompletedEventDelegate_Clone;
                UpdateUserInformationCompletedEventHandler UpdateUserInformationCompletedEventDelegate_Original;
                // Takes a plain snapshot of the field; if another thread changes it before the
                // exchange, CompareExchange sees the mismatch and does not write.
                UpdateUserInformationCompletedEventDelegate_Original = this.updateUserInformationCompletedHandler;
                // Worked example, field holding A and value B: pass one builds A+B, stores it and
                // gets A back; A differs from A+B, so pass two builds A+B again from A, the
                // exchange fails against the stored A+B and returns it, the two lists are equal,
                // and the loop ends with A+B stored.
                do {
                    // Combine never changes Original; it returns a new delegate with value
                    // appended, or Original itself when value is null, and the cast is needed
                    // because Combine returns System.Delegate.
                    UpdateUserInformationCompletedEventDelegate_Clone = ((UpdateUserInformationCompletedEventHandler)(System.Delegate.Combine(UpdateUserInformationCompletedEventDelegate_Original, value)));
                    // Stores Clone only if the field still holds the very object in Original, and
                    // in every case returns what the field held, which becomes Original for the
                    // loop test and any further pass.
                    UpdateUserInformationCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.updateUserInformationCompletedHandler, UpdateUserInformationCompletedEventDelegate_Clone, UpdateUserInformationCompletedEventDelegate_Original);
                } while ((UpdateUserInformationCompletedEventDelegate_Original != UpdateUserInformationCompletedEventDelegate_Clone));
            }
            // Unsubscribes from UpdateUserInformationCompleted with the same snapshot, build and
            // exchange loop as add, using Delegate.Remove in place of Combine.
            remove {
                UpdateUserInformationCompletedEventHandler UpdateUserInformationCompletedEventDelegate_Clone;
                UpdateUserInformationCompletedEventHandler UpdateUserInformationCompletedEventDelegate_Original;
                UpdateUserInformationCompletedEventDelegate_Original = this.updateUserInformationCompletedHandler;
                // Worked example, field holding A+B and value B: pass one builds A, stores it and
                // gets A+B back; pass two builds A again, the exchange fails against the stored A
                // and returns A, which equals the built A, so the loop ends with A stored.
                do {
                    // Remove drops the last occurrence of value from Original's list and returns a
                    // new delegate; if value is absent or null it returns Original unchanged, and
                    // if nothing would remain it returns null.
                    UpdateUserInformationCompletedEventDelegate_Clone = ((UpdateUserInformationCompletedEventHandler)(System.Delegate.Remove(UpdateUserInformationCompletedEventDelegate_Original, value)));
                    // When the exchange fails, the current field value comes back as Original, so
                    // any further pass works from that list rather than from the earlier snapshot.
                    UpdateUserInformationCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.updateUserInformationCompletedHandler, UpdateUserInformationCompletedEventDelegate_Clone, UpdateUserInformationCompletedEventDelegate_Original);
                } while ((UpdateUserInformationCompletedEventDelegate_Original != UpdateUserInformationCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event SubscribeToMailListHttpCompletedEventHandler SubscribeToMailListHttpCompleted {
            // Adds a SubscribeToMailListHttpCompleted handler; with value null, Combine returns
            // Original, the exchange writes back the same reference and returns it, so Original
            // equals Clone and the loop exits after one pass with the field as it was.
            add {
                SubscribeToMailListHttpCompletedEventHandler SubscribeToMailListHttpCompletedEventDelegate_Clone;
                SubscribeToMailListHttpCompletedEventHandler SubscribeToMailListHttpCompletedEventDelegate_Original;
                SubscribeToMailListHttpCompletedEventDelegate_Original = this.subscribeToMailListHttpCompletedHandler;
                do {
                    SubscribeToMailListHttpCompletedEventDelegate_Clone = ((SubscribeToMailListHttpCompletedEventHandler)(System.Delegate.Combine(SubscribeToMailListHttpCompletedEventDelegate_Original, value)));
                    // Type inference picks the generic CompareExchange overload for this delegate
                    // type, so the values going in and coming out need no cast.
                    SubscribeToMailListHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.subscribeToMailListHttpCompletedHandler, SubscribeToMailListHttpCompletedEventDelegate_Clone, SubscribeToMailListHttpCompletedEventDelegate_Original);
                } while ((SubscribeToMailListHttpCompletedEventDelegate_Original != SubscribeToMailListHttpCompletedEventDelegate_Clone));
            }
            // Removes a SubscribeToMailListHttpCompleted handler; when the field is already null,
            // Remove returns null, the exchange compares null with null and returns null, and the
            // loop exits at once.
            remove {
                SubscribeToMailListHttpCompletedEventHandler SubscribeToMailListHttpCompletedEventDelegate_Clone;
                SubscribeToMailListHttpCompletedEventHandler SubscribeToMailListHttpCompletedEventDelegate_Original;
                SubscribeToMailListHttpCompletedEventDelegate_Original = this.subscribeToMailListHttpCompletedHandler;
                do {
                    SubscribeToMailListHttpCompletedEventDelegate_Clone = ((SubscribeToMailListHttpCompletedEventHandler)(System.Delegate.Remove(SubscribeToMailListHttpCompletedEventDelegate_Original, value)));
                    SubscribeToMailListHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.subscribeToMailListHttpCompletedHandler, SubscribeToMailListHttpCompletedEventDelegate_Clone, SubscribeToMailListHttpCompletedEventDelegate_Original);
                } while ((SubscribeToMailListHttpCompletedEventDelegate_Original != SubscribeToMailListHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event DisableMaintenancePlanNotificationHttpCompletedEventHandler DisableMaintenancePlanNotificationHttpCompleted {
            // Subscribes to DisableMaintenancePlanNotificationHttpCompleted; adding the same
            // handler twice stores two entries, so invoking the stored delegate then calls it
            // twice.
            add {
                DisableMaintenancePlanNotificationHttpCompletedEventHandler DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Clone;
                DisableMaintenancePlanNotificationHttpCompletedEventHandler DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original;
                DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original = this.disableMaintenancePlanNotificationHttpCompletedHandler;
                do {
                    DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Clone = ((DisableMaintenancePlanNotificationHttpCompletedEventHandler)(System.Delegate.Combine(DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original, value)));
                    // The exchange compares references, not contents: a field that another thread
                    // replaced with an equal-looking list still counts as changed and makes this
                    // exchange fail.
                    DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.disableMaintenancePlanNotificationHttpCompletedHandler, DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Clone, DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original);
                } while ((DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original != DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Clone));
            }
            // Unsubscribes from DisableMaintenancePlanNotificationHttpCompleted; with a handler
            // stored twice, one removal drops only the later copy and leaves the earlier one in
            // place.
            remove {
                DisableMaintenancePlanNotificationHttpCompletedEventHandler DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Clone;
                DisableMaintenancePlanNotificationHttpCompletedEventHandler DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original;
                DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original = this.disableMaintenancePlanNotificationHttpCompletedHandler;
                do {
                    DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Clone = ((DisableMaintenancePlanNotificationHttpCompletedEventHandler)(System.Delegate.Remove(DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original, value)));
                    DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.disableMaintenancePlanNotificationHttpCompletedHandler, DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Clone, DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original);
                } while ((DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Original != DisableMaintenancePlanNotificationHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event UpgradeLicenseCompletedEventHandler UpgradeLicenseCompleted {
            // Adds an UpgradeLicenseCompleted handler; the first subscriber finds the field null,
            // and Combine(null, value) returns value itself, so the field ends up holding the
            // caller's own delegate object.
            add {
                UpgradeLicenseCompletedEventHandler UpgradeLicenseCompletedEventDelegate_Clone;
                UpgradeLicenseCompletedEventHandler UpgradeLicenseCompletedEventDelegate_Original;
                UpgradeLicenseCompletedEventDelegate_Original = this.upgradeLicenseCompletedHandler;
                do {
                    // The cast back to UpgradeLicenseCompletedEventHandler holds because Combine
                    // joins two delegates of this same type; a null result also casts without
                    // error.
                    UpgradeLicenseCompletedEventDelegate_Clone = ((UpgradeLicenseCompletedEventHandler)(System.Delegate.Combine(UpgradeLicenseCompletedEventDelegate_Original, value)));
                    UpgradeLicenseCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.upgradeLicenseCompletedHandler, UpgradeLicenseCompletedEventDelegate_Clone, UpgradeLicenseCompletedEventDelegate_Original);
                } while ((UpgradeLicenseCompletedEventDelegate_Original != UpgradeLicenseCompletedEventDelegate_Clone));
            }
            // Removes an UpgradeLicenseCompleted handler; taking out the only subscriber makes
            // Remove return null, which the exchange stores, so the event is back to having no
            // handlers.
            remove {
                UpgradeLicenseCompletedEventHandler UpgradeLicenseCompletedEventDelegate_Clone;
                UpgradeLicenseCompletedEventHandler UpgradeLicenseCompletedEventDelegate_Original;
                UpgradeLicenseCompletedEventDelegate_Original = this.upgradeLicenseCompletedHandler;
                do {
                    UpgradeLicenseCompletedEventDelegate_Clone = ((UpgradeLicenseCompletedEventHandler)(System.Delegate.Remove(UpgradeLicenseCompletedEventDelegate_Original, value)));
                    UpgradeLicenseCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.upgradeLicenseCompletedHandler, UpgradeLicenseCompletedEventDelegate_Clone, UpgradeLicenseCompletedEventDelegate_Original);
                } while ((UpgradeLicenseCompletedEventDelegate_Original != UpgradeLicenseCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event UpdateLicenseHttpCompletedEventHandler UpdateLicenseHttpCompleted {
            // Subscribes to UpdateLicenseHttpCompleted; no lock is taken, so callers on different
            // threads can add or remove at the same time without blocking each other.
            add {
                UpdateLicenseHttpCompletedEventHandler UpdateLicenseHttpCompletedEventDelegate_Clone;
                UpdateLicenseHttpCompletedEventHandler UpdateLicenseHttpCompletedEventDelegate_Original;
                // The plain read only seeds the first pass; CompareExchange checks it against the
                // field before anything is written.
                UpdateLicenseHttpCompletedEventDelegate_Original = this.updateLicenseHttpCompletedHandler;
                do {
                    UpdateLicenseHttpCompletedEventDelegate_Clone = ((UpdateLicenseHttpCompletedEventHandler)(System.Delegate.Combine(UpdateLicenseHttpCompletedEventDelegate_Original, value)));
                    UpdateLicenseHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.updateLicenseHttpCompletedHandler, UpdateLicenseHttpCompletedEventDelegate_Clone, UpdateLicenseHttpCompletedEventDelegate_Original);
                } while ((UpdateLicenseHttpCompletedEventDelegate_Original != UpdateLicenseHttpCompletedEventDelegate_Clone));
            }
            // Unsubscribes from UpdateLicenseHttpCompleted; if value is itself a multicast
            // delegate, Remove takes it out only where its whole invocation list appears as a
            // contiguous run, choosing the last such run.
            remove {
                UpdateLicenseHttpCompletedEventHandler UpdateLicenseHttpCompletedEventDelegate_Clone;
                UpdateLicenseHttpCompletedEventHandler UpdateLicenseHttpCompletedEventDelegate_Original;
                UpdateLicenseHttpCompletedEventDelegate_Original = this.updateLicenseHttpCompletedHandler;
                do {
                    UpdateLicenseHttpCompletedEventDelegate_Clone = ((UpdateLicenseHttpCompletedEventHandler)(System.Delegate.Remove(UpdateLicenseHttpCompletedEventDelegate_Original, value)));
                    UpdateLicenseHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.updateLicenseHttpCompletedHandler, UpdateLicenseHttpCompletedEventDelegate_Clone, UpdateLicenseHttpCompletedEventDelegate_Original);
                } while ((UpdateLicenseHttpCompletedEventDelegate_Original != UpdateLicenseHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event ValidateLicenseKeyCompletedEventHandler ValidateLicenseKeyCompleted {
            // Adds a ValidateLicenseKeyCompleted handler at the end of the current list: for a
            // field holding A then B, adding C yields A, B, C.
            add {
                ValidateLicenseKeyCompletedEventHandler ValidateLicenseKeyCompletedEventDelegate_Clone;
                ValidateLicenseKeyCompletedEventHandler ValidateLicenseKeyCompletedEventDelegate_Original;
                ValidateLicenseKeyCompletedEventDelegate_Original = this.validateLicenseKeyCompletedHandler;
                do {
                    ValidateLicenseKeyCompletedEventDelegate_Clone = ((ValidateLicenseKeyCompletedEventHandler)(System.Delegate.Combine(ValidateLicenseKeyCompletedEventDelegate_Original, value)));
                    // On success this returns the list that was replaced, so Original then differs
                    // from Clone unless Combine returned Original unchanged.
                    ValidateLicenseKeyCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseKeyCompletedHandler, ValidateLicenseKeyCompletedEventDelegate_Clone, ValidateLicenseKeyCompletedEventDelegate_Original);
                } while ((ValidateLicenseKeyCompletedEventDelegate_Original != ValidateLicenseKeyCompletedEventDelegate_Clone));
            }
            // Removes a ValidateLicenseKeyCompleted handler; one never subscribed leaves the list
            // untouched, since Remove returns Original and the first exchange puts back the same
            // reference.
            remove {
                ValidateLicenseKeyCompletedEventHandler ValidateLicenseKeyCompletedEventDelegate_Clone;
                ValidateLicenseKeyCompletedEventHandler ValidateLicenseKeyCompletedEventDelegate_Original;
                ValidateLicenseKeyCompletedEventDelegate_Original = this.validateLicenseKeyCompletedHandler;
                do {
                    ValidateLicenseKeyCompletedEventDelegate_Clone = ((ValidateLicenseKeyCompletedEventHandler)(System.Delegate.Remove(ValidateLicenseKeyCompletedEventDelegate_Original, value)));
                    ValidateLicenseKeyCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseKeyCompletedHandler, ValidateLicenseKeyCompletedEventDelegate_Clone, ValidateLicenseKeyCompletedEventDelegate_Original);
                } while ((ValidateLicenseKeyCompletedEventDelegate_Original != ValidateLicenseKeyCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event ValidateLicenseKeyExCompletedEventHandler ValidateLicenseKeyExCompleted {
            // Subscribes to ValidateLicenseKeyExCompleted through its own field, so a handler
            // added here does not join the plain or Ex2 event's list.
            add {
                ValidateLicenseKeyExCompletedEventHandler ValidateLicenseKeyExCompletedEventDelegate_Clone;
                ValidateLicenseKeyExCompletedEventHandler ValidateLicenseKeyExCompletedEventDelegate_Original;
                // Seeds Original from validateLicenseKeyExCompletedHandler; this read and the
                // exchange below must name the same field for the compare to mean anything.
                ValidateLicenseKeyExCompletedEventDelegate_Original = this.validateLicenseKeyExCompletedHandler;
                do {
                    ValidateLicenseKeyExCompletedEventDelegate_Clone = ((ValidateLicenseKeyExCompletedEventHandler)(System.Delegate.Combine(ValidateLicenseKeyExCompletedEventDelegate_Original, value)));
                    ValidateLicenseKeyExCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseKeyExCompletedHandler, ValidateLicenseKeyExCompletedEventDelegate_Clone, ValidateLicenseKeyExCompletedEventDelegate_Original);
                } while ((ValidateLicenseKeyExCompletedEventDelegate_Original != ValidateLicenseKeyExCompletedEventDelegate_Clone));
            }
            // Unsubscribes from ValidateLicenseKeyExCompleted; Remove matches entries by target
            // and method, so a new delegate for the same method on the same object removes an
            // earlier subscription.
            remove {
                ValidateLicenseKeyExCompletedEventHandler ValidateLicenseKeyExCompletedEventDelegate_Clone;
                ValidateLicenseKeyExCompletedEventHandler ValidateLicenseKeyExCompletedEventDelegate_Original;
                ValidateLicenseKeyExCompletedEventDelegate_Original = this.validateLicenseKeyExCompletedHandler;
                do {
                    ValidateLicenseKeyExCompletedEventDelegate_Clone = ((ValidateLicenseKeyExCompletedEventHandler)(System.Delegate.Remove(ValidateLicenseKeyExCompletedEventDelegate_Original, value)));
                    ValidateLicenseKeyExCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseKeyExCompletedHandler, ValidateLicenseKeyExCompletedEventDelegate_Clone, ValidateLicenseKeyExCompletedEventDelegate_Original);
                } while ((ValidateLicenseKeyExCompletedEventDelegate_Original != ValidateLicenseKeyExCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event ValidateLicenseKeyEx2CompletedEventHandler ValidateLicenseKeyEx2Completed {
            // Adds a ValidateLicenseKeyEx2Completed handler; the do-while runs at least one pass,
            // so even an add that changes nothing performs one exchange.
            add {
                ValidateLicenseKeyEx2CompletedEventHandler ValidateLicenseKeyEx2CompletedEventDelegate_Clone;
                ValidateLicenseKeyEx2CompletedEventHandler ValidateLicenseKeyEx2CompletedEventDelegate_Original;
                ValidateLicenseKeyEx2CompletedEventDelegate_Original = this.validateLicenseKeyEx2CompletedHandler;
                do {
                    ValidateLicenseKeyEx2CompletedEventDelegate_Clone = ((ValidateLicenseKeyEx2CompletedEventHandler)(System.Delegate.Combine(ValidateLicenseKeyEx2CompletedEventDelegate_Original, value)));
                    // Passing the field by ref lets CompareExchange read and write it as one
                    // atomic step; Original is the expected value and Clone the replacement.
                    ValidateLicenseKeyEx2CompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseKeyEx2CompletedHandler, ValidateLicenseKeyEx2CompletedEventDelegate_Clone, ValidateLicenseKeyEx2CompletedEventDelegate_Original);
                } while ((ValidateLicenseKeyEx2CompletedEventDelegate_Original != ValidateLicenseKeyEx2CompletedEventDelegate_Clone));
            }
            // Removes a ValidateLicenseKeyEx2Completed handler; a removal that empties the list
            // leaves the field null, and a later add starts over from that null.
            remove {
                ValidateLicenseKeyEx2CompletedEventHandler ValidateLicenseKeyEx2CompletedEventDelegate_Clone;
                ValidateLicenseKeyEx2CompletedEventHandler ValidateLicenseKeyEx2CompletedEventDelegate_Original;
                ValidateLicenseKeyEx2CompletedEventDelegate_Original = this.validateLicenseKeyEx2CompletedHandler;
                do {
                    ValidateLicenseKeyEx2CompletedEventDelegate_Clone = ((ValidateLicenseKeyEx2CompletedEventHandler)(System.Delegate.Remove(ValidateLicenseKeyEx2CompletedEventDelegate_Original, value)));
                    ValidateLicenseKeyEx2CompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseKeyEx2CompletedHandler, ValidateLicenseKeyEx2CompletedEventDelegate_Clone, ValidateLicenseKeyEx2CompletedEventDelegate_Original);
                } while ((ValidateLicenseKeyEx2CompletedEventDelegate_Original != ValidateLicenseKeyEx2CompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event GetLicenseFileCompletedEventHandler GetLicenseFileCompleted {
            // Subscribes to GetLicenseFileCompleted; it and GetLicenseFileHttpCompleted keep
            // separate fields, getLicenseFileHandler and getLicenseFileHttpHandler.
            add {
                GetLicenseFileCompletedEventHandler GetLicenseFileCompletedEventDelegate_Clone;
                GetLicenseFileCompletedEventHandler GetLicenseFileCompletedEventDelegate_Original;
                // Snapshot of getLicenseFileHandler, whose name lacks Completed but which still
                // backs this event.
                GetLicenseFileCompletedEventDelegate_Original = this.getLicenseFileHandler;
                do {
                    GetLicenseFileCompletedEventDelegate_Clone = ((GetLicenseFileCompletedEventHandler)(System.Delegate.Combine(GetLicenseFileCompletedEventDelegate_Original, value)));
                    GetLicenseFileCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getLicenseFileHandler, GetLicenseFileCompletedEventDelegate_Clone, GetLicenseFileCompletedEventDelegate_Original);
                } while ((GetLicenseFileCompletedEventDelegate_Original != GetLicenseFileCompletedEventDelegate_Clone));
            }
            // Unsubscribes from GetLicenseFileCompleted; Remove builds a new delegate rather than
            // editing the stored one, so a copy taken before the removal still contains the
            // removed handler.
            remove {
                GetLicenseFileCompletedEventHandler GetLicenseFileCompletedEventDelegate_Clone;
                GetLicenseFileCompletedEventHandler GetLicenseFileCompletedEventDelegate_Original;
                GetLicenseFileCompletedEventDelegate_Original = this.getLicenseFileHandler;
                do {
                    GetLicenseFileCompletedEventDelegate_Clone = ((GetLicenseFileCompletedEventHandler)(System.Delegate.Remove(GetLicenseFileCompletedEventDelegate_Original, value)));
                    GetLicenseFileCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getLicenseFileHandler, GetLicenseFileCompletedEventDelegate_Clone, GetLicenseFileCompletedEventDelegate_Original);
                } while ((GetLicenseFileCompletedEventDelegate_Original != GetLicenseFileCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event ValidateLicenseHttpCompletedEventHandler ValidateLicenseHttpCompleted {
            // Adds a ValidateLicenseHttpCompleted handler; if another thread stores A+C after this
            // thread read A, the exchange of A+B fails and returns A+C, and the next pass builds
            // A+C+B from it.
            add {
                ValidateLicenseHttpCompletedEventHandler ValidateLicenseHttpCompletedEventDelegate_Clone;
                ValidateLicenseHttpCompletedEventHandler ValidateLicenseHttpCompletedEventDelegate_Original;
                ValidateLicenseHttpCompletedEventDelegate_Original = this.validateLicenseHttpHandler;
                do {
                    ValidateLicenseHttpCompletedEventDelegate_Clone = ((ValidateLicenseHttpCompletedEventHandler)(System.Delegate.Combine(ValidateLicenseHttpCompletedEventDelegate_Original, value)));
                    // After this call Original is whatever validateLicenseHttpHandler held just
                    // before the attempt, whether or not Clone was stored.
                    ValidateLicenseHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseHttpHandler, ValidateLicenseHttpCompletedEventDelegate_Clone, ValidateLicenseHttpCompletedEventDelegate_Original);
                } while ((ValidateLicenseHttpCompletedEventDelegate_Original != ValidateLicenseHttpCompletedEventDelegate_Clone));
            }
            // Removes a ValidateLicenseHttpCompleted handler; with the field holding A+B+A and
            // value A, Remove drops the last A and the field becomes A+B.
            remove {
                ValidateLicenseHttpCompletedEventHandler ValidateLicenseHttpCompletedEventDelegate_Clone;
                ValidateLicenseHttpCompletedEventHandler ValidateLicenseHttpCompletedEventDelegate_Original;
                ValidateLicenseHttpCompletedEventDelegate_Original = this.validateLicenseHttpHandler;
                do {
                    ValidateLicenseHttpCompletedEventDelegate_Clone = ((ValidateLicenseHttpCompletedEventHandler)(System.Delegate.Remove(ValidateLicenseHttpCompletedEventDelegate_Original, value)));
                    ValidateLicenseHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseHttpHandler, ValidateLicenseHttpCompletedEventDelegate_Clone, ValidateLicenseHttpCompletedEventDelegate_Original);
                } while ((ValidateLicenseHttpCompletedEventDelegate_Original != ValidateLicenseHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event ValidateLicenseCompletedEventHandler ValidateLicenseCompleted {
            // Subscribes to ValidateLicenseCompleted; the accessor returns nothing, so the caller
            // gets no sign of whether the handler was already present.
            add {
                ValidateLicenseCompletedEventHandler ValidateLicenseCompletedEventDelegate_Clone;
                ValidateLicenseCompletedEventHandler ValidateLicenseCompletedEventDelegate_Original;
                ValidateLicenseCompletedEventDelegate_Original = this.validateLicenseHandler;
                do {
                    // Builds the candidate list from Original and value; on a pass that follows a
                    // failed exchange, Original is the newer field value.
                    ValidateLicenseCompletedEventDelegate_Clone = ((ValidateLicenseCompletedEventHandler)(System.Delegate.Combine(ValidateLicenseCompletedEventDelegate_Original, value)));
                    ValidateLicenseCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseHandler, ValidateLicenseCompletedEventDelegate_Clone, ValidateLicenseCompletedEventDelegate_Original);
                } while ((ValidateLicenseCompletedEventDelegate_Original != ValidateLicenseCompletedEventDelegate_Clone));
            }
            // Unsubscribes from ValidateLicenseCompleted; removing a handler that is not in the
            // list raises no error and changes nothing.
            remove {
                ValidateLicenseCompletedEventHandler ValidateLicenseCompletedEventDelegate_Clone;
                ValidateLicenseCompletedEventHandler ValidateLicenseCompletedEventDelegate_Original;
                ValidateLicenseCompletedEventDelegate_Original = this.validateLicenseHandler;
                do {
                    ValidateLicenseCompletedEventDelegate_Clone = ((ValidateLicenseCompletedEventHandler)(System.Delegate.Remove(ValidateLicenseCompletedEventDelegate_Original, value)));
                    ValidateLicenseCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.validateLicenseHandler, ValidateLicenseCompletedEventDelegate_Clone, ValidateLicenseCompletedEventDelegate_Original);
                } while ((ValidateLicenseCompletedEventDelegate_Original != ValidateLicenseCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event GetLicenseFileHttpCompletedEventHandler GetLicenseFileHttpCompleted {
            // Adds a GetLicenseFileHttpCompleted handler; the candidate is built outside any lock,
            // so Combine may run more than once while the field keeps changing.
            add {
                GetLicenseFileHttpCompletedEventHandler GetLicenseFileHttpCompletedEventDelegate_Clone;
                GetLicenseFileHttpCompletedEventHandler GetLicenseFileHttpCompletedEventDelegate_Original;
                GetLicenseFileHttpCompletedEventDelegate_Original = this.getLicenseFileHttpHandler;
                do {
                    GetLicenseFileHttpCompletedEventDelegate_Clone = ((GetLicenseFileHttpCompletedEventHandler)(System.Delegate.Combine(GetLicenseFileHttpCompletedEventDelegate_Original, value)));
                    // In the add path this exchange is the one step that writes
                    // getLicenseFileHttpHandler; the earlier steps work on locals.
                    GetLicenseFileHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getLicenseFileHttpHandler, GetLicenseFileHttpCompletedEventDelegate_Clone, GetLicenseFileHttpCompletedEventDelegate_Original);
                } while ((GetLicenseFileHttpCompletedEventDelegate_Original != GetLicenseFileHttpCompletedEventDelegate_Clone));
            }
            // Unsubscribes from GetLicenseFileHttpCompleted; if value is null, Remove returns
            // Original and the loop ends after one pass with the field unchanged.
            remove {
                GetLicenseFileHttpCompletedEventHandler GetLicenseFileHttpCompletedEventDelegate_Clone;
                GetLicenseFileHttpCompletedEventHandler GetLicenseFileHttpCompletedEventDelegate_Original;
                GetLicenseFileHttpCompletedEventDelegate_Original = this.getLicenseFileHttpHandler;
                do {
                    GetLicenseFileHttpCompletedEventDelegate_Clone = ((GetLicenseFileHttpCompletedEventHandler)(System.Delegate.Remove(GetLicenseFileHttpCompletedEventDelegate_Original, value)));
                    GetLicenseFileHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getLicenseFileHttpHandler, GetLicenseFileHttpCompletedEventDelegate_Clone, GetLicenseFileHttpCompletedEventDelegate_Original);
                } while ((GetLicenseFileHttpCompletedEventDelegate_Original != GetLicenseFileHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event ActivateKeyCompletedEventHandler ActivateKeyCompleted {
            // Subscribes to ActivateKeyCompleted; a handler bound to an instance keeps that object
            // reachable through this field until the handler is removed.
            add {
                ActivateKeyCompletedEventHandler ActivateKeyCompletedEventDelegate_Clone;
                ActivateKeyCompletedEventHandler ActivateKeyCompletedEventDelegate_Original;
                ActivateKeyCompletedEventDelegate_Original = this.activateKeyHandler;
                do {
                    // Combine yields a fresh delegate on each pass, so every extra pass allocates
                    // a new list whose size grows with the number of subscribers.
                    ActivateKeyCompletedEventDelegate_Clone = ((ActivateKeyCompletedEventHandler)(System.Delegate.Combine(ActivateKeyCompletedEventDelegate_Original, value)));
                    ActivateKeyCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.activateKeyHandler, ActivateKeyCompletedEventDelegate_Clone, ActivateKeyCompletedEventDelegate_Original);
                } while ((ActivateKeyCompletedEventDelegate_Original != ActivateKeyCompletedEventDelegate_Clone));
            }
            // Removes an ActivateKeyCompleted handler, after which the field no longer refers to
            // that handler's target unless another entry still does.
            remove {
                ActivateKeyCompletedEventHandler ActivateKeyCompletedEventDelegate_Clone;
                ActivateKeyCompletedEventHandler ActivateKeyCompletedEventDelegate_Original;
                ActivateKeyCompletedEventDelegate_Original = this.activateKeyHandler;
                do {
                    ActivateKeyCompletedEventDelegate_Clone = ((ActivateKeyCompletedEventHandler)(System.Delegate.Remove(ActivateKeyCompletedEventDelegate_Original, value)));
                    ActivateKeyCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.activateKeyHandler, ActivateKeyCompletedEventDelegate_Clone, ActivateKeyCompletedEventDelegate_Original);
                } while ((ActivateKeyCompletedEventDelegate_Original != ActivateKeyCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event RenewSubscriptionCompletedEventHandler RenewSubscriptionCompleted {
            // Adds a RenewSubscriptionCompleted handler; this event and its Ex, Ex2 and Http
            // variants below keep separate fields, so subscribing to one does not subscribe to the
            // others.
            add {
                RenewSubscriptionCompletedEventHandler RenewSubscriptionCompletedEventDelegate_Clone;
                RenewSubscriptionCompletedEventHandler RenewSubscriptionCompletedEventDelegate_Original;
                // Reads renewSubscriptionHandler once before the loop; later passes take Original
                // from the exchange result instead of reading the field again.
                RenewSubscriptionCompletedEventDelegate_Original = this.renewSubscriptionHandler;
                do {
                    RenewSubscriptionCompletedEventDelegate_Clone = ((RenewSubscriptionCompletedEventHandler)(System.Delegate.Combine(RenewSubscriptionCompletedEventDelegate_Original, value)));
                    RenewSubscriptionCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewSubscriptionHandler, RenewSubscriptionCompletedEventDelegate_Clone, RenewSubscriptionCompletedEventDelegate_Original);
                } while ((RenewSubscriptionCompletedEventDelegate_Original != RenewSubscriptionCompletedEventDelegate_Clone));
            }
            // Removes a RenewSubscriptionCompleted handler; the loop exits when the field value
            // returned by the exchange equals the list built on that pass.
            remove {
                RenewSubscriptionCompletedEventHandler RenewSubscriptionCompletedEventDelegate_Clone;
                RenewSubscriptionCompletedEventHandler RenewSubscriptionCompletedEventDelegate_Original;
                RenewSubscriptionCompletedEventDelegate_Original = this.renewSubscriptionHandler;
                do {
                    RenewSubscriptionCompletedEventDelegate_Clone = ((RenewSubscriptionCompletedEventHandler)(System.Delegate.Remove(RenewSubscriptionCompletedEventDelegate_Original, value)));
                    RenewSubscriptionCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewSubscriptionHandler, RenewSubscriptionCompletedEventDelegate_Clone, RenewSubscriptionCompletedEventDelegate_Original);
                } while ((RenewSubscriptionCompletedEventDelegate_Original != RenewSubscriptionCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event RenewSubscriptionExCompletedEventHandler RenewSubscriptionExCompleted {
            // Subscribes to RenewSubscriptionExCompleted with the same cycle: build from Original,
            // exchange, compare the returned field value with the built list.
            add {
                RenewSubscriptionExCompletedEventHandler RenewSubscriptionExCompletedEventDelegate_Clone;
                RenewSubscriptionExCompletedEventHandler RenewSubscriptionExCompletedEventDelegate_Original;
                RenewSubscriptionExCompletedEventDelegate_Original = this.renewSubscriptionExHandler;
                do {
                    RenewSubscriptionExCompletedEventDelegate_Clone = ((RenewSubscriptionExCompletedEventHandler)(System.Delegate.Combine(RenewSubscriptionExCompletedEventDelegate_Original, value)));
                    // After a successful exchange the loop test compares the replaced list with
                    // the new one; they are equal only when Combine returned Original as it was.
                    RenewSubscriptionExCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewSubscriptionExHandler, RenewSubscriptionExCompletedEventDelegate_Clone, RenewSubscriptionExCompletedEventDelegate_Original);
                } while ((RenewSubscriptionExCompletedEventDelegate_Original != RenewSubscriptionExCompletedEventDelegate_Clone));
            }
            // Unsubscribes from RenewSubscriptionExCompleted; after its last handler is removed
            // the field is null, and a later add stores that new handler alone.
            remove {
                RenewSubscriptionExCompletedEventHandler RenewSubscriptionExCompletedEventDelegate_Clone;
                RenewSubscriptionExCompletedEventHandler RenewSubscriptionExCompletedEventDelegate_Original;
                RenewSubscriptionExCompletedEventDelegate_Original = this.renewSubscriptionExHandler;
                do {
                    RenewSubscriptionExCompletedEventDelegate_Clone = ((RenewSubscriptionExCompletedEventHandler)(System.Delegate.Remove(RenewSubscriptionExCompletedEventDelegate_Original, value)));
                    RenewSubscriptionExCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewSubscriptionExHandler, RenewSubscriptionExCompletedEventDelegate_Clone, RenewSubscriptionExCompletedEventDelegate_Original);
                } while ((RenewSubscriptionExCompletedEventDelegate_Original != RenewSubscriptionExCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event RenewSubscriptionEx2CompletedEventHandler RenewSubscriptionEx2Completed {
            // Adds a RenewSubscriptionEx2Completed handler; the event keyword limits outside code
            // to += and -=, which run this accessor and the one below.
            add {
                RenewSubscriptionEx2CompletedEventHandler RenewSubscriptionEx2CompletedEventDelegate_Clone;
                RenewSubscriptionEx2CompletedEventHandler RenewSubscriptionEx2CompletedEventDelegate_Original;
                RenewSubscriptionEx2CompletedEventDelegate_Original = this.renewSubscriptionEx2Handler;
                do {
                    RenewSubscriptionEx2CompletedEventDelegate_Clone = ((RenewSubscriptionEx2CompletedEventHandler)(System.Delegate.Combine(RenewSubscriptionEx2CompletedEventDelegate_Original, value)));
                    // Puts the extended list into renewSubscriptionEx2Handler only if no other
                    // write has replaced the snapshot since it was read.
                    RenewSubscriptionEx2CompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewSubscriptionEx2Handler, RenewSubscriptionEx2CompletedEventDelegate_Clone, RenewSubscriptionEx2CompletedEventDelegate_Original);
                } while ((RenewSubscriptionEx2CompletedEventDelegate_Original != RenewSubscriptionEx2CompletedEventDelegate_Clone));
            }
            // Removes a RenewSubscriptionEx2Completed handler; with the field holding A and value
            // A, Remove yields null, the exchange stores null and returns A, and the next pass
            // finds null equal to null and stops.
            remove {
                RenewSubscriptionEx2CompletedEventHandler RenewSubscriptionEx2CompletedEventDelegate_Clone;
                RenewSubscriptionEx2CompletedEventHandler RenewSubscriptionEx2CompletedEventDelegate_Original;
                RenewSubscriptionEx2CompletedEventDelegate_Original = this.renewSubscriptionEx2Handler;
                do {
                    RenewSubscriptionEx2CompletedEventDelegate_Clone = ((RenewSubscriptionEx2CompletedEventHandler)(System.Delegate.Remove(RenewSubscriptionEx2CompletedEventDelegate_Original, value)));
                    RenewSubscriptionEx2CompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewSubscriptionEx2Handler, RenewSubscriptionEx2CompletedEventDelegate_Clone, RenewSubscriptionEx2CompletedEventDelegate_Original);
                } while ((RenewSubscriptionEx2CompletedEventDelegate_Original != RenewSubscriptionEx2CompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event RenewSubscriptionHttpCompletedEventHandler RenewSubscriptionHttpCompleted {
            // Subscribes to RenewSubscriptionHttpCompleted; with the field null and value H,
            // Combine gives H, the exchange stores it and returns null, then a second pass
            // rebuilds H, fails against the stored H, gets H back and stops.
            add {
                RenewSubscriptionHttpCompletedEventHandler RenewSubscriptionHttpCompletedEventDelegate_Clone;
                RenewSubscriptionHttpCompletedEventHandler RenewSubscriptionHttpCompletedEventDelegate_Original;
                RenewSubscriptionHttpCompletedEventDelegate_Original = this.renewSubscriptionHttpHandler;
                do {
                    RenewSubscriptionHttpCompletedEventDelegate_Clone = ((RenewSubscriptionHttpCompletedEventHandler)(System.Delegate.Combine(RenewSubscriptionHttpCompletedEventDelegate_Original, value)));
                    // The third argument is the comparand; the field is replaced only when it is
                    // reference-equal to it.
                    RenewSubscriptionHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewSubscriptionHttpHandler, RenewSubscriptionHttpCompletedEventDelegate_Clone, RenewSubscriptionHttpCompletedEventDelegate_Original);
                } while ((RenewSubscriptionHttpCompletedEventDelegate_Original != RenewSubscriptionHttpCompletedEventDelegate_Clone));
            }
            // Unsubscribes from RenewSubscriptionHttpCompleted; entries match by target and
            // method, so an anonymous function written out again for removal is a different method
            // and does not match the one added earlier.
            remove {
                RenewSubscriptionHttpCompletedEventHandler RenewSubscriptionHttpCompletedEventDelegate_Clone;
                RenewSubscriptionHttpCompletedEventHandler RenewSubscriptionHttpCompletedEventDelegate_Original;
                RenewSubscriptionHttpCompletedEventDelegate_Original = this.renewSubscriptionHttpHandler;
                do {
                    RenewSubscriptionHttpCompletedEventDelegate_Clone = ((RenewSubscriptionHttpCompletedEventHandler)(System.Delegate.Remove(RenewSubscriptionHttpCompletedEventDelegate_Original, value)));
                    RenewSubscriptionHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewSubscriptionHttpHandler, RenewSubscriptionHttpCompletedEventDelegate_Clone, RenewSubscriptionHttpCompletedEventDelegate_Original);
                } while ((RenewSubscriptionHttpCompletedEventDelegate_Original != RenewSubscriptionHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event RenewMaintenancePlanCompletedEventHandler RenewMaintenancePlanCompleted {
            // Adds a RenewMaintenancePlanCompleted handler; a delegate copied from the field
            // before this add does not include the new handler.
            add {
                RenewMaintenancePlanCompletedEventHandler RenewMaintenancePlanCompletedEventDelegate_Clone;
                RenewMaintenancePlanCompletedEventHandler RenewMaintenancePlanCompletedEventDelegate_Original;
                RenewMaintenancePlanCompletedEventDelegate_Original = this.renewMaintenancePlanHandler;
                do {
                    // Clone can equal Original only when value is null; any real handler makes
                    // Combine return a new, longer list.
                    RenewMaintenancePlanCompletedEventDelegate_Clone = ((RenewMaintenancePlanCompletedEventHandler)(System.Delegate.Combine(RenewMaintenancePlanCompletedEventDelegate_Original, value)));
                    RenewMaintenancePlanCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewMaintenancePlanHandler, RenewMaintenancePlanCompletedEventDelegate_Clone, RenewMaintenancePlanCompletedEventDelegate_Original);
                } while ((RenewMaintenancePlanCompletedEventDelegate_Original != RenewMaintenancePlanCompletedEventDelegate_Clone));
            }
            // Removes a RenewMaintenancePlanCompleted handler; passing the handler given to add
            // restores the list from before that add, unless the same handler was added again
            // later, in which case the later copy goes.
            remove {
                RenewMaintenancePlanCompletedEventHandler RenewMaintenancePlanCompletedEventDelegate_Clone;
                RenewMaintenancePlanCompletedEventHandler RenewMaintenancePlanCompletedEventDelegate_Original;
                RenewMaintenancePlanCompletedEventDelegate_Original = this.renewMaintenancePlanHandler;
                do {
                    RenewMaintenancePlanCompletedEventDelegate_Clone = ((RenewMaintenancePlanCompletedEventHandler)(System.Delegate.Remove(RenewMaintenancePlanCompletedEventDelegate_Original, value)));
                    RenewMaintenancePlanCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.renewMaintenancePlanHandler, RenewMaintenancePlanCompletedEventDelegate_Clone, RenewMaintenancePlanCompletedEventDelegate_Original);
                } while ((RenewMaintenancePlanCompletedEventDelegate_Original != RenewMaintenancePlanCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event QlmWebHookHandlerCompletedEventHandler QlmWebHookHandlerCompleted {
            // Subscribes to QlmWebHookHandlerCompleted, whose list lives in
            // qlmWebHookCompletedHandler rather than a field named after the event.
            add {
                QlmWebHookHandlerCompletedEventHandler QlmWebHookHandlerCompletedEventDelegate_Clone;
                QlmWebHookHandlerCompletedEventHandler QlmWebHookHandlerCompletedEventDelegate_Original;
                QlmWebHookHandlerCompletedEventDelegate_Original = this.qlmWebHookCompletedHandler;
                do {
                    QlmWebHookHandlerCompletedEventDelegate_Clone = ((QlmWebHookHandlerCompletedEventHandler)(System.Delegate.Combine(QlmWebHookHandlerCompletedEventDelegate_Original, value)));
                    // Swaps qlmWebHookCompletedHandler; the read above, this exchange and the
                    // remove accessor must all name this one field.
                    QlmWebHookHandlerCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.qlmWebHookCompletedHandler, QlmWebHookHandlerCompletedEventDelegate_Clone, QlmWebHookHandlerCompletedEventDelegate_Original);
                } while ((QlmWebHookHandlerCompletedEventDelegate_Original != QlmWebHookHandlerCompletedEventDelegate_Clone));
            }
            // Unsubscribes from QlmWebHookHandlerCompleted through the same field; an empty result
            // leaves it null, as for every other event here.
            remove {
                QlmWebHookHandlerCompletedEventHandler QlmWebHookHandlerCompletedEventDelegate_Clone;
                QlmWebHookHandlerCompletedEventHandler QlmWebHookHandlerCompletedEventDelegate_Original;
                QlmWebHookHandlerCompletedEventDelegate_Original = this.qlmWebHookCompletedHandler;
                do {
                    QlmWebHookHandlerCompletedEventDelegate_Clone = ((QlmWebHookHandlerCompletedEventHandler)(System.Delegate.Remove(QlmWebHookHandlerCompletedEventDelegate_Original, value)));
                    QlmWebHookHandlerCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.qlmWebHookCompletedHandler, QlmWebHookHandlerCompletedEventDelegate_Clone, QlmWebHookHandlerCompletedEventDelegate_Original);
                } while ((QlmWebHookHandlerCompletedEventDelegate_Original != QlmWebHookHandlerCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event EnableMaintenancePlanCompletedEventHandler EnableMaintenancePlanCompleted {
            // Adds an EnableMaintenancePlanCompleted handler; no subscriber count is kept, so the
            // number of handlers is the length of the stored delegate's invocation list.
            add {
                EnableMaintenancePlanCompletedEventHandler EnableMaintenancePlanCompletedEventDelegate_Clone;
                EnableMaintenancePlanCompletedEventHandler EnableMaintenancePlanCompletedEventDelegate_Original;
                EnableMaintenancePlanCompletedEventDelegate_Original = this.enableMaintenancePlanHandler;
                do {
                    EnableMaintenancePlanCompletedEventDelegate_Clone = ((EnableMaintenancePlanCompletedEventHandler)(System.Delegate.Combine(EnableMaintenancePlanCompletedEventDelegate_Original, value)));
                    // Success here leaves enableMaintenancePlanHandler holding Clone; failure
                    // leaves it untouched and hands back its current value.
                    EnableMaintenancePlanCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.enableMaintenancePlanHandler, EnableMaintenancePlanCompletedEventDelegate_Clone, EnableMaintenancePlanCompletedEventDelegate_Original);
                } while ((EnableMaintenancePlanCompletedEventDelegate_Original != EnableMaintenancePlanCompletedEventDelegate_Clone));
            }
            // Removes an EnableMaintenancePlanCompleted handler; Remove searches from the end of
            // the list, so with duplicates the most recently added copy is the one taken out.
            remove {
                EnableMaintenancePlanCompletedEventHandler EnableMaintenancePlanCompletedEventDelegate_Clone;
                EnableMaintenancePlanCompletedEventHandler EnableMaintenancePlanCompletedEventDelegate_Original;
                EnableMaintenancePlanCompletedEventDelegate_Original = this.enableMaintenancePlanHandler;
                do {
                    EnableMaintenancePlanCompletedEventDelegate_Clone = ((EnableMaintenancePlanCompletedEventHandler)(System.Delegate.Remove(EnableMaintenancePlanCompletedEventDelegate_Original, value)));
                    EnableMaintenancePlanCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.enableMaintenancePlanHandler, EnableMaintenancePlanCompletedEventDelegate_Clone, EnableMaintenancePlanCompletedEventDelegate_Original);
                } while ((EnableMaintenancePlanCompletedEventDelegate_Original != EnableMaintenancePlanCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event ReleaseLicenseHttpCompletedEventHandler ReleaseLicenseHttpCompleted {
            // Subscribes to ReleaseLicenseHttpCompleted; concurrent callers do not wait on each
            // other, and a pass whose exchange fails builds its next candidate from the returned
            // value.
            add {
                ReleaseLicenseHttpCompletedEventHandler ReleaseLicenseHttpCompletedEventDelegate_Clone;
                ReleaseLicenseHttpCompletedEventHandler ReleaseLicenseHttpCompletedEventDelegate_Original;
                ReleaseLicenseHttpCompletedEventDelegate_Original = this.releaseLicenseHttpHandler;
                do {
                    ReleaseLicenseHttpCompletedEventDelegate_Clone = ((ReleaseLicenseHttpCompletedEventHandler)(System.Delegate.Combine(ReleaseLicenseHttpCompletedEventDelegate_Original, value)));
                    // The returned value tells the loop what releaseLicenseHttpHandler held at the
                    // moment of the exchange, which is compared to Clone by invocation list.
                    ReleaseLicenseHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.releaseLicenseHttpHandler, ReleaseLicenseHttpCompletedEventDelegate_Clone, ReleaseLicenseHttpCompletedEventDelegate_Original);
                } while ((ReleaseLicenseHttpCompletedEventDelegate_Original != ReleaseLicenseHttpCompletedEventDelegate_Clone));
            }
            // Unsubscribes from ReleaseLicenseHttpCompleted; with A+B stored and value A, Remove
            // gives B, since removal can take any entry and not only the last one added.
            remove {
                ReleaseLicenseHttpCompletedEventHandler ReleaseLicenseHttpCompletedEventDelegate_Clone;
                ReleaseLicenseHttpCompletedEventHandler ReleaseLicenseHttpCompletedEventDelegate_Original;
                ReleaseLicenseHttpCompletedEventDelegate_Original = this.releaseLicenseHttpHandler;
                do {
                    ReleaseLicenseHttpCompletedEventDelegate_Clone = ((ReleaseLicenseHttpCompletedEventHandler)(System.Delegate.Remove(ReleaseLicenseHttpCompletedEventDelegate_Original, value)));
                    ReleaseLicenseHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.releaseLicenseHttpHandler, ReleaseLicenseHttpCompletedEventDelegate_Clone, ReleaseLicenseHttpCompletedEventDelegate_Original);
                } while ((ReleaseLicenseHttpCompletedEventDelegate_Original != ReleaseLicenseHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event RevokeLicenseHttpCompletedEventHandler RevokeLicenseHttpCompleted {
            // Adds a RevokeLicenseHttpCompleted handler; the caller's delegate is not copied or
            // wrapped, its target and method become one more entry in the combined list.
            add {
                RevokeLicenseHttpCompletedEventHandler RevokeLicenseHttpCompletedEventDelegate_Clone;
                RevokeLicenseHttpCompletedEventHandler RevokeLicenseHttpCompletedEventDelegate_Original;
                RevokeLicenseHttpCompletedEventDelegate_Original = this.revokeLicenseHttpHandler;
                do {
                    RevokeLicenseHttpCompletedEventDelegate_Clone = ((RevokeLicenseHttpCompletedEventHandler)(System.Delegate.Combine(RevokeLicenseHttpCompletedEventDelegate_Original, value)));
                    // Swaps revokeLicenseHttpHandler from Original to Clone in one atomic step, so
                    // a concurrent reader sees either the old list or the new one, never a partial
                    // list.
                    RevokeLicenseHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.revokeLicenseHttpHandler, RevokeLicenseHttpCompletedEventDelegate_Clone, RevokeLicenseHttpCompletedEventDelegate_Original);
                } while ((RevokeLicenseHttpCompletedEventDelegate_Original != RevokeLicenseHttpCompletedEventDelegate_Clone));
            }
            // Removes a RevokeLicenseHttpCompleted handler; when the field holds only that
            // handler, the result is null and the event has no subscribers again.
            remove {
                RevokeLicenseHttpCompletedEventHandler RevokeLicenseHttpCompletedEventDelegate_Clone;
                RevokeLicenseHttpCompletedEventHandler RevokeLicenseHttpCompletedEventDelegate_Original;
                RevokeLicenseHttpCompletedEventDelegate_Original = this.revokeLicenseHttpHandler;
                do {
                    RevokeLicenseHttpCompletedEventDelegate_Clone = ((RevokeLicenseHttpCompletedEventHandler)(System.Delegate.Remove(RevokeLicenseHttpCompletedEventDelegate_Original, value)));
                    RevokeLicenseHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.revokeLicenseHttpHandler, RevokeLicenseHttpCompletedEventDelegate_Clone, RevokeLicenseHttpCompletedEventDelegate_Original);
                } while ((RevokeLicenseHttpCompletedEventDelegate_Original != RevokeLicenseHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event GetLatestVersionHttpCompletedEventHandler GetLatestVersionHttpCompleted {
            // Subscribes to GetLatestVersionHttpCompleted; because each add creates a new
            // delegate, a stored list can be handed around while further subscriptions happen.
            add {
                GetLatestVersionHttpCompletedEventHandler GetLatestVersionHttpCompletedEventDelegate_Clone;
                GetLatestVersionHttpCompletedEventHandler GetLatestVersionHttpCompletedEventDelegate_Original;
                GetLatestVersionHttpCompletedEventDelegate_Original = this.getLatestVersionHttpHandler;
                do {
                    GetLatestVersionHttpCompletedEventDelegate_Clone = ((GetLatestVersionHttpCompletedEventHandler)(System.Delegate.Combine(GetLatestVersionHttpCompletedEventDelegate_Original, value)));
                    // If another thread changed getLatestVersionHttpHandler since the snapshot,
                    // nothing is written here and its value comes back for the loop test.
                    GetLatestVersionHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionHttpHandler, GetLatestVersionHttpCompletedEventDelegate_Clone, GetLatestVersionHttpCompletedEventDelegate_Original);
                } while ((GetLatestVersionHttpCompletedEventDelegate_Original != GetLatestVersionHttpCompletedEventDelegate_Clone));
            }
            // Unsubscribes from GetLatestVersionHttpCompleted; a handler not present, or a null
            // value, leaves the field exactly as it was.
            remove {
                GetLatestVersionHttpCompletedEventHandler GetLatestVersionHttpCompletedEventDelegate_Clone;
                GetLatestVersionHttpCompletedEventHandler GetLatestVersionHttpCompletedEventDelegate_Original;
                GetLatestVersionHttpCompletedEventDelegate_Original = this.getLatestVersionHttpHandler;
                do {
                    GetLatestVersionHttpCompletedEventDelegate_Clone = ((GetLatestVersionHttpCompletedEventHandler)(System.Delegate.Remove(GetLatestVersionHttpCompletedEventDelegate_Original, value)));
                    GetLatestVersionHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getLatestVersionHttpHandler, GetLatestVersionHttpCompletedEventDelegate_Clone, GetLatestVersionHttpCompletedEventDelegate_Original);
                } while ((GetLatestVersionHttpCompletedEventDelegate_Original != GetLatestVersionHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event GetRecentOrdersHttpCompletedEventHandler GetRecentOrdersHttpCompleted {
            // Adds a GetRecentOrdersHttpCompleted handler; example with B stored and value C:
            // Combine yields B+C, so B's handler runs before C's when the list is invoked.
            add {
                GetRecentOrdersHttpCompletedEventHandler GetRecentOrdersHttpCompletedEventDelegate_Clone;
                GetRecentOrdersHttpCompletedEventHandler GetRecentOrdersHttpCompletedEventDelegate_Original;
                GetRecentOrdersHttpCompletedEventDelegate_Original = this.getRecentOrdersHttpHandler;
                do {
                    GetRecentOrdersHttpCompletedEventDelegate_Clone = ((GetRecentOrdersHttpCompletedEventHandler)(System.Delegate.Combine(GetRecentOrdersHttpCompletedEventDelegate_Original, value)));
                    // Only the exchange touches getRecentOrdersHttpHandler; Original and Clone are
                    // locals private to this call.
                    GetRecentOrdersHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getRecentOrdersHttpHandler, GetRecentOrdersHttpCompletedEventDelegate_Clone, GetRecentOrdersHttpCompletedEventDelegate_Original);
                } while ((GetRecentOrdersHttpCompletedEventDelegate_Original != GetRecentOrdersHttpCompletedEventDelegate_Clone));
            }
            // Removes a GetRecentOrdersHttpCompleted handler; the list left behind keeps its
            // remaining handlers in their original order.
            remove {
                GetRecentOrdersHttpCompletedEventHandler GetRecentOrdersHttpCompletedEventDelegate_Clone;
                GetRecentOrdersHttpCompletedEventHandler GetRecentOrdersHttpCompletedEventDelegate_Original;
                GetRecentOrdersHttpCompletedEventDelegate_Original = this.getRecentOrdersHttpHandler;
                do {
                    GetRecentOrdersHttpCompletedEventDelegate_Clone = ((GetRecentOrdersHttpCompletedEventHandler)(System.Delegate.Remove(GetRecentOrdersHttpCompletedEventDelegate_Original, value)));
                    GetRecentOrdersHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getRecentOrdersHttpHandler, GetRecentOrdersHttpCompletedEventDelegate_Clone, GetRecentOrdersHttpCompletedEventDelegate_Original);
                } while ((GetRecentOrdersHttpCompletedEventDelegate_Original != GetRecentOrdersHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event GetLicensesHttpCompletedEventHandler GetLicensesHttpCompleted {
            // Subscribes to GetLicensesHttpCompleted; a multicast value may itself be added, and
            // its whole invocation list is appended in order.
            add {
                GetLicensesHttpCompletedEventHandler GetLicensesHttpCompletedEventDelegate_Clone;
                GetLicensesHttpCompletedEventHandler GetLicensesHttpCompletedEventDelegate_Original;
                GetLicensesHttpCompletedEventDelegate_Original = this.getLicensesHttpHandler;
                do {
                    GetLicensesHttpCompletedEventDelegate_Clone = ((GetLicensesHttpCompletedEventHandler)(System.Delegate.Combine(GetLicensesHttpCompletedEventDelegate_Original, value)));
                    // The exchange publishes the new GetLicensesHttpCompleted list only if the
                    // field still holds the snapshot the list was built from.
                    GetLicensesHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getLicensesHttpHandler, GetLicensesHttpCompletedEventDelegate_Clone, GetLicensesHttpCompletedEventDelegate_Original);
                } while ((GetLicensesHttpCompletedEventDelegate_Original != GetLicensesHttpCompletedEventDelegate_Clone));
            }
            // Unsubscribes from GetLicensesHttpCompleted; a multicast value that was added in one
            // step can be removed in one step, provided its entries still sit together in the
            // list.
            remove {
                GetLicensesHttpCompletedEventHandler GetLicensesHttpCompletedEventDelegate_Clone;
                GetLicensesHttpCompletedEventHandler GetLicensesHttpCompletedEventDelegate_Original;
                GetLicensesHttpCompletedEventDelegate_Original = this.getLicensesHttpHandler;
                do {
                    GetLicensesHttpCompletedEventDelegate_Clone = ((GetLicensesHttpCompletedEventHandler)(System.Delegate.Remove(GetLicensesHttpCompletedEventDelegate_Original, value)));
                    GetLicensesHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getLicensesHttpHandler, GetLicensesHttpCompletedEventDelegate_Clone, GetLicensesHttpCompletedEventDelegate_Original);
                } while ((GetLicensesHttpCompletedEventDelegate_Original != GetLicensesHttpCompletedEventDelegate_Clone));
            }
        }
        
        /// <remarks/>
        public event GetActivationLogHttpCompletedEventHandler GetActivationLogHttpCompleted {
            // Adds a GetActivationLogHttpCompleted handler with the same Combine and
            // CompareExchange loop as every other event here.
            add {
                GetActivationLogHttpCompletedEventHandler GetActivationLogHttpCompletedEventDelegate_Clone;
                GetActivationLogHttpCompletedEventHandler GetActivationLogHttpCompletedEventDelegate_Original;
                GetActivationLogHttpCompletedEventDelegate_Original = this.getActivationLogHttpHandler;
                do {
                    GetActivationLogHttpCompletedEventDelegate_Clone = ((GetActivationLogHttpCompletedEventHandler)(System.Delegate.Combine(GetActivationLogHttpCompletedEventDelegate_Original, value)));
                    // Swaps getActivationLogHttpHandler; Original after the call is the value the
                    // field held when the exchange ran.
                    GetActivationLogHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getActivationLogHttpHandler, GetActivationLogHttpCompletedEventDelegate_Clone, GetActivationLogHttpCompletedEventDelegate_Original);
                } while ((GetActivationLogHttpCompletedEventDelegate_Original != GetActivationLogHttpCompletedEventDelegate_Clone));
            }
            // Unsubscribes from GetActivationLogHttpCompleted; removing the sole handler returns
            // the field to null, the state it starts in.
            remove {
                GetActivationLogHttpCompletedEventHandler GetActivationLogHttpCompletedEventDelegate_Clone;
                GetActivationLogHttpCompletedEventHandler GetActivationLogHttpCompletedEventDelegate_Original;
                GetActivationLogHttpCompletedEventDelegate_Original = this.getActivationLogHttpHandler;
                do {
                    GetActivationLogHttpCompletedEventDelegate_Clone = ((GetActivationLogHttpCompletedEventHandler)(System.Delegate.Remove(GetActivationLogHttpCompletedEventDelegate_Original, value)));
                    GetActivationLogHttpCompletedEventDelegate_Original = System.Threading.Interlocked.CompareExchange(ref this.getActivationLogHttpHandler, GetActivationLogHttpCompletedEventDelegate_Clone, GetActivationLogHttpCompletedEventDelegate_Original);
                } while ((GetActivationLogHttpCompletedEventDelegate_Original != GetActivationLogHttpCompletedEventDelegate_Clone));
            }
        }
    }
}
