/*
 * Keeps the subscriber lists for twenty-five public events of QlmService, a class derived from the
 * framework's SoapHttpClientProtocol. Each event declares explicit add and remove accessors and
 * keeps its handlers as one multicast delegate in an instance field of its own. Every accessor
 * reads that field, builds a new delegate with Delegate.Combine or Delegate.Remove, and publishes
 * it with Interlocked.CompareExchange. If another thread wrote the field in between, the accessor
 * retries from the newer value. No lock is taken, the events share no fields, and concurrent
 * subscriptions to one event do not overwrite each other.
 */
namespace DorveTo.QlmAspService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Handlers subscribed with += are stored in getAnalyticsInstallsHttpCompletedHandler. This
        /// accessor pair is the template that every other event in the class repeats with its own
        /// field, so the notes on it hold for the rest.
        /// </summary>
        public event GetAnalyticsInstallsHttpCompletedEventHandler GetAnalyticsInstallsHttpCompleted {
            // Adding starts from whatever list the field holds at this moment. If the field is
            // null, Combine returns value itself, so the new handler becomes the whole list.
            add {
                // A plain, possibly stale read is enough here. If the value is out of date,
                // CompareExchange will not match it, and the loop runs again with the fresh value
                // that the exchange returns.
                GetAnalyticsInstallsHttpCompletedEventHandler current = this.getAnalyticsInstallsHttpCompletedHandler;
                GetAnalyticsInstallsHttpCompletedEventHandler expected;
                // A do-while loop tries the exchange at least once. At the top of each pass,
                // expected is refreshed from current, which is the newest value seen.
                do {
                    expected = current;
                    // CompareExchange writes the combined delegate only if the field still holds
                    // expected by reference, and it returns what it found. Example: the field
                    // holds A and two threads add B and C at once. One thread writes A+B. The
                    // other gets A+B back, sees that it differs from A, and on its next pass
                    // writes A+B+C, so neither handler is lost.
                    current = System.Threading.Interlocked.CompareExchange<GetAnalyticsInstallsHttpCompletedEventHandler>(ref this.getAnalyticsInstallsHttpCompletedHandler, ((GetAnalyticsInstallsHttpCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            // Removal uses the same read, build and exchange cycle as adding. A remove that races
            // an add on another thread therefore sees the other thread's result when it retries.
            remove {
                GetAnalyticsInstallsHttpCompletedEventHandler current = this.getAnalyticsInstallsHttpCompletedHandler;
                GetAnalyticsInstallsHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    // Delegate.Remove drops the last occurrence of value from the invocation list:
                    // if the field holds A+B+A, removing A leaves A+B. When nothing would remain,
                    // Remove returns null, so the field goes back to null rather than holding an
                    // empty delegate.
                    current = System.Threading.Interlocked.CompareExchange<GetAnalyticsInstallsHttpCompletedEventHandler>(ref this.getAnalyticsInstallsHttpCompletedHandler, ((GetAnalyticsInstallsHttpCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// Same accessors, bound to retrieveActivationKeyHttpCompletedHandler. Subscribing here
        /// never reads or writes any other event's field.
        /// </summary>
        public event RetrieveActivationKeyHttpCompletedEventHandler RetrieveActivationKeyHttpCompleted {
            add {
                // The snapshot is a delegate, and delegates are immutable. Another thread
                // therefore cannot alter the list this pass builds from, only replace the field.
                RetrieveActivationKeyHttpCompletedEventHandler current = this.retrieveActivationKeyHttpCompletedHandler;
                RetrieveActivationKeyHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    // Combine does not check for duplicates. Adding handler H twice gives H+H, and
                    // both entries stay in the invocation list.
                    current = System.Threading.Interlocked.CompareExchange<RetrieveActivationKeyHttpCompletedEventHandler>(ref this.retrieveActivationKeyHttpCompletedHandler, ((RetrieveActivationKeyHttpCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            // Removing a handler that was added twice takes out one copy per call, so clearing H+H
            // takes two removes.
            remove {
                RetrieveActivationKeyHttpCompletedEventHandler current = this.retrieveActivationKeyHttpCompletedHandler;
                RetrieveActivationKeyHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    // Once the last handler goes, Remove returns null, and that null is the value
                    // the exchange stores.
                    current = System.Threading.Interlocked.CompareExchange<RetrieveActivationKeyHttpCompletedEventHandler>(ref this.retrieveActivationKeyHttpCompletedHandler, ((RetrieveActivationKeyHttpCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// While getActivationLogCompletedHandler is null, the add below makes value the entire
        /// list, because Combine(null, value) returns value unchanged.
        /// </summary>
        public event GetActivationLogCompletedEventHandler GetActivationLogCompleted {
            add {
                GetActivationLogCompletedEventHandler current = this.getActivationLogCompletedHandler;
                GetActivationLogCompletedEventHandler expected;
                do {
                    expected = current;
                    // The cast is needed because Delegate.Combine is declared to return the base
                    // Delegate type. Combining two GetActivationLogCompletedEventHandler values
                    // yields that same type, or null when both are null, so the cast does not
                    // fail.
                    current = System.Threading.Interlocked.CompareExchange<GetActivationLogCompletedEventHandler>(ref this.getActivationLogCompletedHandler, ((GetActivationLogCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetActivationLogCompletedEventHandler current = this.getActivationLogCompletedHandler;
                GetActivationLogCompletedEventHandler expected;
                do {
                    expected = current;
                    // The loop compares with ReferenceEquals rather than ==, because == on
                    // delegates compares invocation lists by value. If another thread wrote an
                    // equal but different list, == would pass and end the loop even though this
                    // exchange stored nothing.
                    current = System.Threading.Interlocked.CompareExchange<GetActivationLogCompletedEventHandler>(ref this.getActivationLogCompletedHandler, ((GetActivationLogCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        public event GetActivatedSystemsCompletedEventHandler GetActivatedSystemsCompleted {
            add {
                // The add and remove accessors must both refer to getActivatedSystemsHandler, or
                // handlers added here would never be removed.
                GetActivatedSystemsCompletedEventHandler current = this.getActivatedSystemsHandler;
                GetActivatedSystemsCompletedEventHandler expected;
                // The loop has no retry limit. Each failed pass means another thread's exchange on
                // the same field succeeded, so some caller always makes progress.
                do {
                    expected = current;
                    // Same compare-and-exchange as the other events. If a null
                    // value is passed, Combine returns the snapshot itself and the loop ends after
                    // one pass with nothing changed.
                    current = System.Threading.Interlocked.CompareExchange<GetActivatedSystemsCompletedEventHandler>(ref this.getActivatedSystemsHandler, ((GetActivatedSystemsCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                // Removing from a null field calls Delegate.Remove(null, value), which returns
                // null. The exchange then writes null over null, and the loop stops after one
                // pass.
                GetActivatedSystemsCompletedEventHandler current = this.getActivatedSystemsHandler;
                GetActivatedSystemsCompletedEventHandler expected;
                do {
                    expected = current;
                    // Removing a handler that was never added leaves the field as it was.
                    // The same instance is written back, and the reference check still ends the
                    // loop.
                    current = System.Threading.Interlocked.CompareExchange<GetActivatedSystemsCompletedEventHandler>(ref this.getActivatedSystemsHandler, ((GetActivatedSystemsCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// No lock object is needed for getGenericEmailProvidersCompletedHandler. CompareExchange
        /// performs the compare and the write as one atomic step and acts as a full memory fence.
        /// </summary>
        public event GetGenericEmailProvidersCompletedEventHandler GetGenericEmailProvidersCompleted {
            add {
                GetGenericEmailProvidersCompletedEventHandler current = this.getGenericEmailProvidersCompletedHandler;
                GetGenericEmailProvidersCompletedEventHandler expected;
                do {
                    expected = current;
                    // Each add allocates a new delegate whose invocation list copies the old
                    // entries and then appends value. Subscribing n handlers one at a time
                    // therefore copies 0+1+...+(n-1) existing entries in total; for four handlers
                    // that is six.
                    current = System.Threading.Interlocked.CompareExchange<GetGenericEmailProvidersCompletedEventHandler>(ref this.getGenericEmailProvidersCompletedHandler, ((GetGenericEmailProvidersCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetGenericEmailProvidersCompletedEventHandler current = this.getGenericEmailProvidersCompletedHandler;
                GetGenericEmailProvidersCompletedEventHandler expected;
                do {
                    expected = current;
                    // If value is itself a multicast delegate, Remove takes out only a contiguous
                    // run that matches its whole list. With A+B+C in the field, removing B+C
                    // leaves A, while removing A+C changes nothing.
                    current = System.Threading.Interlocked.CompareExchange<GetGenericEmailProvidersCompletedEventHandler>(ref this.getGenericEmailProvidersCompletedHandler, ((GetGenericEmailProvidersCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// A subscriber that adds on one thread and removes on another still ends with a consistent
        /// list, because both paths go through the same exchange on
        /// getBannedEmailProvidersCompletedHandler.
        /// </summary>
        public event GetBannedEmailProvidersCompletedEventHandler GetBannedEmailProvidersCompleted {
            add {
                GetBannedEmailProvidersCompletedEventHandler current = this.getBannedEmailProvidersCompletedHandler;
                GetBannedEmailProvidersCompletedEventHandler expected;
                do {
                    expected = current;
                    // A multicast value is appended as a whole and keeps its order. If the field
                    // holds A and value is B+C, the result is A+B+C.
                    current = System.Threading.Interlocked.CompareExchange<GetBannedEmailProvidersCompletedEventHandler>(ref this.getBannedEmailProvidersCompletedHandler, ((GetBannedEmailProvidersCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetBannedEmailProvidersCompletedEventHandler current = this.getBannedEmailProvidersCompletedHandler;
                GetBannedEmailProvidersCompletedEventHandler expected;
                do {
                    expected = current;
                    // Removal matches entries by delegate equality, meaning the same target object
                    // and the same method. A separately created delegate that wraps the same
                    // instance method on the same object therefore removes the earlier entry.
                    current = System.Threading.Interlocked.CompareExchange<GetBannedEmailProvidersCompletedEventHandler>(ref this.getBannedEmailProvidersCompletedHandler, ((GetBannedEmailProvidersCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// The invocation list in getActivationKeyFromOrderCompletedHandler stays in subscription
        /// order, minus any entries that were removed, because Combine always appends and Remove
        /// never reorders.
        /// </summary>
        public event GetActivationKeyFromOrderCompletedEventHandler GetActivationKeyFromOrderCompleted {
            add {
                GetActivationKeyFromOrderCompletedEventHandler current = this.getActivationKeyFromOrderCompletedHandler;
                GetActivationKeyFromOrderCompletedEventHandler expected;
                do {
                    expected = current;
                    // Under contention a pass may fail and repeat. Each repeat rebuilds the
                    // combined delegate from the newer snapshot, so the delegate built in the
                    // failed pass is discarded rather than merged.
                    current = System.Threading.Interlocked.CompareExchange<GetActivationKeyFromOrderCompletedEventHandler>(ref this.getActivationKeyFromOrderCompletedHandler, ((GetActivationKeyFromOrderCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetActivationKeyFromOrderCompletedEventHandler current = this.getActivationKeyFromOrderCompletedHandler;
                GetActivationKeyFromOrderCompletedEventHandler expected;
                do {
                    expected = current;
                    // The exchange swaps in a new delegate instead of changing the old one. Any
                    // code that copied the field before this point keeps the old list, so a
                    // handler removed here can still be reached through such a copy.
                    current = System.Threading.Interlocked.CompareExchange<GetActivationKeyFromOrderCompletedEventHandler>(ref this.getActivationKeyFromOrderCompletedHandler, ((GetActivationKeyFromOrderCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// In these accessors getActivationKeyFromUserDataCompletedHandler is written only through
        /// CompareExchange. That is what lets the reference check detect a concurrent add or
        /// remove.
        /// </summary>
        public event GetActivationKeyFromUserDataCompletedEventHandler GetActivationKeyFromUserDataCompleted {
            add {
                // expected names the snapshot this pass builds from. current names what the field
                // actually held at the moment of the exchange.
                GetActivationKeyFromUserDataCompletedEventHandler current = this.getActivationKeyFromUserDataCompletedHandler;
                GetActivationKeyFromUserDataCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<GetActivationKeyFromUserDataCompletedEventHandler>(ref this.getActivationKeyFromUserDataCompletedHandler, ((GetActivationKeyFromUserDataCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetActivationKeyFromUserDataCompletedEventHandler current = this.getActivationKeyFromUserDataCompletedHandler;
                GetActivationKeyFromUserDataCompletedEventHandler expected;
                do {
                    expected = current;
                    // Remove with a null value returns the snapshot unchanged, so unsubscribing
                    // null leaves the list as it is.
                    current = System.Threading.Interlocked.CompareExchange<GetActivationKeyFromUserDataCompletedEventHandler>(ref this.getActivationKeyFromUserDataCompletedHandler, ((GetActivationKeyFromUserDataCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        public event GetActivationKeyFromLegacyKeyCompletedEventHandler GetActivationKeyFromLegacyKeyCompleted {
            add {
                // If another thread changes the field and then restores the very same delegate
                // instance between this read and the exchange, the exchange still succeeds. The
                // result is still correct, because that instance is immutable and holds exactly
                // the list this pass combined with.
                GetActivationKeyFromLegacyKeyCompletedEventHandler current = this.getActivationKeyFromLegacyKeyCompletedHandler;
                GetActivationKeyFromLegacyKeyCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<GetActivationKeyFromLegacyKeyCompletedEventHandler>(ref this.getActivationKeyFromLegacyKeyCompletedHandler, ((GetActivationKeyFromLegacyKeyCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetActivationKeyFromLegacyKeyCompletedEventHandler current = this.getActivationKeyFromLegacyKeyCompletedHandler;
                GetActivationKeyFromLegacyKeyCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<GetActivationKeyFromLegacyKeyCompletedEventHandler>(ref this.getActivationKeyFromLegacyKeyCompletedHandler, ((GetActivationKeyFromLegacyKeyCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// The add and remove accessors for getLatestEligibleVersionCompletedHandler never block
        /// each other. When they overlap, the final list follows the order in which their exchanges
        /// succeed.
        /// </summary>
        public event GetLatestEligibleVersionCompletedEventHandler GetLatestEligibleVersionCompleted {
            add {
                GetLatestEligibleVersionCompletedEventHandler current = this.getLatestEligibleVersionCompletedHandler;
                GetLatestEligibleVersionCompletedEventHandler expected;
                do {
                    expected = current;
                    // Example of an add racing a remove: the field holds A+B, one thread removes B
                    // and another adds C. If the add wins, the field becomes A+B+C and the remover
                    // retries to get A+C. If the remove wins, the field becomes A and the adder
                    // retries to get A+C. Both orders end the same.
                    current = System.Threading.Interlocked.CompareExchange<GetLatestEligibleVersionCompletedEventHandler>(ref this.getLatestEligibleVersionCompletedHandler, ((GetLatestEligibleVersionCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetLatestEligibleVersionCompletedEventHandler current = this.getLatestEligibleVersionCompletedHandler;
                GetLatestEligibleVersionCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<GetLatestEligibleVersionCompletedEventHandler>(ref this.getLatestEligibleVersionCompletedHandler, ((GetLatestEligibleVersionCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        public event GetLatestVersionCompletedEventHandler GetLatestVersionCompleted {
            add {
                GetLatestVersionCompletedEventHandler current = this.getLatestVersionCompletedHandler;
                GetLatestVersionCompletedEventHandler expected;
                do {
                    expected = current;
                    // Combine never modifies expected. It returns a new delegate, or one of its
                    // arguments when the other is null, so the snapshot stays valid for the
                    // reference check that follows.
                    current = System.Threading.Interlocked.CompareExchange<GetLatestVersionCompletedEventHandler>(ref this.getLatestVersionCompletedHandler, ((GetLatestVersionCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetLatestVersionCompletedEventHandler current = this.getLatestVersionCompletedHandler;
                GetLatestVersionCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<GetLatestVersionCompletedEventHandler>(ref this.getLatestVersionCompletedHandler, ((GetLatestVersionCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// A handler may add further handlers to this event. The add builds a new list and leaves
        /// untouched any copy of getProductFeaturesCompletedHandler that was already taken.
        /// </summary>
        public event GetProductFeaturesCompletedEventHandler GetProductFeaturesCompleted {
            add {
                GetProductFeaturesCompletedEventHandler current = this.getProductFeaturesCompletedHandler;
                GetProductFeaturesCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<GetProductFeaturesCompletedEventHandler>(ref this.getProductFeaturesCompletedHandler, ((GetProductFeaturesCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                GetProductFeaturesCompletedEventHandler current = this.getProductFeaturesCompletedHandler;
                GetProductFeaturesCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<GetProductFeaturesCompletedEventHandler>(ref this.getProductFeaturesCompletedHandler, ((GetProductFeaturesCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// The five ReleaseKey events each keep their own field. Subscribing to one puts the
        /// handler in that field alone and not in the lists of the other four.
        /// </summary>
        public event ReleaseKeyCompletedEventHandler ReleaseKeyCompleted {
            add {
                ReleaseKeyCompletedEventHandler current = this.releaseKeyCompletedHandler;
                ReleaseKeyCompletedEventHandler expected;
                do {
                    expected = current;
                    // Two threads adding the same handler at once both succeed in turn. The field
                    // ends as H+H, with one entry from each call, because no duplicate check is
                    // made.
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyCompletedEventHandler>(ref this.releaseKeyCompletedHandler, ((ReleaseKeyCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                ReleaseKeyCompletedEventHandler current = this.releaseKeyCompletedHandler;
                ReleaseKeyCompletedEventHandler expected;
                do {
                    expected = current;
                    // Removal keeps the order of the remaining entries. With A+B+C in
                    // releaseKeyCompletedHandler, removing B gives A+C, and A still comes first.
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyCompletedEventHandler>(ref this.releaseKeyCompletedHandler, ((ReleaseKeyCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// The handler type fixes both value and the casts, so Combine and Remove only ever see
        /// matching delegate types. A type mismatch is the case in which Delegate.Combine throws,
        /// and it cannot arise here.
        /// </summary>
        public event ReleaseKeyExCompletedEventHandler ReleaseKeyExCompleted {
            add {
                ReleaseKeyExCompletedEventHandler current = this.releaseKeyExCompletedHandler;
                ReleaseKeyExCompletedEventHandler expected;
                do {
                    expected = current;
                    // The generic CompareExchange<T> accepts only reference types, and delegate
                    // types qualify. The comparison it makes is by reference, matching the
                    // ReferenceEquals test on the next line.
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyExCompletedEventHandler>(ref this.releaseKeyExCompletedHandler, ((ReleaseKeyExCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                ReleaseKeyExCompletedEventHandler current = this.releaseKeyExCompletedHandler;
                ReleaseKeyExCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyExCompletedEventHandler>(ref this.releaseKeyExCompletedHandler, ((ReleaseKeyExCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// releaseKeyEx2CompletedHandler is independent of the fields for the other ReleaseKey
        /// events. A failed exchange here never forces a retry on another event's list.
        /// </summary>
        public event ReleaseKeyEx2CompletedEventHandler ReleaseKeyEx2Completed {
            add {
                ReleaseKeyEx2CompletedEventHandler current = this.releaseKeyEx2CompletedHandler;
                ReleaseKeyEx2CompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyEx2CompletedEventHandler>(ref this.releaseKeyEx2CompletedHandler, ((ReleaseKeyEx2CompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                ReleaseKeyEx2CompletedEventHandler current = this.releaseKeyEx2CompletedHandler;
                ReleaseKeyEx2CompletedEventHandler expected;
                do {
                    expected = current;
                    // Remove scans the invocation list to find the last matching run, so its cost
                    // grows with the number of handlers subscribed.
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyEx2CompletedEventHandler>(ref this.releaseKeyEx2CompletedHandler, ((ReleaseKeyEx2CompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// Each call to these accessors starts with a fresh read of releaseKeyEx3CompletedHandler.
        /// Nothing from an earlier add or remove is cached between calls.
        /// </summary>
        public event ReleaseKeyEx3CompletedEventHandler ReleaseKeyEx3Completed {
            add {
                ReleaseKeyEx3CompletedEventHandler current = this.releaseKeyEx3CompletedHandler;
                ReleaseKeyEx3CompletedEventHandler expected;
                do {
                    expected = current;
                    // Without contention, the first exchange matches and the loop ends after a
                    // single pass, at the cost of one read and one atomic exchange.
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyEx3CompletedEventHandler>(ref this.releaseKeyEx3CompletedHandler, ((ReleaseKeyEx3CompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                ReleaseKeyEx3CompletedEventHandler current = this.releaseKeyEx3CompletedHandler;
                ReleaseKeyEx3CompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyEx3CompletedEventHandler>(ref this.releaseKeyEx3CompletedHandler, ((ReleaseKeyEx3CompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// The accessors for releaseKeyEx4CompletedHandler use the same combine-and-exchange loop,
        /// and they do not depend on whether any other event has subscribers.
        /// </summary>
        public event ReleaseKeyEx4CompletedEventHandler ReleaseKeyEx4Completed {
            add {
                ReleaseKeyEx4CompletedEventHandler current = this.releaseKeyEx4CompletedHandler;
                ReleaseKeyEx4CompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyEx4CompletedEventHandler>(ref this.releaseKeyEx4CompletedHandler, ((ReleaseKeyEx4CompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                ReleaseKeyEx4CompletedEventHandler current = this.releaseKeyEx4CompletedHandler;
                ReleaseKeyEx4CompletedEventHandler expected;
                do {
                    expected = current;
                    // Calling remove again for a handler that is already gone is harmless. The
                    // list is unchanged and the loop exits after one pass.
                    current = System.Threading.Interlocked.CompareExchange<ReleaseKeyEx4CompletedEventHandler>(ref this.releaseKeyEx4CompletedHandler, ((ReleaseKeyEx4CompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// An add and a remove of the same handler that race on
        /// renewMaintenancePlanExCompletedHandler end according to the order of their exchanges.
        /// Add then remove leaves the list as it began. Remove first finds nothing to take out, and
        /// the later add leaves the handler subscribed.
        /// </summary>
        public event RenewMaintenancePlanExCompletedEventHandler RenewMaintenancePlanExCompleted {
            add {
                RenewMaintenancePlanExCompletedEventHandler current = this.renewMaintenancePlanExCompletedHandler;
                RenewMaintenancePlanExCompletedEventHandler expected;
                do {
                    expected = current;
                    // Every entry in the list references its target object. A subscribed instance
                    // handler keeps that object reachable for as long as this field holds the
                    // entry.
                    current = System.Threading.Interlocked.CompareExchange<RenewMaintenancePlanExCompletedEventHandler>(ref this.renewMaintenancePlanExCompletedHandler, ((RenewMaintenancePlanExCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                RenewMaintenancePlanExCompletedEventHandler current = this.renewMaintenancePlanExCompletedHandler;
                RenewMaintenancePlanExCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<RenewMaintenancePlanExCompletedEventHandler>(ref this.renewMaintenancePlanExCompletedHandler, ((RenewMaintenancePlanExCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// The event keyword limits code outside the class to += and -=, which call these
        /// accessors. Only code inside the class can read or write
        /// subscribeToMailListCompletedHandler directly.
        /// </summary>
        public event SubscribeToMailListCompletedEventHandler SubscribeToMailListCompleted {
            add {
                SubscribeToMailListCompletedEventHandler current = this.subscribeToMailListCompletedHandler;
                SubscribeToMailListCompletedEventHandler expected;
                do {
                    expected = current;
                    // When the exchange succeeds, current and expected both name the list that was
                    // replaced, not the new one, and the accessor then discards them.
                    current = System.Threading.Interlocked.CompareExchange<SubscribeToMailListCompletedEventHandler>(ref this.subscribeToMailListCompletedHandler, ((SubscribeToMailListCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                SubscribeToMailListCompletedEventHandler current = this.subscribeToMailListCompletedHandler;
                SubscribeToMailListCompletedEventHandler expected;
                do {
                    expected = current;
                    // Unsubscribing with an anonymous function written out again at the call site
                    // matches only if it compiles to the same method on the same target. Otherwise
                    // the list stays as it was.
                    current = System.Threading.Interlocked.CompareExchange<SubscribeToMailListCompletedEventHandler>(ref this.subscribeToMailListCompletedHandler, ((SubscribeToMailListCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// AnalyticsAddInstallHttpCompleted and AnalyticsAddInstallCompleted further down are
        /// separate events with separate fields. A handler added to one is not in the other's list.
        /// </summary>
        public event AnalyticsAddInstallHttpCompletedEventHandler AnalyticsAddInstallHttpCompleted {
            add {
                AnalyticsAddInstallHttpCompletedEventHandler current = this.analyticsAddInstallHttpCompletedHandler;
                AnalyticsAddInstallHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    // Handlers run in the order added: with X in the field, adding Y gives X+Y,
                    // never Y+X.
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsAddInstallHttpCompletedEventHandler>(ref this.analyticsAddInstallHttpCompletedHandler, ((AnalyticsAddInstallHttpCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                AnalyticsAddInstallHttpCompletedEventHandler current = this.analyticsAddInstallHttpCompletedHandler;
                AnalyticsAddInstallHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsAddInstallHttpCompletedEventHandler>(ref this.analyticsAddInstallHttpCompletedHandler, ((AnalyticsAddInstallHttpCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// For this event, as for all events here, the list is empty exactly when the field is
        /// null, because Remove returns null rather than an empty delegate.
        /// </summary>
        public event AnalyticsUpdateInstallHttpCompletedEventHandler AnalyticsUpdateInstallHttpCompleted {
            add {
                AnalyticsUpdateInstallHttpCompletedEventHandler current = this.analyticsUpdateInstallHttpCompletedHandler;
                AnalyticsUpdateInstallHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsUpdateInstallHttpCompletedEventHandler>(ref this.analyticsUpdateInstallHttpCompletedHandler, ((AnalyticsUpdateInstallHttpCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                AnalyticsUpdateInstallHttpCompletedEventHandler current = this.analyticsUpdateInstallHttpCompletedHandler;
                AnalyticsUpdateInstallHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    // Removing the only entry turns analyticsUpdateInstallHttpCompletedHandler
                    // from a one-entry delegate into null in one exchange.
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsUpdateInstallHttpCompletedEventHandler>(ref this.analyticsUpdateInstallHttpCompletedHandler, ((AnalyticsUpdateInstallHttpCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// The fields are reached through this, so each QlmService instance keeps its own lists.
        /// Subscribing on one client object does not affect another.
        /// </summary>
        public event AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler AnalyticsUpdateLastAccessedDateHttpCompleted {
            add {
                AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler current = this.analyticsUpdateLastAccessedDateHttpCompletedHandler;
                AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler>(ref this.analyticsUpdateLastAccessedDateHttpCompletedHandler, ((AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler current = this.analyticsUpdateLastAccessedDateHttpCompletedHandler;
                AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    // Remove returns a new, shorter delegate when other entries remain. Example:
                    // from P+Q+R, removing Q leaves P+R, built as a fresh instance.
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler>(ref this.analyticsUpdateLastAccessedDateHttpCompletedHandler, ((AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// The accessors for analyticsRemoveInstallHttpCompletedHandler follow the same loop. A
        /// retry happens only when this one field changed between the read and the exchange.
        /// </summary>
        public event AnalyticsRemoveInstallHttpCompletedEventHandler AnalyticsRemoveInstallHttpCompleted {
            add {
                AnalyticsRemoveInstallHttpCompletedEventHandler current = this.analyticsRemoveInstallHttpCompletedHandler;
                AnalyticsRemoveInstallHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    // Combining with an existing list of n entries produces a delegate of n+1
                    // entries. The old n-entry delegate stays intact for any holder of a copy.
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsRemoveInstallHttpCompletedEventHandler>(ref this.analyticsRemoveInstallHttpCompletedHandler, ((AnalyticsRemoveInstallHttpCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                AnalyticsRemoveInstallHttpCompletedEventHandler current = this.analyticsRemoveInstallHttpCompletedHandler;
                AnalyticsRemoveInstallHttpCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsRemoveInstallHttpCompletedEventHandler>(ref this.analyticsRemoveInstallHttpCompletedHandler, ((AnalyticsRemoveInstallHttpCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// AddInstallCompleted stores its handlers in addInstallCompletedHandler, which is separate
        /// from the two AnalyticsAddInstall fields.
        /// </summary>
        public event AddInstallCompletedEventHandler AddInstallCompleted {
            add {
                AddInstallCompletedEventHandler current = this.addInstallCompletedHandler;
                AddInstallCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<AddInstallCompletedEventHandler>(ref this.addInstallCompletedHandler, ((AddInstallCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            remove {
                AddInstallCompletedEventHandler current = this.addInstallCompletedHandler;
                AddInstallCompletedEventHandler expected;
                do {
                    expected = current;
                    // A racing add on this field makes the remove's exchange fail once. The retry
                    // then removes value from the list that already includes the other thread's
                    // handler, keeping both changes.
                    current = System.Threading.Interlocked.CompareExchange<AddInstallCompletedEventHandler>(ref this.addInstallCompletedHandler, ((AddInstallCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for analyticsAddInstallCompletedHandler: read, combine, then
        /// exchange only if the field is unchanged.
        /// </summary>
        public event AnalyticsAddInstallCompletedEventHandler AnalyticsAddInstallCompleted {
            add {
                AnalyticsAddInstallCompletedEventHandler current = this.analyticsAddInstallCompletedHandler;
                AnalyticsAddInstallCompletedEventHandler expected;
                do {
                    expected = current;
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsAddInstallCompletedEventHandler>(ref this.analyticsAddInstallCompletedHandler, ((AnalyticsAddInstallCompletedEventHandler)(System.Delegate.Combine(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
            // The remove snapshot may be null, a single handler or a longer list. Delegate.Remove
            // handles all three, returning null, the snapshot unchanged, or a shorter list.
            remove {
                AnalyticsAddInstallCompletedEventHandler current = this.analyticsAddInstallCompletedHandler;
                AnalyticsAddInstallCompletedEventHandler expected;
                do {
                    expected = current;
                    // The loop ends only when the exchange has replaced exactly the snapshot this
                    // pass read. A remove therefore never reverts a change another thread made to
                    // analyticsAddInstallCompletedHandler.
                    current = System.Threading.Interlocked.CompareExchange<AnalyticsAddInstallCompletedEventHandler>(ref this.analyticsAddInstallCompletedHandler, ((AnalyticsAddInstallCompletedEventHandler)(System.Delegate.Remove(expected, value))), expected);
                } while (!object.ReferenceEquals(current, expected));
            }
        }
    }
}
