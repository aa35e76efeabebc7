/*
 * Exposes the client's asynchronous-completion events for server-property uploads, user-account
 * changes, partner-list uploads, license deletion and license-information queries. Most events
 * store their subscribers in a per-event delegate field through a custom add/remove pair. That
 * pair goes through two shared generic helpers, which update the field with a compare-and-swap
 * retry loop, so concurrent subscribe and unsubscribe calls never overwrite each other's changes.
 * A handful of events instead use default field-like storage.
 */
namespace DorveTo.QlmAspService {
    using System;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Appends value to the delegate stored in handler without taking a lock. It builds the
        /// combined delegate from a snapshot and publishes it only if the field still holds that
        /// snapshot, retrying otherwise. If handler starts as null, Combine returns value itself.
        /// If value is null, the snapshot is republished unchanged. Subscribing the same handler
        /// twice leaves two entries, so it is invoked twice.
        /// </summary>
        private static void CombineHandler<T>(ref T handler, T value) where T : class {
            T current = handler;
            T previous;
            do {
                previous = current;
                // T is only constrained to class, so the value is cast through object to Delegate
                // and back. Every caller here passes a delegate type. Any other T would make the
                // cast throw InvalidCastException.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange writes combined only if handler still references previous, and
                // it always returns what handler held beforehand. Example: the field holds A and
                // this thread adds B. Meanwhile another thread stores A+C. The exchange then
                // returns A+C, which differs from A, so the loop retries from A+C and publishes
                // A+C+B.
                current = Interlocked.CompareExchange<T>(ref handler, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Mirrors CombineHandler but removes value instead. Delegate.Remove drops only the last
        /// occurrence of value's invocation list, so a handler added twice needs two removals.
        /// Removing a handler that was never added leaves the list unchanged. Removing the only
        /// subscriber stores null.
        /// </summary>
        private static void RemoveHandler<T>(ref T handler, T value) where T : class {
            T current = handler;
            T previous;
            do {
                previous = current;
                // When nothing matches, Remove returns the same instance. The exchange then
                // succeeds trivially, because it rewrites the identical reference.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // The loop condition compares references through the class constraint rather than
                // Delegate's value equality. A retry therefore happens exactly when another thread
                // swapped in a different delegate object between the snapshot and the exchange.
                current = Interlocked.CompareExchange<T>(ref handler, reduced, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Every custom event below follows this same shape. Each passes its own backing field by
        /// ref, so the helpers update that field in place rather than a copy.
        /// </summary>
        public event UploadServerPropertiesCompletedEventHandler UploadServerPropertiesCompleted {
            add { CombineHandler(ref this.uploadServerPropertiesHandler, value); }
            remove { RemoveHandler(ref this.uploadServerPropertiesHandler, value); }
        }
        
        public event UploadServerPropertiesExCompletedEventHandler UploadServerPropertiesExCompleted {
            add { CombineHandler(ref this.uploadServerPropertiesExHandler, value); }
            remove { RemoveHandler(ref this.uploadServerPropertiesExHandler, value); }
        }
        
        public event SetServerPropertiesCompletedEventHandler SetServerPropertiesCompleted {
            add { CombineHandler(ref this.setServerPropertiesHandler, value); }
            remove { RemoveHandler(ref this.setServerPropertiesHandler, value); }
        }
        
        public event SetServerPropertyCompletedEventHandler SetServerPropertyCompleted {
            add { CombineHandler(ref this.setServerPropertyHandler, value); }
            remove { RemoveHandler(ref this.setServerPropertyHandler, value); }
        }
        
        public event UploadUserAccountsCompletedEventHandler UploadUserAccountsCompleted {
            add { CombineHandler(ref this.uploadUserAccountsHandler, value); }
            remove { RemoveHandler(ref this.uploadUserAccountsHandler, value); }
        }
        
        public event UnlockUserAccountCompletedEventHandler UnlockUserAccountCompleted {
            add { CombineHandler(ref this.unlockUserAccountHandler, value); }
            remove { RemoveHandler(ref this.unlockUserAccountHandler, value); }
        }
        
        public event CreateUserAccountCompletedEventHandler CreateUserAccountCompleted {
            add { CombineHandler(ref this.createUserAccountHandler, value); }
            remove { RemoveHandler(ref this.createUserAccountHandler, value); }
        }
        
        public event UpdateUserAccountCompletedEventHandler UpdateUserAccountCompleted {
            add { CombineHandler(ref this.updateUserAccountHandler, value); }
            remove { RemoveHandler(ref this.updateUserAccountHandler, value); }
        }
        
        public event DeleteUserAccountCompletedEventHandler DeleteUserAccountCompleted {
            add { CombineHandler(ref this.deleteUserAccountHandler, value); }
            remove { RemoveHandler(ref this.deleteUserAccountHandler, value); }
        }
        
        public event UploadAffiliatesCompletedEventHandler UploadAffiliatesCompleted {
            add { CombineHandler(ref this.uploadAffiliatesHandler, value); }
            remove { RemoveHandler(ref this.uploadAffiliatesHandler, value); }
        }
        
        public event UploadOrganizationsCompletedEventHandler UploadOrganizationsCompleted {
            add { CombineHandler(ref this.uploadOrganizationsHandler, value); }
            remove { RemoveHandler(ref this.uploadOrganizationsHandler, value); }
        }
        
        public event UploadVendorsCompletedEventHandler UploadVendorsCompleted {
            add { CombineHandler(ref this.uploadVendorsHandler, value); }
            remove { RemoveHandler(ref this.uploadVendorsHandler, value); }
        }
        
        public event UploadECommerceProvidersCompletedEventHandler UploadECommerceProvidersCompleted {
            add { CombineHandler(ref this.uploadECommerceProvidersHandler, value); }
            remove { RemoveHandler(ref this.uploadECommerceProvidersHandler, value); }
        }
        
        /// <summary>
        /// The four license-deletion events each keep a separate backing field, so a subscriber to
        /// one delete variant is not notified when another variant completes.
        /// </summary>
        public event DeleteLicenseCompletedEventHandler DeleteLicenseCompleted {
            add { CombineHandler(ref this.deleteLicenseHandler, value); }
            remove { RemoveHandler(ref this.deleteLicenseHandler, value); }
        }
        
        public event DeleteLicenseFromHistoryTableCompletedEventHandler DeleteLicenseFromHistoryTableCompleted {
            add { CombineHandler(ref this.deleteLicenseFromHistoryTableHandler, value); }
            remove { RemoveHandler(ref this.deleteLicenseFromHistoryTableHandler, value); }
        }

        public event DeleteLicenseFromHistoryTableExCompletedEventHandler DeleteLicenseFromHistoryTableExCompleted {
            add { CombineHandler(ref this.deleteLicenseFromHistoryTableExHandler, value); }
            remove { RemoveHandler(ref this.deleteLicenseFromHistoryTableExHandler, value); }
        }
        
        public event DeleteMultipleActivationsKeyLicenseCompletedEventHandler DeleteMultipleActivationsKeyLicenseCompleted {
            add { CombineHandler(ref this.deleteMultipleActivationsKeyLicenseHandler, value); }
            remove { RemoveHandler(ref this.deleteMultipleActivationsKeyLicenseHandler, value); }
        }
        
        public event DeleteSingleActivationKeyLicenseCompletedEventHandler DeleteSingleActivationKeyLicenseCompleted {
            add { CombineHandler(ref this.deleteSingleActivationKeyLicenseHandler, value); }
            remove { RemoveHandler(ref this.deleteSingleActivationKeyLicenseHandler, value); }
        }

        public event DeleteMultipleActivationsKeyLicenseExCompletedEventHandler DeleteMultipleActivationsKeyLicenseExCompleted {
            add { CombineHandler(ref this.deleteMultipleActivationsKeyLicenseExHandler, value); }
            remove { RemoveHandler(ref this.deleteMultipleActivationsKeyLicenseExHandler, value); }
        }
        
        public event ResolveIllegalComputerCompletedEventHandler ResolveIllegalComputerCompleted {
            add { CombineHandler(ref this.resolveIllegalComputerHandler, value); }
            remove { RemoveHandler(ref this.resolveIllegalComputerHandler, value); }
        }
        
        public event DeleteIllegalComputerCompletedEventHandler DeleteIllegalComputerCompleted {
            add { CombineHandler(ref this.deleteIllegalComputerHandler, value); }
            remove { RemoveHandler(ref this.deleteIllegalComputerHandler, value); }
        }
        
        public event EnableGenericCompletedEventHandler EnableGenericCompleted {
            add { CombineHandler(ref this.enableGenericHandler, value); }
            remove { RemoveHandler(ref this.enableGenericHandler, value); }
        }
        
        public event GetLicenseKeyInformationCompletedEventHandler GetLicenseKeyInformationCompleted {
            add { CombineHandler(ref this.getLicenseKeyInformationHandler, value); }
            remove { RemoveHandler(ref this.getLicenseKeyInformationHandler, value); }
        }

        public event GetLicenseKeyInformationExCompletedEventHandler GetLicenseKeyInformationExCompleted {
            add { CombineHandler(ref this.getLicenseKeyInformationExHandler, value); }
            remove { RemoveHandler(ref this.getLicenseKeyInformationExHandler, value); }
        }
        
        /// <summary>
        /// These three events declare no accessors, so the language supplies the default field-like
        /// add and remove and a backing field named after the event. Subscribers are still combined
        /// and removed atomically, but not through the shared helpers above.
        /// </summary>
        public event GetLicenseInfoCompletedEventHandler GetLicenseInfoCompleted;
        
        public event GetActivationLogLicenseInfoCompletedEventHandler GetActivationLogLicenseInfoCompleted;
        
        public event GetAnalyticsInfoCompletedEventHandler GetAnalyticsInfoCompleted;
        
        /// <summary>
        /// Returns to the explicit accessor pattern, using the same helper pair as the events above
        /// the field-like ones.
        /// </summary>
        public event GetCustomersInfoCompletedEventHandler GetCustomersInfoCompleted {
            add { CombineHandler(ref this.getCustomersInfoHandler, value); }
            remove { RemoveHandler(ref this.getCustomersInfoHandler, value); }
        }
        
        public event GetCustomerInfoCompletedEventHandler GetCustomerInfoCompleted {
            add { CombineHandler(ref this.getCustomerInfoHandler, value); }
            remove { RemoveHandler(ref this.getCustomerInfoHandler, value); }
        }
    }
}
