/*
 * Declares on a SOAP client proxy, derived from SoapHttpClientProtocol, twenty-six public events
 * named for completed maintenance-plan, subscription, organization, download, upload and
 * server-property calls, each with explicit add and remove accessors. Every accessor keeps its
 * subscribers in one private multicast delegate field per event and updates it with a
 * compare-and-swap retry loop. The loop snapshots the field, builds a replacement with
 * Delegate.Combine or Delegate.Remove, and publishes it only if no other thread changed the field
 * in the meantime; otherwise it retries from the newer value. Within these accessors each field is
 * read and written only by its own event, and subscribing and unsubscribing may happen on any
 * thread in any order.
 */
namespace DorveTo.QlmAspService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers live in setMaintenancePlanRenewalDateCompletedHandler, where null means
        /// nobody is subscribed. Because the field is replaced only through CompareExchange, two
        /// threads subscribing at the same moment cannot overwrite each other's update, and no lock
        /// is taken.
        /// </summary>
        public event SetMaintenancePlanRenewalDateCompletedEventHandler SetMaintenancePlanRenewalDateCompleted {
            // Adding appends value to the end of the invocation list, so handlers run in the order
            // they were subscribed. Subscribing the same handler twice puts it in the list twice,
            // and it then runs twice.
            add {
                // This first read is unsynchronized and may already be out of date by the next
                // line. That is acceptable, because the CompareExchange below detects any change
                // made since this read and forces another pass.
                SetMaintenancePlanRenewalDateCompletedEventHandler a = setMaintenancePlanRenewalDateCompletedHandler;
                SetMaintenancePlanRenewalDateCompletedEventHandler b;
                do {
                    // b is the value this pass expects the field still to hold. CompareExchange
                    // compares the field against it by reference, not by delegate equality.
                    b = a;
                    // Delegate.Combine never alters b: delegates are immutable, so it returns a
                    // new instance, and any code still holding the old list keeps a consistent
                    // snapshot. Combine(null, value) returns value, which covers the first
                    // subscriber, and Combine(b, null) returns b, so adding null changes nothing.
                    // The cast holds because both operands are of this handler type.
                    SetMaintenancePlanRenewalDateCompletedEventHandler c = ((SetMaintenancePlanRenewalDateCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // CompareExchange stores c only if the field still references b, and it
                    // returns whatever the field held just before the call. If another thread
                    // changed the field in between, a receives that newer list and the loop
                    // rebuilds from it instead of discarding that thread's update.
                    a = System.Threading.Interlocked.CompareExchange(ref setMaintenancePlanRenewalDateCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Unsubscribing runs the same retry loop as add, with Delegate.Remove in place of
            // Combine.
            remove {
                SetMaintenancePlanRenewalDateCompletedEventHandler a = setMaintenancePlanRenewalDateCompletedHandler;
                SetMaintenancePlanRenewalDateCompletedEventHandler b;
                // The loop ends once CompareExchange returned b itself. The casts to object in the
                // loop condition force a reference comparison, because the delegate == operator
                // compares invocation lists by value and could report two distinct instances as
                // equal, ending the loop although the swap failed.
                do {
                    b = a;
                    // Delegate.Remove takes out the last occurrence of value's invocation list:
                    // for [A, B, A], removing A leaves [A, B]. If value is absent or null, the
                    // result is b unchanged, and removing the only remaining handler yields null,
                    // which empties the field.
                    SetMaintenancePlanRenewalDateCompletedEventHandler c = ((SetMaintenancePlanRenewalDateCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref setMaintenancePlanRenewalDateCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Same accessor pattern, guarding cancelMaintenancePlanCompletedHandler. The field has its
        /// own loop, so traffic on any other event never causes a retry here.
        /// </summary>
        public event CancelMaintenancePlanCompletedEventHandler CancelMaintenancePlanCompleted {
            add {
                CancelMaintenancePlanCompletedEventHandler a = cancelMaintenancePlanCompletedHandler;
                CancelMaintenancePlanCompletedEventHandler b;
                do {
                    b = a;
                    CancelMaintenancePlanCompletedEventHandler c = ((CancelMaintenancePlanCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Worked race: this thread reads [H1] into a, then another thread publishes
                    // [H1, H2]. Here c is [H1, H3]; CompareExchange finds the field is not [H1],
                    // stores nothing and returns [H1, H2]. The next pass combines that into [H1,
                    // H2, H3] and succeeds.
                    a = System.Threading.Interlocked.CompareExchange(ref cancelMaintenancePlanCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal does not need the handler to be present, and no exception is raised when it
            // is missing.
            remove {
                CancelMaintenancePlanCompletedEventHandler a = cancelMaintenancePlanCompletedHandler;
                CancelMaintenancePlanCompletedEventHandler b;
                do {
                    b = a;
                    // Removing a handler that was never added still completes one pass. Remove
                    // returns b, CompareExchange swaps b for itself, and the loop exits at once.
                    CancelMaintenancePlanCompletedEventHandler c = ((CancelMaintenancePlanCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref cancelMaintenancePlanCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for cancelMaintenancePlanByFilterCompletedHandler. Each failed pass means some
        /// other thread's swap succeeded, so contention can delay one caller but cannot stall every
        /// caller.
        /// </summary>
        public event CancelMaintenancePlanByFilterCompletedEventHandler CancelMaintenancePlanByFilterCompleted {
            add {
                CancelMaintenancePlanByFilterCompletedEventHandler a = cancelMaintenancePlanByFilterCompletedHandler;
                CancelMaintenancePlanByFilterCompletedEventHandler b;
                do {
                    b = a;
                    // c is built from the snapshot b rather than from the live field. It is only
                    // valid if the field still equals b, which is exactly what the following
                    // CompareExchange checks.
                    CancelMaintenancePlanByFilterCompletedEventHandler c = ((CancelMaintenancePlanByFilterCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref cancelMaintenancePlanByFilterCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal mirrors the add path. Example: null, then add X gives [X], then remove X
            // gives null again.
            remove {
                CancelMaintenancePlanByFilterCompletedEventHandler a = cancelMaintenancePlanByFilterCompletedHandler;
                CancelMaintenancePlanByFilterCompletedEventHandler b;
                do {
                    b = a;
                    // A multicast value is removed only where its whole list appears as one
                    // contiguous run. Removing [A, B] from [A, B, C] leaves [C], but from [A, C,
                    // B] it leaves the list unchanged.
                    CancelMaintenancePlanByFilterCompletedEventHandler c = ((CancelMaintenancePlanByFilterCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref cancelMaintenancePlanByFilterCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscription for getSubscriptionExpiryDateCompletedHandler. A plain read-then-assign
        /// here could lose one of two simultaneous subscriptions; the compare-and-swap loop
        /// prevents that.
        /// </summary>
        public event GetSubscriptionExpiryDateCompletedEventHandler GetSubscriptionExpiryDateCompleted {
            add {
                GetSubscriptionExpiryDateCompletedEventHandler a = getSubscriptionExpiryDateCompletedHandler;
                GetSubscriptionExpiryDateCompletedEventHandler b;
                do {
                    b = a;
                    GetSubscriptionExpiryDateCompletedEventHandler c = ((GetSubscriptionExpiryDateCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // When no other thread interferes, the returned value equals b and the loop
                    // stops after a single pass.
                    a = System.Threading.Interlocked.CompareExchange(ref getSubscriptionExpiryDateCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            remove {
                // Seeding a before the loop lets every later pass reuse the value CompareExchange
                // returned instead of reading the field again.
                GetSubscriptionExpiryDateCompletedEventHandler a = getSubscriptionExpiryDateCompletedHandler;
                GetSubscriptionExpiryDateCompletedEventHandler b;
                do {
                    b = a;
                    GetSubscriptionExpiryDateCompletedEventHandler c = ((GetSubscriptionExpiryDateCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref getSubscriptionExpiryDateCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// downloadProductsCompletedHandler holds the combined subscribers for this event, or null
        /// when none are subscribed.
        /// </summary>
        public event DownloadProductsCompletedEventHandler DownloadProductsCompleted {
            add {
                DownloadProductsCompletedEventHandler a = downloadProductsCompletedHandler;
                DownloadProductsCompletedEventHandler b;
                do {
                    b = a;
                    DownloadProductsCompletedEventHandler c = ((DownloadProductsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // A failed pass discards c, so heavy contention only costs extra delegate
                    // allocations. The field never holds a partly built list.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadProductsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Remove matches entries by delegate equality (same method and same target), so a
            // newly created delegate for the same method on the same object removes the original
            // subscription.
            remove {
                DownloadProductsCompletedEventHandler a = downloadProductsCompletedHandler;
                DownloadProductsCompletedEventHandler b;
                do {
                    b = a;
                    // With a handler subscribed three times, [X, X, X], one removal leaves [X, X];
                    // each unsubscribe undoes exactly one subscribe.
                    DownloadProductsCompletedEventHandler c = ((DownloadProductsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadProductsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for downloadAffiliatesCompletedHandler. They may be called from any thread and
        /// need no prior subscription before a removal.
        /// </summary>
        public event DownloadAffiliatesCompletedEventHandler DownloadAffiliatesCompleted {
            add {
                DownloadAffiliatesCompletedEventHandler a = downloadAffiliatesCompletedHandler;
                DownloadAffiliatesCompletedEventHandler b;
                do {
                    b = a;
                    DownloadAffiliatesCompletedEventHandler c = ((DownloadAffiliatesCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Whether the swap succeeds or fails, the field holds either the old delegate
                    // or the complete new one, never an intermediate state.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadAffiliatesCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // An add and a remove racing on the same field are resolved by retrying. From [H1],
            // adding H2 while removing H1 ends as [H2] whichever thread wins first.
            remove {
                DownloadAffiliatesCompletedEventHandler a = downloadAffiliatesCompletedHandler;
                DownloadAffiliatesCompletedEventHandler b;
                do {
                    b = a;
                    DownloadAffiliatesCompletedEventHandler c = ((DownloadAffiliatesCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadAffiliatesCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for getUserGroupCompletedHandler follow the same retry pattern.
        /// </summary>
        public event GetUserGroupCompletedEventHandler GetUserGroupCompleted {
            add {
                GetUserGroupCompletedEventHandler a = getUserGroupCompletedHandler;
                GetUserGroupCompletedEventHandler b;
                do {
                    b = a;
                    // If value is null, c is b itself, so the swap replaces the field with the
                    // same reference and the loop exits on the first pass.
                    GetUserGroupCompletedEventHandler c = ((GetUserGroupCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref getUserGroupCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Unsubscribing the final handler leaves the field null rather than an empty delegate.
            remove {
                GetUserGroupCompletedEventHandler a = getUserGroupCompletedHandler;
                GetUserGroupCompletedEventHandler b;
                do {
                    b = a;
                    GetUserGroupCompletedEventHandler c = ((GetUserGroupCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref getUserGroupCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscribers for this event are kept in downloadOrganizationsCompletedHandler.
        /// </summary>
        public event DownloadOrganizationsCompletedEventHandler DownloadOrganizationsCompleted {
            add {
                DownloadOrganizationsCompletedEventHandler a = downloadOrganizationsCompletedHandler;
                DownloadOrganizationsCompletedEventHandler b;
                do {
                    b = a;
                    // Combining a multicast value appends its whole list: adding [A, B] to [C]
                    // yields [C, A, B].
                    DownloadOrganizationsCompletedEventHandler c = ((DownloadOrganizationsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadOrganizationsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // The removal loop uses the same stale-read tolerance as add: the initial snapshot is
            // only a starting guess.
            remove {
                DownloadOrganizationsCompletedEventHandler a = downloadOrganizationsCompletedHandler;
                DownloadOrganizationsCompletedEventHandler b;
                do {
                    b = a;
                    DownloadOrganizationsCompletedEventHandler c = ((DownloadOrganizationsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadOrganizationsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for getOrganizationsCompletedHandler; both update the field only through
        /// CompareExchange.
        /// </summary>
        public event GetOrganizationsCompletedEventHandler GetOrganizationsCompleted {
            add {
                GetOrganizationsCompletedEventHandler a = getOrganizationsCompletedHandler;
                GetOrganizationsCompletedEventHandler b;
                do {
                    b = a;
                    GetOrganizationsCompletedEventHandler c = ((GetOrganizationsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // The value published is the one compared against b. If the field changed,
                    // nothing is written on this pass.
                    a = System.Threading.Interlocked.CompareExchange(ref getOrganizationsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal from a null field is allowed: Remove(null, value) returns null and the pass
            // succeeds without change.
            remove {
                GetOrganizationsCompletedEventHandler a = getOrganizationsCompletedHandler;
                GetOrganizationsCompletedEventHandler b;
                do {
                    b = a;
                    GetOrganizationsCompletedEventHandler c = ((GetOrganizationsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref getOrganizationsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscriber list for this event is updateCustomersOrganizationByDomainCompletedHandler.
        /// </summary>
        public event UpdateCustomersOrganizationByDomainCompletedEventHandler UpdateCustomersOrganizationByDomainCompleted {
            add {
                UpdateCustomersOrganizationByDomainCompletedEventHandler a = updateCustomersOrganizationByDomainCompletedHandler;
                UpdateCustomersOrganizationByDomainCompletedEventHandler b;
                do {
                    b = a;
                    // The cast back to the handler type is required because Delegate.Combine is
                    // typed to return the base Delegate.
                    UpdateCustomersOrganizationByDomainCompletedEventHandler c = ((UpdateCustomersOrganizationByDomainCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref updateCustomersOrganizationByDomainCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removing builds a new, shorter delegate; instances already handed out keep their
            // full list.
            remove {
                UpdateCustomersOrganizationByDomainCompletedEventHandler a = updateCustomersOrganizationByDomainCompletedHandler;
                UpdateCustomersOrganizationByDomainCompletedEventHandler b;
                do {
                    b = a;
                    // A return value different from b means another subscribe or unsubscribe
                    // landed first, so the loop repeats with that result.
                    UpdateCustomersOrganizationByDomainCompletedEventHandler c = ((UpdateCustomersOrganizationByDomainCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref updateCustomersOrganizationByDomainCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for updateCustomerOrganizationCompletedHandler.
        /// </summary>
        public event UpdateCustomerOrganizationCompletedEventHandler UpdateCustomerOrganizationCompleted {
            add {
                UpdateCustomerOrganizationCompletedEventHandler a = updateCustomerOrganizationCompletedHandler;
                UpdateCustomerOrganizationCompletedEventHandler b;
                do {
                    b = a;
                    UpdateCustomerOrganizationCompletedEventHandler c = ((UpdateCustomerOrganizationCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Only a successful swap changes who is subscribed; a failed one leaves no
                    // trace apart from a discarded delegate.
                    a = System.Threading.Interlocked.CompareExchange(ref updateCustomerOrganizationCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Unsubscribing removes one occurrence per call, starting from the end of the
            // invocation list.
            remove {
                UpdateCustomerOrganizationCompletedEventHandler a = updateCustomerOrganizationCompletedHandler;
                UpdateCustomerOrganizationCompletedEventHandler b;
                do {
                    b = a;
                    UpdateCustomerOrganizationCompletedEventHandler c = ((UpdateCustomerOrganizationCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref updateCustomerOrganizationCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscribers are stored in updateOrganizationContactsCompletedHandler.
        /// </summary>
        public event UpdateOrganizationContactsCompletedEventHandler UpdateOrganizationContactsCompleted {
            add {
                UpdateOrganizationContactsCompletedEventHandler a = updateOrganizationContactsCompletedHandler;
                UpdateOrganizationContactsCompletedEventHandler b;
                do {
                    b = a;
                    // The swap compares references, so even an equal-looking list produced by
                    // another thread counts as a change and triggers a retry.
                    UpdateOrganizationContactsCompletedEventHandler c = ((UpdateOrganizationContactsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref updateOrganizationContactsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal of a delegate that matches nothing in the list leaves the field as it was.
            remove {
                UpdateOrganizationContactsCompletedEventHandler a = updateOrganizationContactsCompletedHandler;
                UpdateOrganizationContactsCompletedEventHandler b;
                do {
                    b = a;
                    UpdateOrganizationContactsCompletedEventHandler c = ((UpdateOrganizationContactsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref updateOrganizationContactsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for downloadUserAccountsCompletedHandler.
        /// </summary>
        public event DownloadUserAccountsCompletedEventHandler DownloadUserAccountsCompleted {
            add {
                DownloadUserAccountsCompletedEventHandler a = downloadUserAccountsCompletedHandler;
                DownloadUserAccountsCompletedEventHandler b;
                do {
                    b = a;
                    DownloadUserAccountsCompletedEventHandler c = ((DownloadUserAccountsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Retrying with the newer value ensures that concurrent subscriptions all end
                    // up in the list, in the order their swaps succeeded.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadUserAccountsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal keeps the relative order of the remaining handlers.
            remove {
                DownloadUserAccountsCompletedEventHandler a = downloadUserAccountsCompletedHandler;
                DownloadUserAccountsCompletedEventHandler b;
                do {
                    b = a;
                    DownloadUserAccountsCompletedEventHandler c = ((DownloadUserAccountsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadUserAccountsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscriber list for this event is downloadQueriesCompletedHandler.
        /// </summary>
        public event DownloadQueriesCompletedEventHandler DownloadQueriesCompleted {
            add {
                DownloadQueriesCompletedEventHandler a = downloadQueriesCompletedHandler;
                DownloadQueriesCompletedEventHandler b;
                do {
                    b = a;
                    DownloadQueriesCompletedEventHandler c = ((DownloadQueriesCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // The loop has no retry limit; it repeats until one swap against an unchanged
                    // field succeeds.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadQueriesCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Adding and then removing the same handler restores the list to its earlier contents.
            remove {
                DownloadQueriesCompletedEventHandler a = downloadQueriesCompletedHandler;
                DownloadQueriesCompletedEventHandler b;
                do {
                    b = a;
                    DownloadQueriesCompletedEventHandler c = ((DownloadQueriesCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadQueriesCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for downloadQueriesExCompletedHandler, a field separate from the one behind
        /// DownloadQueriesCompleted.
        /// </summary>
        public event DownloadQueriesExCompletedEventHandler DownloadQueriesExCompleted {
            add {
                DownloadQueriesExCompletedEventHandler a = downloadQueriesExCompletedHandler;
                DownloadQueriesExCompletedEventHandler b;
                do {
                    b = a;
                    DownloadQueriesExCompletedEventHandler c = ((DownloadQueriesExCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // A first subscriber moves the field from null straight to value, since
                    // Combine returns value unchanged in that case.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadQueriesExCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal can return the field to null if the removed entry was the only one.
            remove {
                DownloadQueriesExCompletedEventHandler a = downloadQueriesExCompletedHandler;
                DownloadQueriesExCompletedEventHandler b;
                do {
                    b = a;
                    DownloadQueriesExCompletedEventHandler c = ((DownloadQueriesExCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadQueriesExCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for GetVendorIDCompleted store their list in getVendorIdCompletedHandler.
        /// </summary>
        public event GetVendorIDCompletedEventHandler GetVendorIDCompleted {
            add {
                GetVendorIDCompletedEventHandler a = getVendorIdCompletedHandler;
                GetVendorIDCompletedEventHandler b;
                do {
                    b = a;
                    GetVendorIDCompletedEventHandler c = ((GetVendorIDCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Handlers from several threads may be subscribed at once; each one that
                    // finishes its loop is in the list.
                    a = System.Threading.Interlocked.CompareExchange(ref getVendorIdCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Unsubscribing uses the same swap, so it cannot undo a subscription added
            // concurrently by another thread.
            remove {
                GetVendorIDCompletedEventHandler a = getVendorIdCompletedHandler;
                GetVendorIDCompletedEventHandler b;
                do {
                    b = a;
                    GetVendorIDCompletedEventHandler c = ((GetVendorIDCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref getVendorIdCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscriber list for this event is getServerPropertyCompletedHandler.
        /// </summary>
        public event GetServerPropertyCompletedEventHandler GetServerPropertyCompleted {
            add {
                GetServerPropertyCompletedEventHandler a = getServerPropertyCompletedHandler;
                GetServerPropertyCompletedEventHandler b;
                do {
                    b = a;
                    GetServerPropertyCompletedEventHandler c = ((GetServerPropertyCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Because c comes from Combine on b, a stale b would drop newer handlers; the
                    // swap refuses to publish in that case.
                    a = System.Threading.Interlocked.CompareExchange(ref getServerPropertyCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal matches by equality, not by reference, so the exact instance passed to add
            // is not required.
            remove {
                GetServerPropertyCompletedEventHandler a = getServerPropertyCompletedHandler;
                GetServerPropertyCompletedEventHandler b;
                do {
                    b = a;
                    GetServerPropertyCompletedEventHandler c = ((GetServerPropertyCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref getServerPropertyCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for getServerPropertyExCompletedHandler, kept apart from the
        /// GetServerPropertyCompleted field.
        /// </summary>
        public event GetServerPropertyExCompletedEventHandler GetServerPropertyExCompleted {
            add {
                GetServerPropertyExCompletedEventHandler a = getServerPropertyExCompletedHandler;
                GetServerPropertyExCompletedEventHandler b;
                do {
                    b = a;
                    GetServerPropertyExCompletedEventHandler c = ((GetServerPropertyExCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // On failure the freshly read field value becomes the base for the next pass.
                    a = System.Threading.Interlocked.CompareExchange(ref getServerPropertyExCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // An unsubscribe with null returns without any change after one pass.
            remove {
                GetServerPropertyExCompletedEventHandler a = getServerPropertyExCompletedHandler;
                GetServerPropertyExCompletedEventHandler b;
                do {
                    b = a;
                    GetServerPropertyExCompletedEventHandler c = ((GetServerPropertyExCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref getServerPropertyExCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscribers for this event are held in downloadVendorsCompletedHandler.
        /// </summary>
        public event DownloadVendorsCompletedEventHandler DownloadVendorsCompleted {
            add {
                DownloadVendorsCompletedEventHandler a = downloadVendorsCompletedHandler;
                DownloadVendorsCompletedEventHandler b;
                do {
                    b = a;
                    DownloadVendorsCompletedEventHandler c = ((DownloadVendorsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Two threads adding the same handler at once both succeed in turn, leaving it
                    // in the list twice.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadVendorsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal of one of those copies leaves the other in place.
            remove {
                DownloadVendorsCompletedEventHandler a = downloadVendorsCompletedHandler;
                DownloadVendorsCompletedEventHandler b;
                do {
                    b = a;
                    DownloadVendorsCompletedEventHandler c = ((DownloadVendorsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadVendorsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for downloadECommerceProvidersCompletedHandler.
        /// </summary>
        public event DownloadECommerceProvidersCompletedEventHandler DownloadECommerceProvidersCompleted {
            add {
                DownloadECommerceProvidersCompletedEventHandler a = downloadECommerceProvidersCompletedHandler;
                DownloadECommerceProvidersCompletedEventHandler b;
                do {
                    b = a;
                    DownloadECommerceProvidersCompletedEventHandler c = ((DownloadECommerceProvidersCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Readers that loaded the field before this swap keep invoking the older list;
                    // only later reads see the new subscriber.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadECommerceProvidersCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Remove produces a new delegate, leaving earlier snapshots intact for anyone still
            // holding them.
            remove {
                DownloadECommerceProvidersCompletedEventHandler a = downloadECommerceProvidersCompletedHandler;
                DownloadECommerceProvidersCompletedEventHandler b;
                do {
                    b = a;
                    DownloadECommerceProvidersCompletedEventHandler c = ((DownloadECommerceProvidersCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref downloadECommerceProvidersCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscriber list for this event is updateProductLatestVersionInformationCompletedHandler.
        /// </summary>
        public event UpdateProductLatestVersionInformationCompletedEventHandler UpdateProductLatestVersionInformationCompleted {
            add {
                UpdateProductLatestVersionInformationCompletedEventHandler a = updateProductLatestVersionInformationCompletedHandler;
                UpdateProductLatestVersionInformationCompletedEventHandler b;
                do {
                    b = a;
                    UpdateProductLatestVersionInformationCompletedEventHandler c = ((UpdateProductLatestVersionInformationCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // The swap succeeds only against the exact instance read into b, so any
                    // intervening write forces another pass.
                    a = System.Threading.Interlocked.CompareExchange(ref updateProductLatestVersionInformationCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Example: from [A, B], removing B leaves [A]; removing A afterwards leaves null.
            remove {
                UpdateProductLatestVersionInformationCompletedEventHandler a = updateProductLatestVersionInformationCompletedHandler;
                UpdateProductLatestVersionInformationCompletedEventHandler b;
                do {
                    b = a;
                    UpdateProductLatestVersionInformationCompletedEventHandler c = ((UpdateProductLatestVersionInformationCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref updateProductLatestVersionInformationCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for uploadProductsEx2CompletedHandler, a separate field from the
        /// UploadProductsEx and UploadProducts lists.
        /// </summary>
        public event UploadProductsEx2CompletedEventHandler UploadProductsEx2Completed {
            add {
                UploadProductsEx2CompletedEventHandler a = uploadProductsEx2CompletedHandler;
                UploadProductsEx2CompletedEventHandler b;
                do {
                    b = a;
                    UploadProductsEx2CompletedEventHandler c = ((UploadProductsEx2CompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // If the loop repeats, Combine runs again on the newer list, so the handler is
                    // appended exactly once.
                    a = System.Threading.Interlocked.CompareExchange(ref uploadProductsEx2CompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal retries in the same way, so a handler is taken out exactly once per call
            // even under contention.
            remove {
                UploadProductsEx2CompletedEventHandler a = uploadProductsEx2CompletedHandler;
                UploadProductsEx2CompletedEventHandler b;
                do {
                    b = a;
                    UploadProductsEx2CompletedEventHandler c = ((UploadProductsEx2CompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uploadProductsEx2CompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscribers for this event are kept in uploadProductsExCompletedHandler.
        /// </summary>
        public event UploadProductsExCompletedEventHandler UploadProductsExCompleted {
            add {
                UploadProductsExCompletedEventHandler a = uploadProductsExCompletedHandler;
                UploadProductsExCompletedEventHandler b;
                do {
                    b = a;
                    UploadProductsExCompletedEventHandler c = ((UploadProductsExCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // When no other thread touched the field, CompareExchange returns b and this
                    // is the only pass.
                    a = System.Threading.Interlocked.CompareExchange(ref uploadProductsExCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal follows the add path, applying Delegate.Remove to the snapshot.
            remove {
                UploadProductsExCompletedEventHandler a = uploadProductsExCompletedHandler;
                UploadProductsExCompletedEventHandler b;
                do {
                    b = a;
                    UploadProductsExCompletedEventHandler c = ((UploadProductsExCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uploadProductsExCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for uploadProductsCompletedHandler.
        /// </summary>
        public event UploadProductsCompletedEventHandler UploadProductsCompleted {
            add {
                UploadProductsCompletedEventHandler a = uploadProductsCompletedHandler;
                UploadProductsCompletedEventHandler b;
                do {
                    b = a;
                    UploadProductsCompletedEventHandler c = ((UploadProductsCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // Combine with a null current list returns value itself, so the first
                    // subscription stores the caller's own delegate instance.
                    a = System.Threading.Interlocked.CompareExchange(ref uploadProductsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Unsubscribing a handler that is not present is a no-op and raises nothing.
            remove {
                UploadProductsCompletedEventHandler a = uploadProductsCompletedHandler;
                UploadProductsCompletedEventHandler b;
                do {
                    b = a;
                    UploadProductsCompletedEventHandler c = ((UploadProductsCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uploadProductsCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Subscriber list for this event is uploadQueriesCompletedHandler.
        /// </summary>
        public event UploadQueriesCompletedEventHandler UploadQueriesCompleted {
            add {
                UploadQueriesCompletedEventHandler a = uploadQueriesCompletedHandler;
                UploadQueriesCompletedEventHandler b;
                do {
                    b = a;
                    UploadQueriesCompletedEventHandler c = ((UploadQueriesCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // A concurrent removal between the read and this swap makes it fail, and the
                    // add is rebuilt on the list without that handler.
                    a = System.Threading.Interlocked.CompareExchange(ref uploadQueriesCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal from [X, Y, X] with X leaves [X, Y], because the last occurrence is the one
            // removed.
            remove {
                UploadQueriesCompletedEventHandler a = uploadQueriesCompletedHandler;
                UploadQueriesCompletedEventHandler b;
                do {
                    b = a;
                    UploadQueriesCompletedEventHandler c = ((UploadQueriesCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref uploadQueriesCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
        
        /// <summary>
        /// Accessors for downloadServerPropertiesCompletedHandler, the last event field in this
        /// part of the class.
        /// </summary>
        public event DownloadServerPropertiesCompletedEventHandler DownloadServerPropertiesCompleted {
            add {
                DownloadServerPropertiesCompletedEventHandler a = downloadServerPropertiesCompletedHandler;
                DownloadServerPropertiesCompletedEventHandler b;
                do {
                    b = a;
                    DownloadServerPropertiesCompletedEventHandler c = ((DownloadServerPropertiesCompletedEventHandler)(System.Delegate.Combine(b, value)));
                    // As in every add accessor, a value is published only if the field still
                    // references the snapshot b.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadServerPropertiesCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
            // Removal may leave the field null, which again means no subscriber for this event.
            remove {
                DownloadServerPropertiesCompletedEventHandler a = downloadServerPropertiesCompletedHandler;
                DownloadServerPropertiesCompletedEventHandler b;
                do {
                    b = a;
                    DownloadServerPropertiesCompletedEventHandler c = ((DownloadServerPropertiesCompletedEventHandler)(System.Delegate.Remove(b, value)));
                    // The previous field value is returned here, and the loop repeats unless it is
                    // the same reference as b.
                    a = System.Threading.Interlocked.CompareExchange(ref downloadServerPropertiesCompletedHandler, c, b);
                }
                while ((object)a != (object)b);
            }
        }
    }
}
