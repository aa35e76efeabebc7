/*
 * Holds the multicast delegates behind a SOAP client proxy's completion events, one private field
 * per event, and updates them without locks. Each event's add and remove accessors pass their own
 * field by reference to one of two generic helpers. The helpers build a new delegate from the
 * current one and publish it with an atomic compare-and-swap, retrying until no other thread has
 * changed the field in between. Each field is null until a handler is added, and returns to null
 * once every handler is removed.
 */
namespace DorveTo.QlmAspService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Stores the combined handler list for AnalyticsAddInstallExCompleted. Delegates are
        /// immutable, so every add or remove replaces this reference with a new instance rather
        /// than changing the existing one.
        /// </summary>
        private AnalyticsAddInstallExCompletedEventHandler analyticsAddInstallExHandler;
        
        private AnalyticsUpdateInstallCompletedEventHandler analyticsUpdateInstallHandler;
        
        private AnalyticsUpdateInstallExCompletedEventHandler analyticsUpdateInstallExHandler;
        
        private RemoveInstallCompletedEventHandler removeInstallHandler;
        
        private AnalyticsUpdateLastAccessedDateCompletedEventHandler analyticsUpdateLastAccessedDateHandler;
        
        private AnalyticsRemoveInstallCompletedEventHandler analyticsRemoveInstallHandler;
        
        private AnalyticsGetAllInstallsCompletedEventHandler analyticsGetAllInstallsHandler;
        
        private AnalyticsGetInstallsByDayCompletedEventHandler analyticsGetInstallsByDayHandler;
        
        private AnalyticsGetUsersPerDayCompletedEventHandler analyticsGetUsersPerDayHandler;
        
        private AnalyticsDeleteInstallCompletedEventHandler analyticsDeleteInstallHandler;
        
        private AnalyticsDeleteInstallsCompletedEventHandler analyticsDeleteInstallsHandler;
        
        private RemoteLogEventCompletedEventHandler remoteLogEventHandler;
        
        private TestUrlCompletedEventHandler testUrlHandler;
        
        private CreateActivationKeyCompletedEventHandler createActivationKeyHandler;
        
        private CreateOrderCompletedEventHandler createOrderHandler;
        
        private CreateComputerBoundTrialKeyCompletedEventHandler createComputerBoundTrialKeyHandler;
        
        private CreateComputerBoundTrialKeyExCompletedEventHandler createComputerBoundTrialKeyExHandler;
        
        /// <summary>
        /// The fields from here to the end back the events with the longer names. Each field
        /// belongs to exactly one event below, and no two events share a field.
        /// </summary>
        private CreateActivationKeyWithExpiryDateEx4CompletedEventHandler Ex4CompletedHandler;
        
        private CreateActivationKeyFromArgsCompletedEventHandler FromArgsCompletedHandler;
        
        private CreateActivationKeyWithExpiryDateEx3CompletedEventHandler Ex3CompletedHandler;
        
        private CreateActivationKeyWithExpiryDateEx2CompletedEventHandler Ex2CompletedHandler;
        
        private CreateActivationKeyWithExpiryDateCompletedEventHandler ExpiryCompletedHandler;
        
        private UpdateOrderStatusCompletedEventHandler OrderStatusCompletedHandler;
        
        private AddUserEx5CompletedEventHandler AddUserEx5CompletedHandler;
        
        private AddUserEx4CompletedEventHandler AddUserEx4CompletedHandler;

        /// <summary>
        /// Adds a handler using an optimistic retry loop. Example: the field holds A, and two
        /// threads add B and C at the same moment. One thread stores A+B. The other thread's
        /// compare-exchange finds A+B instead of the A it read, receives A+B back, and retries to
        /// store A+B+C. Without the loop, one of the two subscriptions would be silently lost.
        /// </summary>
        private static void SubscribeHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // The cast goes through object because T is only constrained to class, so the
                // compiler cannot convert between T and Delegate directly. Delegate.Combine
                // returns the other argument when one side is null. That is how the first
                // subscription turns a null field into a single handler, and why a null value
                // leaves the list unchanged. Adding the same handler twice puts it in the list
                // twice.
                T combined = (T)(object)Delegate.Combine(previous as Delegate, value as Delegate);
                // Writes combined only if the field still holds previous, and always returns the
                // value it found. The loop condition is a reference comparison, since T is a
                // reference type with no overloaded operator.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Mirrors SubscribeHandler, with the same retry loop and the same guarantee against lost
        /// updates under concurrent callers. Delegate.Remove drops the last occurrence of the
        /// handler's invocation list. A handler that was never added leaves the list unchanged, and
        /// the compare-exchange then succeeds on the first pass. Removing the only remaining
        /// handler yields null.
        /// </summary>
        private static void UnsubscribeHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                T reduced = (T)(object)Delegate.Remove(previous as Delegate, value as Delegate);
                current = Interlocked.CompareExchange(ref field, reduced, previous);
            } while (current != previous);
        }

        /// <remarks/>
        public event AnalyticsAddInstallExCompletedEventHandler AnalyticsAddInstallExCompleted {
            // Passing the field by ref lets the shared helper update this instance's storage
            // directly. Every accessor below follows this same pattern with its own field.
            add { SubscribeHandler(ref analyticsAddInstallExHandler, value); }
            remove { UnsubscribeHandler(ref analyticsAddInstallExHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsUpdateInstallCompletedEventHandler AnalyticsUpdateInstallCompleted {
            add { SubscribeHandler(ref analyticsUpdateInstallHandler, value); }
            remove { UnsubscribeHandler(ref analyticsUpdateInstallHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsUpdateInstallExCompletedEventHandler AnalyticsUpdateInstallExCompleted {
            add { SubscribeHandler(ref analyticsUpdateInstallExHandler, value); }
            remove { UnsubscribeHandler(ref analyticsUpdateInstallExHandler, value); }
        }
        
        /// <remarks/>
        public event RemoveInstallCompletedEventHandler RemoveInstallCompleted {
            // RemoveInstallCompleted and AnalyticsRemoveInstallCompleted use separate fields, so a
            // handler added to one is never invoked through the other.
            add { SubscribeHandler(ref removeInstallHandler, value); }
            remove { UnsubscribeHandler(ref removeInstallHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsUpdateLastAccessedDateCompletedEventHandler AnalyticsUpdateLastAccessedDateCompleted {
            add { SubscribeHandler(ref analyticsUpdateLastAccessedDateHandler, value); }
            remove { UnsubscribeHandler(ref analyticsUpdateLastAccessedDateHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsRemoveInstallCompletedEventHandler AnalyticsRemoveInstallCompleted {
            add { SubscribeHandler(ref analyticsRemoveInstallHandler, value); }
            remove { UnsubscribeHandler(ref analyticsRemoveInstallHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsGetAllInstallsCompletedEventHandler AnalyticsGetAllInstallsCompleted {
            add { SubscribeHandler(ref analyticsGetAllInstallsHandler, value); }
            remove { UnsubscribeHandler(ref analyticsGetAllInstallsHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsGetInstallsByDayCompletedEventHandler AnalyticsGetInstallsByDayCompleted {
            add { SubscribeHandler(ref analyticsGetInstallsByDayHandler, value); }
            remove { UnsubscribeHandler(ref analyticsGetInstallsByDayHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsGetUsersPerDayCompletedEventHandler AnalyticsGetUsersPerDayCompleted {
            add { SubscribeHandler(ref analyticsGetUsersPerDayHandler, value); }
            remove { UnsubscribeHandler(ref analyticsGetUsersPerDayHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsDeleteInstallCompletedEventHandler AnalyticsDeleteInstallCompleted {
            // The singular and plural delete events keep separate handler lists. Subscribing to
            // AnalyticsDeleteInstallCompleted does not subscribe to
            // AnalyticsDeleteInstallsCompleted.
            add { SubscribeHandler(ref analyticsDeleteInstallHandler, value); }
            remove { UnsubscribeHandler(ref analyticsDeleteInstallHandler, value); }
        }
        
        /// <remarks/>
        public event AnalyticsDeleteInstallsCompletedEventHandler AnalyticsDeleteInstallsCompleted {
            add { SubscribeHandler(ref analyticsDeleteInstallsHandler, value); }
            remove { UnsubscribeHandler(ref analyticsDeleteInstallsHandler, value); }
        }
        
        /// <remarks/>
        public event RemoteLogEventCompletedEventHandler RemoteLogEventCompleted {
            add { SubscribeHandler(ref remoteLogEventHandler, value); }
            remove { UnsubscribeHandler(ref remoteLogEventHandler, value); }
        }
        
        /// <remarks/>
        public event TestUrlCompletedEventHandler TestUrlCompleted {
            add { SubscribeHandler(ref testUrlHandler, value); }
            remove { UnsubscribeHandler(ref testUrlHandler, value); }
        }
        
        /// <remarks/>
        public event CreateActivationKeyCompletedEventHandler CreateActivationKeyCompleted {
            add { SubscribeHandler(ref createActivationKeyHandler, value); }
            remove { UnsubscribeHandler(ref createActivationKeyHandler, value); }
        }
        
        /// <remarks/>
        public event CreateOrderCompletedEventHandler CreateOrderCompleted {
            add { SubscribeHandler(ref createOrderHandler, value); }
            remove { UnsubscribeHandler(ref createOrderHandler, value); }
        }
        
        /// <remarks/>
        public event CreateComputerBoundTrialKeyCompletedEventHandler CreateComputerBoundTrialKeyCompleted {
            // The plain and Ex computer-bound trial key events are stored apart. A handler has to
            // be added to each event it should hear.
            add { SubscribeHandler(ref createComputerBoundTrialKeyHandler, value); }
            remove { UnsubscribeHandler(ref createComputerBoundTrialKeyHandler, value); }
        }
        
        /// <remarks/>
        public event CreateComputerBoundTrialKeyExCompletedEventHandler CreateComputerBoundTrialKeyExCompleted {
            add { SubscribeHandler(ref createComputerBoundTrialKeyExHandler, value); }
            remove { UnsubscribeHandler(ref createComputerBoundTrialKeyExHandler, value); }
        }
        
        /// <remarks/>
        public event CreateActivationKeyWithExpiryDateEx4CompletedEventHandler CreateActivationKeyWithExpiryDateEx4Completed {
            // The event name and its field name differ here. The event
            // CreateActivationKeyWithExpiryDateEx4Completed is backed by Ex4CompletedHandler, so a
            // change must edit both accessors together.
            add { SubscribeHandler(ref Ex4CompletedHandler, value); }
            remove { UnsubscribeHandler(ref Ex4CompletedHandler, value); }
        }
        
        /// <remarks/>
        public event CreateActivationKeyFromArgsCompletedEventHandler CreateActivationKeyFromArgsCompleted {
            add { SubscribeHandler(ref FromArgsCompletedHandler, value); }
            remove { UnsubscribeHandler(ref FromArgsCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event CreateActivationKeyWithExpiryDateEx3CompletedEventHandler CreateActivationKeyWithExpiryDateEx3Completed {
            add { SubscribeHandler(ref Ex3CompletedHandler, value); }
            remove { UnsubscribeHandler(ref Ex3CompletedHandler, value); }
        }
        
        /// <remarks/>
        public event CreateActivationKeyWithExpiryDateEx2CompletedEventHandler CreateActivationKeyWithExpiryDateEx2Completed {
            // The Ex2 event and the plain expiry-date event below it use Ex2CompletedHandler and
            // ExpiryCompletedHandler respectively. Swapping the refs would send handlers to the
            // wrong list.
            add { SubscribeHandler(ref Ex2CompletedHandler, value); }
            remove { UnsubscribeHandler(ref Ex2CompletedHandler, value); }
        }
        
        /// <remarks/>
        public event CreateActivationKeyWithExpiryDateCompletedEventHandler CreateActivationKeyWithExpiryDateCompleted {
            add { SubscribeHandler(ref ExpiryCompletedHandler, value); }
            remove { UnsubscribeHandler(ref ExpiryCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event UpdateOrderStatusCompletedEventHandler UpdateOrderStatusCompleted {
            // UpdateOrderStatusCompleted stores its handlers in OrderStatusCompletedHandler.
            // Removing a handler that was never added returns without changing the field.
            add { SubscribeHandler(ref OrderStatusCompletedHandler, value); }
            remove { UnsubscribeHandler(ref OrderStatusCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event AddUserEx5CompletedEventHandler AddUserEx5Completed {
            // The Ex5 and Ex4 add-user events each have a field named after the event itself. The
            // field and the event share the name apart from the Handler suffix.
            add { SubscribeHandler(ref AddUserEx5CompletedHandler, value); }
            remove { UnsubscribeHandler(ref AddUserEx5CompletedHandler, value); }
        }
        
        /// <remarks/>
        public event AddUserEx4CompletedEventHandler AddUserEx4Completed {
            // This is the last accessor pair. Any new event added to this class needs its own
            // private field and the same two helper calls, so that concurrent subscribers are not
            // lost.
            add { SubscribeHandler(ref AddUserEx4CompletedHandler, value); }
            remove { UnsubscribeHandler(ref AddUserEx4CompletedHandler, value); }
        }
    }
}
