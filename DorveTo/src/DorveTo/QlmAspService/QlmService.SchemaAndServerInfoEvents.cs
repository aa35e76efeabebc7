/*
 * Exposes the completion events that callers subscribe to for this SOAP client's schema,
 * validation, database upgrade, server-info, portal CAL and extension or portal license calls.
 * GetLicenseInfoSchemaCompleted is a field-like event with the language's default accessors. Each
 * other event stores its subscribers in its own delegate field. Its add and remove accessors pass
 * that field by reference to CombineHandlers or RemoveHandlers, which update it with a lock-free
 * compare-and-swap loop. Because of this, concurrent subscribe and unsubscribe calls on the same
 * event cannot overwrite each other's changes.
 */
namespace DorveTo.QlmAspService {
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event GetLicenseInfoSchemaCompletedEventHandler GetLicenseInfoSchemaCompleted;

        /// <remarks/>
        public event GetCustomersSchemaCompletedEventHandler GetCustomersSchemaCompleted {
            // Subscribing passes this event's own field by reference, so the helper can replace
            // the stored delegate in place. Events with separate fields never contend with one
            // another.
            add { CombineHandlers(ref getCustomersSchemaHandlers, value); }
            // Unsubscribing a handler that was never added leaves the field as it was. Removing
            // the last handler sets the field to null.
            remove { RemoveHandlers(ref getCustomersSchemaHandlers, value); }
        }

        /// <remarks/>
        public event GetActivationAttemptsSchemaCompletedEventHandler GetActivationAttemptsSchemaCompleted {
            add { CombineHandlers(ref getActivationAttemptsSchemaHandlers, value); }
            remove { RemoveHandlers(ref getActivationAttemptsSchemaHandlers, value); }
        }

        /// <remarks/>
        public event GetActivationLogSchemaCompletedEventHandler GetActivationLogSchemaCompleted {
            add { CombineHandlers(ref getActivationLogSchemaHandlers, value); }
            remove { RemoveHandlers(ref getActivationLogSchemaHandlers, value); }
        }

        /// <remarks/>
        public event GetAuditTrailSchemaCompletedEventHandler GetAuditTrailSchemaCompleted {
            add { CombineHandlers(ref getAuditTrailSchemaHandlers, value); }
            remove { RemoveHandlers(ref getAuditTrailSchemaHandlers, value); }
        }

        /// <remarks/>
        public event GetLicenseHistoryInfoSchemaCompletedEventHandler GetLicenseHistoryInfoSchemaCompleted {
            add { CombineHandlers(ref getLicenseHistoryInfoSchemaHandlers, value); }
            remove { RemoveHandlers(ref getLicenseHistoryInfoSchemaHandlers, value); }
        }

        /// <remarks/>
        public event GetIllegalComputersSchemaCompletedEventHandler GetIllegalComputersSchemaCompleted {
            add { CombineHandlers(ref getIllegalComputersSchemaHandlers, value); }
            remove { RemoveHandlers(ref getIllegalComputersSchemaHandlers, value); }
        }

        /// <remarks/>
        public event GetAnalyticsInstallsSchemaCompletedEventHandler GetAnalyticsInstallsSchemaCompleted {
            add { CombineHandlers(ref getAnalyticsInstallsSchemaHandlers, value); }
            remove { RemoveHandlers(ref getAnalyticsInstallsSchemaHandlers, value); }
        }

        /// <remarks/>
        public event GetDataSetSchemaCompletedEventHandler GetDataSetSchemaCompleted {
            add { CombineHandlers(ref getDataSetSchemaHandlers, value); }
            remove { RemoveHandlers(ref getDataSetSchemaHandlers, value); }
        }

        /// <remarks/>
        public event ValidateDbConnectionCompletedEventHandler ValidateDbConnectionCompleted {
            // The validation, upgrade and server-info events below follow the same pattern. Only
            // the backing field named in each accessor differs.
            add { CombineHandlers(ref validateDbConnectionHandlers, value); }
            remove { RemoveHandlers(ref validateDbConnectionHandlers, value); }
        }

        /// <remarks/>
        public event ValidateQlmDllCompletedEventHandler ValidateQlmDllCompleted {
            add { CombineHandlers(ref validateQlmDllHandlers, value); }
            remove { RemoveHandlers(ref validateQlmDllHandlers, value); }
        }

        /// <remarks/>
        public event ValidateProductsXmlCompletedEventHandler ValidateProductsXmlCompleted {
            add { CombineHandlers(ref validateProductsXmlHandlers, value); }
            remove { RemoveHandlers(ref validateProductsXmlHandlers, value); }
        }

        /// <remarks/>
        public event ValidateQlmProvidersCompletedEventHandler ValidateQlmProvidersCompleted {
            add { CombineHandlers(ref validateQlmProvidersHandlers, value); }
            remove { RemoveHandlers(ref validateQlmProvidersHandlers, value); }
        }

        /// <remarks/>
        public event ValidateEncryptionCompletedEventHandler ValidateEncryptionCompleted {
            add { CombineHandlers(ref validateEncryptionCompleted, value); }
            remove { RemoveHandlers(ref validateEncryptionCompleted, value); }
        }

        /// <remarks/>
        public event UpgradeDatabaseCompletedEventHandler UpgradeDatabaseCompleted {
            add { CombineHandlers(ref upgradeDatabaseCompleted, value); }
            remove { RemoveHandlers(ref upgradeDatabaseCompleted, value); }
        }

        /// <remarks/>
        public event UpgradeDatabaseExCompletedEventHandler UpgradeDatabaseExCompleted {
            add { CombineHandlers(ref upgradeDatabaseExCompleted, value); }
            remove { RemoveHandlers(ref upgradeDatabaseExCompleted, value); }
        }

        /// <remarks/>
        public event GetServerInfoCompletedEventHandler GetServerInfoCompleted {
            // Each numbered server-info variant has its own field, so subscribing to one variant
            // does not subscribe to the others.
            add { CombineHandlers(ref getServerInfoCompleted, value); }
            remove { RemoveHandlers(ref getServerInfoCompleted, value); }
        }

        /// <remarks/>
        public event GetServerInfoExCompletedEventHandler GetServerInfoExCompleted {
            add { CombineHandlers(ref getServerInfoExCompleted, value); }
            remove { RemoveHandlers(ref getServerInfoExCompleted, value); }
        }

        /// <remarks/>
        public event GetServerInfoEx2CompletedEventHandler GetServerInfoEx2Completed {
            add { CombineHandlers(ref getServerInfoEx2Completed, value); }
            remove { RemoveHandlers(ref getServerInfoEx2Completed, value); }
        }

        /// <remarks/>
        public event GetServerInfoEx3CompletedEventHandler GetServerInfoEx3Completed {
            add { CombineHandlers(ref getServerInfoEx3Completed, value); }
            remove { RemoveHandlers(ref getServerInfoEx3Completed, value); }
        }

        /// <remarks/>
        public event GetServerInfoEx4CompletedEventHandler GetServerInfoEx4Completed {
            add { CombineHandlers(ref getServerInfoEx4Completed, value); }
            remove { RemoveHandlers(ref getServerInfoEx4Completed, value); }
        }

        /// <remarks/>
        public event GetServerInfoEx5CompletedEventHandler GetServerInfoEx5Completed {
            add { CombineHandlers(ref getServerInfoEx5Completed, value); }
            remove { RemoveHandlers(ref getServerInfoEx5Completed, value); }
        }

        /// <remarks/>
        public event GetNumberOfPortalCALsCompletedEventHandler GetNumberOfPortalCALsCompleted {
            add { CombineHandlers(ref getNumberOfPortalCALsCompleted, value); }
            remove { RemoveHandlers(ref getNumberOfPortalCALsCompleted, value); }
        }

        /// <remarks/>
        public event ActivateExtensionLicenseCompletedEventHandler ActivateExtensionLicenseCompleted {
            // The extension and portal license events use the same helpers with their own
            // per-event fields.
            add { CombineHandlers(ref activateExtensionLicenseHandlers, value); }
            remove { RemoveHandlers(ref activateExtensionLicenseHandlers, value); }
        }

        /// <remarks/>
        public event ValidateExtensionLicenseCompletedEventHandler ValidateExtensionLicenseCompleted {
            add { CombineHandlers(ref validateExtensionLicenseHandlers, value); }
            remove { RemoveHandlers(ref validateExtensionLicenseHandlers, value); }
        }

        /// <remarks/>
        public event ActivatePortalLicenseKeyCompletedEventHandler ActivatePortalLicenseKeyCompleted {
            add { CombineHandlers(ref activatePortalLicenseKeyHandlers, value); }
            remove { RemoveHandlers(ref activatePortalLicenseKeyHandlers, value); }
        }

        /// <remarks/>
        public event ReleasePortalLicenseKeyCompletedEventHandler ReleasePortalLicenseKeyCompleted {
            add { CombineHandlers(ref releasePortalLicenseKeyHandlers, value); }
            remove { RemoveHandlers(ref releasePortalLicenseKeyHandlers, value); }
        }

        /// <summary>
        /// Adds value to the delegate held in handlers without taking a lock. Delegate.Combine
        /// treats a null side as empty, so the first subscriber becomes the whole list, and a null
        /// value leaves the list unchanged. Adding the same handler twice registers it twice.
        /// </summary>
        private static void CombineHandlers<T>(ref T handlers, T value) where T : class {
            // Snapshot of the field. Each pass builds the new list from this snapshot, not from a
            // fresh read.
            T current = handlers;
            T previous;
            do {
                previous = current;
                // T is only known to be a class, so the combined Delegate goes through object to
                // convert back to T.
                T combined = (T)(object)System.Delegate.Combine(previous as System.Delegate, value as System.Delegate);
                // CompareExchange writes combined only if the field still holds previous, and it
                // returns whatever the field held. Example: the field holds A while two threads
                // add B and C. The first thread stores A+B. The second thread's swap sees A+B
                // instead of A, so it fails and hands back A+B. The loop then rebuilds A+B+C and
                // stores it.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlers, combined, previous);
            } while ((object)current != (object)previous);
        }

        /// <summary>
        /// Mirror of CombineHandlers for unsubscribing, using the same compare-and-swap retry so
        /// that a concurrent add or remove is not lost.
        /// </summary>
        private static void RemoveHandlers<T>(ref T handlers, T value) where T : class {
            T current = handlers;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last occurrence of value's invocation list. It returns
                // previous unchanged if value is absent, and null when nothing is left. Example:
                // with A+B+A stored, removing A leaves A+B.
                T remaining = (T)(object)System.Delegate.Remove(previous as System.Delegate, value as System.Delegate);
                // The loop condition compares references, so it exits only once the swap found the
                // exact snapshot this pass was built from.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlers, remaining, previous);
            } while ((object)current != (object)previous);
        }
    }
}
