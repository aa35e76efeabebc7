/*
 * Keeps the subscriber lists for a set of completion events on QlmService, a partial SOAP client
 * proxy deriving from SoapHttpClientProtocol. Each event except the last two has explicit add and
 * remove accessors that update one handler field through a lock-free loop. The loop reads the
 * field, builds a new delegate list with Delegate.Combine or Delegate.Remove, and installs it with
 * Interlocked.CompareExchange only if the field still holds the value read, retrying otherwise.
 * Each accessor pair touches only its own field, so subscriptions to different events never
 * contend. Nothing here invokes a handler; the fields only hold the current invocation lists.
 */
namespace DorveTo.QlmAspService {
    public partial class QlmService : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Add and remove for this event both work on getCustomerInfoFromActivationKeyHandler. The
        /// steps below are shared by every explicit accessor pair in this class, so the reasoning
        /// given here applies to each of them.
        /// </summary>
        public event GetCustomerInfoFromActivationKeyCompletedEventHandler GetCustomerInfoFromActivationKeyCompleted {
            // Subscribing must be atomic because two threads can add handlers at once. A plain
            // read, combine and write would let one thread overwrite the other's list and silently
            // drop a subscriber.
            add {
                // h0 holds what the field contained at the latest read or exchange; h is the
                // snapshot the new list is built from.
                GetCustomerInfoFromActivationKeyCompletedEventHandler h0;
                GetCustomerInfoFromActivationKeyCompletedEventHandler h;
                // One plain read seeds the loop. Later passes take their snapshot from
                // CompareExchange's return value instead of reading the field again.
                h0 = getCustomerInfoFromActivationKeyHandler;
                // The loop condition casts both sides to object so it tests reference identity,
                // which is what CompareExchange compares. The delegate == operator compares
                // invocation lists by value, so it could treat an equal but different list as a
                // match and end the loop although nothing was stored.
                do {
                    h = h0;
                    // Delegate.Combine never alters h; it returns a new list with value appended.
                    // With no subscribers h is null and Combine returns value itself. A null value
                    // returns h unchanged, so the exchange that follows rewrites the same
                    // reference and the loop ends.
                    GetCustomerInfoFromActivationKeyCompletedEventHandler h1 = ((GetCustomerInfoFromActivationKeyCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    // CompareExchange stores h1 only if the field still equals h, and returns
                    // whatever the field held. Trace: threads T1 and T2 both read null and T2
                    // installs X first. T1's exchange then finds X, not null, stores nothing and
                    // returns X, so T1 retries with h = X and installs the list X then Y.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getCustomerInfoFromActivationKeyHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            // Unsubscribing uses the same retry loop. A removal racing with an add or another
            // removal is retried against the fresh list instead of undoing the other thread's
            // change.
            remove {
                GetCustomerInfoFromActivationKeyCompletedEventHandler h0;
                GetCustomerInfoFromActivationKeyCompletedEventHandler h;
                h0 = getCustomerInfoFromActivationKeyHandler;
                do {
                    h = h0;
                    // Delegate.Remove drops the last occurrence of value's invocation list from h.
                    // Trace: with A, B, A subscribed, removing A leaves A, B. If value is absent
                    // or null, h comes back unchanged; if the list becomes empty, the result is
                    // null.
                    GetCustomerInfoFromActivationKeyCompletedEventHandler h1 = ((GetCustomerInfoFromActivationKeyCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    // When Remove returned h itself, the exchange writes back the same reference
                    // and the loop ends on its first pass. Removing a handler that was never added
                    // is therefore a no-op.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getCustomerInfoFromActivationKeyHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// Same scheme on getUserDataHandler. Only the field and the delegate type differ from the
        /// event above, and both accessors must keep naming that single field.
        /// </summary>
        public event GetUserDataCompletedEventHandler GetUserDataCompleted {
            add {
                GetUserDataCompletedEventHandler h0;
                GetUserDataCompletedEventHandler h;
                // Each event reads only its own field, so a subscriber to this event never forces
                // a retry in another event's loop.
                h0 = getUserDataHandler;
                do {
                    h = h0;
                    // Adding the same handler twice appends it twice, so it runs twice per
                    // invocation. One matching removal takes away only one copy.
                    GetUserDataCompletedEventHandler h1 = ((GetUserDataCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getUserDataHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetUserDataCompletedEventHandler h0;
                GetUserDataCompletedEventHandler h;
                h0 = getUserDataHandler;
                do {
                    h = h0;
                    GetUserDataCompletedEventHandler h1 = ((GetUserDataCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getUserDataHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// Handlers for this event live in getUserDataFromActivationLogHandler, maintained by the
        /// same compare-and-swap pair.
        /// </summary>
        public event GetUserDataFromActivationLogCompletedEventHandler GetUserDataFromActivationLogCompleted {
            add {
                GetUserDataFromActivationLogCompletedEventHandler h0;
                GetUserDataFromActivationLogCompletedEventHandler h;
                // The snapshot read here need not be fresh. A stale value only makes the first
                // exchange fail and hands back the current list for the next attempt.
                h0 = getUserDataFromActivationLogHandler;
                do {
                    h = h0;
                    GetUserDataFromActivationLogCompletedEventHandler h1 = ((GetUserDataFromActivationLogCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getUserDataFromActivationLogHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetUserDataFromActivationLogCompletedEventHandler h0;
                GetUserDataFromActivationLogCompletedEventHandler h;
                h0 = getUserDataFromActivationLogHandler;
                do {
                    h = h0;
                    // Remove matches a multicast value only as a contiguous run, taking the last
                    // place it occurs. Trace: with A, B, C subscribed, removing the pair B, C
                    // leaves A. With B, A, C subscribed, the same pair is not found and the list
                    // stays unchanged.
                    GetUserDataFromActivationLogCompletedEventHandler h1 = ((GetUserDataFromActivationLogCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getUserDataFromActivationLogHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// Subscribers to this event are kept in setUserDataHandler through the same lock-free add
        /// and remove.
        /// </summary>
        public event SetUserDataCompletedEventHandler SetUserDataCompleted {
            add {
                SetUserDataCompletedEventHandler h0;
                SetUserDataCompletedEventHandler h;
                h0 = setUserDataHandler;
                do {
                    h = h0;
                    // The cast back to SetUserDataCompletedEventHandler is needed because Combine
                    // is declared to return Delegate. It succeeds since h and value share that
                    // type.
                    SetUserDataCompletedEventHandler h1 = ((SetUserDataCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref setUserDataHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                SetUserDataCompletedEventHandler h0;
                SetUserDataCompletedEventHandler h;
                h0 = setUserDataHandler;
                do {
                    h = h0;
                    // Removing the only subscriber makes Remove return null. That puts the field
                    // back in its empty state, the same state the add loop starts from.
                    SetUserDataCompletedEventHandler h1 = ((SetUserDataCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref setUserDataHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// setUserDataInActivationLogHandler holds this event's invocation list; the accessors
        /// follow the shared pattern.
        /// </summary>
        public event SetUserDataInActivationLogCompletedEventHandler SetUserDataInActivationLogCompleted {
            add {
                SetUserDataInActivationLogCompletedEventHandler h0;
                SetUserDataInActivationLogCompletedEventHandler h;
                h0 = setUserDataInActivationLogHandler;
                do {
                    h = h0;
                    // Every attempt builds h1 from h, not from a second read of the field. The
                    // list installed is therefore exactly one step past the value the exchange
                    // checks against.
                    SetUserDataInActivationLogCompletedEventHandler h1 = ((SetUserDataInActivationLogCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref setUserDataInActivationLogHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                SetUserDataInActivationLogCompletedEventHandler h0;
                SetUserDataInActivationLogCompletedEventHandler h;
                h0 = setUserDataInActivationLogHandler;
                // A failed exchange here means another thread changed the list in between. The
                // next pass removes value from that newer list, so the other thread's edit
                // survives.
                do {
                    h = h0;
                    SetUserDataInActivationLogCompletedEventHandler h1 = ((SetUserDataInActivationLogCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref setUserDataInActivationLogHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getProductPropertiesHandler backs this event through the standard add and remove loop.
        /// </summary>
        public event GetProductPropertiesCompletedEventHandler GetProductPropertiesCompleted {
            add {
                GetProductPropertiesCompletedEventHandler h0;
                GetProductPropertiesCompletedEventHandler h;
                h0 = getProductPropertiesHandler;
                do {
                    h = h0;
                    GetProductPropertiesCompletedEventHandler h1 = ((GetProductPropertiesCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    // Readers that took the old list before this exchange keep using it intact,
                    // since Combine built h1 as a separate object. The swap only changes which
                    // list later readers see.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getProductPropertiesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetProductPropertiesCompletedEventHandler h0;
                GetProductPropertiesCompletedEventHandler h;
                h0 = getProductPropertiesHandler;
                do {
                    h = h0;
                    GetProductPropertiesCompletedEventHandler h1 = ((GetProductPropertiesCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    // Each retry costs one new Remove over the current list. With no contention
                    // the loop runs once.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getProductPropertiesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// setProductPropertiesHandler stores this event's subscribers, with the pattern unchanged.
        /// </summary>
        public event SetProductPropertiesCompletedEventHandler SetProductPropertiesCompleted {
            add {
                SetProductPropertiesCompletedEventHandler h0;
                SetProductPropertiesCompletedEventHandler h;
                h0 = setProductPropertiesHandler;
                do {
                    h = h0;
                    // Trace with three adders that all read the same list: one exchange wins, and
                    // the other two get the winner's list back and retry. If no other thread
                    // joins, the last of them succeeds by its third pass at most, and all three
                    // handlers are present.
                    SetProductPropertiesCompletedEventHandler h1 = ((SetProductPropertiesCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref setProductPropertiesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                SetProductPropertiesCompletedEventHandler h0;
                SetProductPropertiesCompletedEventHandler h;
                h0 = setProductPropertiesHandler;
                do {
                    h = h0;
                    SetProductPropertiesCompletedEventHandler h1 = ((SetProductPropertiesCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref setProductPropertiesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// upgradeProductPropertiesHandler is the backing field here. Within this file it is
        /// changed only through these two accessors.
        /// </summary>
        public event UpgradeProductPropertiesCompletedEventHandler UpgradeProductPropertiesCompleted {
            add {
                UpgradeProductPropertiesCompletedEventHandler h0;
                UpgradeProductPropertiesCompletedEventHandler h;
                h0 = upgradeProductPropertiesHandler;
                do {
                    h = h0;
                    UpgradeProductPropertiesCompletedEventHandler h1 = ((UpgradeProductPropertiesCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref upgradeProductPropertiesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                UpgradeProductPropertiesCompletedEventHandler h0;
                UpgradeProductPropertiesCompletedEventHandler h;
                h0 = upgradeProductPropertiesHandler;
                do {
                    h = h0;
                    // The outcome of removing a handler while another thread adds it depends on
                    // which exchange lands first. If the add wins, the remove retries and takes
                    // the handler out; if the remove wins, it finds nothing and the add then
                    // installs it.
                    UpgradeProductPropertiesCompletedEventHandler h1 = ((UpgradeProductPropertiesCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref upgradeProductPropertiesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// Completion event for GetOrder. Its backing field is getOrderHandler; the CompareExchange
        /// loop is the same as the others'.
        /// </summary>
        public event GetOrderCompletedEventHandler GetOrderCompleted {
            add {
                GetOrderCompletedEventHandler h0;
                GetOrderCompletedEventHandler h;
                // This event follows the same pattern as the others, on getOrderHandler.
                // Every read and every exchange in both accessors must name the same field, or
                // handlers end up split across two lists.
                h0 = getOrderHandler;
                do {
                    h = h0;
                    GetOrderCompletedEventHandler h1 = ((GetOrderCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getOrderHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetOrderCompletedEventHandler h0;
                GetOrderCompletedEventHandler h;
                // The removal side reads the same field the add side swaps, so an add and a remove
                // racing on this event are ordered by whichever exchange succeeds first.
                h0 = getOrderHandler;
                do {
                    h = h0;
                    GetOrderCompletedEventHandler h1 = ((GetOrderCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getOrderHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// uploadEmailTemplatesHandler holds this event's subscribers under the shared add and
        /// remove loop.
        /// </summary>
        public event UploadEmailTemplatesCompletedEventHandler UploadEmailTemplatesCompleted {
            add {
                UploadEmailTemplatesCompletedEventHandler h0;
                UploadEmailTemplatesCompletedEventHandler h;
                h0 = uploadEmailTemplatesHandler;
                do {
                    h = h0;
                    UploadEmailTemplatesCompletedEventHandler h1 = ((UploadEmailTemplatesCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    // Trace of a conflict with a removal: the field holds A, and this thread reads
                    // A and builds A, B while another thread removes A and stores null. The
                    // exchange sees null, not A, and returns null, so the retry combines onto null
                    // and stores just B.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref uploadEmailTemplatesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                UploadEmailTemplatesCompletedEventHandler h0;
                UploadEmailTemplatesCompletedEventHandler h;
                h0 = uploadEmailTemplatesHandler;
                do {
                    h = h0;
                    UploadEmailTemplatesCompletedEventHandler h1 = ((UploadEmailTemplatesCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref uploadEmailTemplatesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// downloadEmailTemplatesHandler backs this event with the same accessor pair.
        /// </summary>
        public event DownloadEmailTemplatesCompletedEventHandler DownloadEmailTemplatesCompleted {
            add {
                DownloadEmailTemplatesCompletedEventHandler h0;
                DownloadEmailTemplatesCompletedEventHandler h;
                h0 = downloadEmailTemplatesHandler;
                do {
                    h = h0;
                    DownloadEmailTemplatesCompletedEventHandler h1 = ((DownloadEmailTemplatesCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref downloadEmailTemplatesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                DownloadEmailTemplatesCompletedEventHandler h0;
                DownloadEmailTemplatesCompletedEventHandler h;
                h0 = downloadEmailTemplatesHandler;
                do {
                    h = h0;
                    DownloadEmailTemplatesCompletedEventHandler h1 = ((DownloadEmailTemplatesCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    // If another thread unsubscribed value first, this pass's Remove finds nothing
                    // and returns h. The exchange writes h back and the loop exits without error.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref downloadEmailTemplatesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// Subscribers for this event are kept in downloadEmailTemplatesNamesHandler.
        /// </summary>
        public event DownloadEmailTemplatesNamesCompletedEventHandler DownloadEmailTemplatesNamesCompleted {
            add {
                DownloadEmailTemplatesNamesCompletedEventHandler h0;
                DownloadEmailTemplatesNamesCompletedEventHandler h;
                h0 = downloadEmailTemplatesNamesHandler;
                do {
                    h = h0;
                    DownloadEmailTemplatesNamesCompletedEventHandler h1 = ((DownloadEmailTemplatesNamesCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    // A returned value equal to h means the swap took place. Any other returned
                    // value is the newer list, which becomes the next snapshot.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref downloadEmailTemplatesNamesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                DownloadEmailTemplatesNamesCompletedEventHandler h0;
                DownloadEmailTemplatesNamesCompletedEventHandler h;
                h0 = downloadEmailTemplatesNamesHandler;
                do {
                    h = h0;
                    DownloadEmailTemplatesNamesCompletedEventHandler h1 = ((DownloadEmailTemplatesNamesCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref downloadEmailTemplatesNamesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// sendMailHandler stores the invocation list for this event.
        /// </summary>
        public event SendMailCompletedEventHandler SendMailCompleted {
            add {
                SendMailCompletedEventHandler h0;
                SendMailCompletedEventHandler h;
                h0 = sendMailHandler;
                do {
                    h = h0;
                    // Combine appends value after the existing handlers, so a later subscriber
                    // runs after earlier ones when the list is invoked.
                    SendMailCompletedEventHandler h1 = ((SendMailCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref sendMailHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                SendMailCompletedEventHandler h0;
                SendMailCompletedEventHandler h;
                h0 = sendMailHandler;
                do {
                    h = h0;
                    SendMailCompletedEventHandler h1 = ((SendMailCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref sendMailHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getCompressedDataSetHandler backs this event with the shared lock-free accessors.
        /// </summary>
        public event GetCompressedDataSetCompletedEventHandler GetCompressedDataSetCompleted {
            add {
                GetCompressedDataSetCompletedEventHandler h0;
                GetCompressedDataSetCompletedEventHandler h;
                h0 = getCompressedDataSetHandler;
                do {
                    h = h0;
                    GetCompressedDataSetCompletedEventHandler h1 = ((GetCompressedDataSetCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getCompressedDataSetHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetCompressedDataSetCompletedEventHandler h0;
                GetCompressedDataSetCompletedEventHandler h;
                h0 = getCompressedDataSetHandler;
                do {
                    h = h0;
                    GetCompressedDataSetCompletedEventHandler h1 = ((GetCompressedDataSetCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getCompressedDataSetHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getCompressedDataSetExHandler is this event's field. It is separate from the one above,
        /// so the two events keep independent lists.
        /// </summary>
        public event GetCompressedDataSetExCompletedEventHandler GetCompressedDataSetExCompleted {
            add {
                GetCompressedDataSetExCompletedEventHandler h0;
                GetCompressedDataSetExCompletedEventHandler h;
                h0 = getCompressedDataSetExHandler;
                do {
                    h = h0;
                    GetCompressedDataSetExCompletedEventHandler h1 = ((GetCompressedDataSetExCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getCompressedDataSetExHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetCompressedDataSetExCompletedEventHandler h0;
                GetCompressedDataSetExCompletedEventHandler h;
                h0 = getCompressedDataSetExHandler;
                do {
                    h = h0;
                    GetCompressedDataSetExCompletedEventHandler h1 = ((GetCompressedDataSetExCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getCompressedDataSetExHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getTableDataForBackupHandler holds this event's subscribers.
        /// </summary>
        public event GetTableDataForBackupCompletedEventHandler GetTableDataForBackupCompleted {
            add {
                GetTableDataForBackupCompletedEventHandler h0;
                GetTableDataForBackupCompletedEventHandler h;
                h0 = getTableDataForBackupHandler;
                do {
                    h = h0;
                    GetTableDataForBackupCompletedEventHandler h1 = ((GetTableDataForBackupCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getTableDataForBackupHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetTableDataForBackupCompletedEventHandler h0;
                GetTableDataForBackupCompletedEventHandler h;
                h0 = getTableDataForBackupHandler;
                do {
                    h = h0;
                    // Remove compares delegates by target and method, not by reference. A newly
                    // created delegate for the same method on the same instance therefore removes
                    // the earlier subscription.
                    GetTableDataForBackupCompletedEventHandler h1 = ((GetTableDataForBackupCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getTableDataForBackupHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getDataSetFromFeaturesHandler is the field for this event.
        /// </summary>
        public event GetDataSetFromFeaturesCompletedEventHandler GetDataSetFromFeaturesCompleted {
            add {
                GetDataSetFromFeaturesCompletedEventHandler h0;
                GetDataSetFromFeaturesCompletedEventHandler h;
                h0 = getDataSetFromFeaturesHandler;
                do {
                    h = h0;
                    GetDataSetFromFeaturesCompletedEventHandler h1 = ((GetDataSetFromFeaturesCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDataSetFromFeaturesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetDataSetFromFeaturesCompletedEventHandler h0;
                GetDataSetFromFeaturesCompletedEventHandler h;
                h0 = getDataSetFromFeaturesHandler;
                do {
                    h = h0;
                    GetDataSetFromFeaturesCompletedEventHandler h1 = ((GetDataSetFromFeaturesCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDataSetFromFeaturesHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getDataSetHandler stores this event's handler list.
        /// </summary>
        public event GetDataSetCompletedEventHandler GetDataSetCompleted {
            add {
                GetDataSetCompletedEventHandler h0;
                GetDataSetCompletedEventHandler h;
                h0 = getDataSetHandler;
                do {
                    h = h0;
                    // A second lambda written with the same body is a different delegate and will
                    // not match in Remove. A caller must keep the instance it added in order to
                    // unsubscribe it.
                    GetDataSetCompletedEventHandler h1 = ((GetDataSetCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDataSetHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetDataSetCompletedEventHandler h0;
                GetDataSetCompletedEventHandler h;
                h0 = getDataSetHandler;
                do {
                    h = h0;
                    GetDataSetCompletedEventHandler h1 = ((GetDataSetCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDataSetHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getDataSetExHandler backs this event.
        /// </summary>
        public event GetDataSetExCompletedEventHandler GetDataSetExCompleted {
            add {
                GetDataSetExCompletedEventHandler h0;
                GetDataSetExCompletedEventHandler h;
                h0 = getDataSetExHandler;
                do {
                    h = h0;
                    GetDataSetExCompletedEventHandler h1 = ((GetDataSetExCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDataSetExHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetDataSetExCompletedEventHandler h0;
                GetDataSetExCompletedEventHandler h;
                h0 = getDataSetExHandler;
                do {
                    h = h0;
                    GetDataSetExCompletedEventHandler h1 = ((GetDataSetExCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDataSetExHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getDataSetEx2Handler holds this event's list, and the pattern repeats unchanged.
        /// </summary>
        public event GetDataSetEx2CompletedEventHandler GetDataSetEx2Completed {
            add {
                GetDataSetEx2CompletedEventHandler h0;
                GetDataSetEx2CompletedEventHandler h;
                h0 = getDataSetEx2Handler;
                do {
                    h = h0;
                    GetDataSetEx2CompletedEventHandler h1 = ((GetDataSetEx2CompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDataSetEx2Handler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetDataSetEx2CompletedEventHandler h0;
                GetDataSetEx2CompletedEventHandler h;
                h0 = getDataSetEx2Handler;
                do {
                    h = h0;
                    GetDataSetEx2CompletedEventHandler h1 = ((GetDataSetEx2CompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDataSetEx2Handler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getProductByVendorProductIDHandler is the field behind this event.
        /// </summary>
        public event GetProductByVendorProductIDCompletedEventHandler GetProductByVendorProductIDCompleted {
            add {
                GetProductByVendorProductIDCompletedEventHandler h0;
                GetProductByVendorProductIDCompletedEventHandler h;
                h0 = getProductByVendorProductIDHandler;
                do {
                    h = h0;
                    GetProductByVendorProductIDCompletedEventHandler h1 = ((GetProductByVendorProductIDCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    // Nothing here bounds the list length; each successful add lengthens the
                    // invocation list by the length of value.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getProductByVendorProductIDHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetProductByVendorProductIDCompletedEventHandler h0;
                GetProductByVendorProductIDCompletedEventHandler h;
                h0 = getProductByVendorProductIDHandler;
                do {
                    h = h0;
                    GetProductByVendorProductIDCompletedEventHandler h1 = ((GetProductByVendorProductIDCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getProductByVendorProductIDHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getProductInfoHandler stores this event's subscribers.
        /// </summary>
        public event GetProductInfoCompletedEventHandler GetProductInfoCompleted {
            add {
                GetProductInfoCompletedEventHandler h0;
                GetProductInfoCompletedEventHandler h;
                h0 = getProductInfoHandler;
                do {
                    h = h0;
                    GetProductInfoCompletedEventHandler h1 = ((GetProductInfoCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getProductInfoHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetProductInfoCompletedEventHandler h0;
                GetProductInfoCompletedEventHandler h;
                h0 = getProductInfoHandler;
                do {
                    h = h0;
                    GetProductInfoCompletedEventHandler h1 = ((GetProductInfoCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getProductInfoHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// updateDataSetHandler backs this event.
        /// </summary>
        public event UpdateDataSetCompletedEventHandler UpdateDataSetCompleted {
            add {
                UpdateDataSetCompletedEventHandler h0;
                UpdateDataSetCompletedEventHandler h;
                h0 = updateDataSetHandler;
                do {
                    h = h0;
                    UpdateDataSetCompletedEventHandler h1 = ((UpdateDataSetCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    // When value is itself a multicast delegate of two handlers, Combine appends
                    // both in their order, so one add can extend the list by two.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref updateDataSetHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                UpdateDataSetCompletedEventHandler h0;
                UpdateDataSetCompletedEventHandler h;
                h0 = updateDataSetHandler;
                do {
                    h = h0;
                    UpdateDataSetCompletedEventHandler h1 = ((UpdateDataSetCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref updateDataSetHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// updateDataSetExHandler holds the list for this event, apart from the one above.
        /// </summary>
        public event UpdateDataSetExCompletedEventHandler UpdateDataSetExCompleted {
            add {
                UpdateDataSetExCompletedEventHandler h0;
                UpdateDataSetExCompletedEventHandler h;
                h0 = updateDataSetExHandler;
                do {
                    h = h0;
                    UpdateDataSetExCompletedEventHandler h1 = ((UpdateDataSetExCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref updateDataSetExHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                UpdateDataSetExCompletedEventHandler h0;
                UpdateDataSetExCompletedEventHandler h;
                h0 = updateDataSetExHandler;
                do {
                    h = h0;
                    UpdateDataSetExCompletedEventHandler h1 = ((UpdateDataSetExCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref updateDataSetExHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getCustomersEmailsHandler is this event's field.
        /// </summary>
        public event GetCustomersEmailsCompletedEventHandler GetCustomersEmailsCompleted {
            add {
                GetCustomersEmailsCompletedEventHandler h0;
                GetCustomersEmailsCompletedEventHandler h;
                h0 = getCustomersEmailsHandler;
                do {
                    h = h0;
                    GetCustomersEmailsCompletedEventHandler h1 = ((GetCustomersEmailsCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getCustomersEmailsHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetCustomersEmailsCompletedEventHandler h0;
                GetCustomersEmailsCompletedEventHandler h;
                h0 = getCustomersEmailsHandler;
                do {
                    h = h0;
                    GetCustomersEmailsCompletedEventHandler h1 = ((GetCustomersEmailsCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    // Removing from an empty list: h is null and Remove returns null. The exchange
                    // then compares null with null, stores null, and the loop exits.
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getCustomersEmailsHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getDashboardInfoHandler stores this event's subscribers.
        /// </summary>
        public event GetDashboardInfoCompletedEventHandler GetDashboardInfoCompleted {
            add {
                GetDashboardInfoCompletedEventHandler h0;
                GetDashboardInfoCompletedEventHandler h;
                h0 = getDashboardInfoHandler;
                do {
                    h = h0;
                    GetDashboardInfoCompletedEventHandler h1 = ((GetDashboardInfoCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDashboardInfoHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetDashboardInfoCompletedEventHandler h0;
                GetDashboardInfoCompletedEventHandler h;
                h0 = getDashboardInfoHandler;
                do {
                    h = h0;
                    GetDashboardInfoCompletedEventHandler h1 = ((GetDashboardInfoCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDashboardInfoHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// getDashboardInfoExHandler backs this last explicit accessor pair.
        /// </summary>
        public event GetDashboardInfoExCompletedEventHandler GetDashboardInfoExCompleted {
            add {
                GetDashboardInfoExCompletedEventHandler h0;
                GetDashboardInfoExCompletedEventHandler h;
                h0 = getDashboardInfoExHandler;
                do {
                    h = h0;
                    GetDashboardInfoExCompletedEventHandler h1 = ((GetDashboardInfoExCompletedEventHandler)(System.Delegate.Combine(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDashboardInfoExHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
            remove {
                GetDashboardInfoExCompletedEventHandler h0;
                GetDashboardInfoExCompletedEventHandler h;
                h0 = getDashboardInfoExHandler;
                do {
                    h = h0;
                    GetDashboardInfoExCompletedEventHandler h1 = ((GetDashboardInfoExCompletedEventHandler)(System.Delegate.Remove(h, value)));
                    h0 = global::System.Threading.Interlocked.CompareExchange(ref getDashboardInfoExHandler, h1, h);
                }
                while ((object)h0 != (object)h);
            }
        }

        /// <summary>
        /// A field-like event: the language supplies its add and remove accessors and a private
        /// field of the same name. It does not go through the explicit loops above and has no
        /// separately named handler field.
        /// </summary>
        public event GetDashboardLicenseInfoCompletedEventHandler GetDashboardLicenseInfoCompleted;

        /// <summary>
        /// Also field-like, with its own implicit field. Inside this class the name refers to that
        /// field, while outside code can only subscribe and unsubscribe.
        /// </summary>
        public event GetDashboardLicenseInfoExCompletedEventHandler GetDashboardLicenseInfoExCompleted;
    }
}
