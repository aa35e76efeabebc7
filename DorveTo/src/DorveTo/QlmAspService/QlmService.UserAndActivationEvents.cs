/*
 * Declares, for the partial SOAP client class QlmService, the completion events for user,
 * organization, privacy-consent, license upgrade, activation and reactivation calls, each backed
 * by its own private delegate field. Every public event has explicit add and remove accessors that
 * only combine the caller's handler into, or remove it from, the matching field. The field
 * therefore always holds the current multicast list and is null while nobody is subscribed. Code
 * outside the class can only subscribe or unsubscribe, and only code inside the class can read or
 * invoke a field. No other state is kept here and no call order is required.
 */
namespace DorveTo.QlmAspService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each private field stores the handler list for exactly one event declared below, matched
        /// by name. A field starts null and returns to null once its last handler is removed, so
        /// any code that invokes it has to check for null first or it throws a
        /// NullReferenceException.
        /// </summary>
        private AddUserEx3CompletedEventHandler AddUserEx3CompletedHandler;
        
        /// <summary>
        /// The field's type must be the same delegate type as its event, because the accessor
        /// applies += and -= to the incoming value directly.
        /// </summary>
        private AddUserEx2CompletedEventHandler AddUserEx2CompletedHandler;
        
        private AddUserExCompletedEventHandler addUserExCompletedHandler;
        
        private AddUserCompletedEventHandler addUserCompletedHandler;
        
        private DeleteUserCompletedEventHandler deleteUserCompletedHandler;
        
        private DeleteUserExCompletedEventHandler deleteUserExCompletedHandler;
        
        private AddOrganizationCompletedEventHandler addOrganizationCompletedHandler;
        
        private UpdateOrganizationCompletedEventHandler updateOrganizationCompletedHandler;
        
        private DeleteOrganizationCompletedEventHandler deleteOrganizationCompletedHandler;
        
        private GetOrganizationCompletedEventHandler getOrganizationCompletedHandler;
        
        private UpdatePrivacyConsentCompletedEventHandler updatePrivacyConsentCompletedHandler;
        
        /// <summary>
        /// The Http variant has its own delegate type and field, separate from
        /// UpdatePrivacyConsent, so handlers attached to one of these two events are never reached
        /// through the other's field.
        /// </summary>
        private UpdatePrivacyConsentHttpCompletedEventHandler updatePrivacyConsentHttpCompletedHandler;
        
        private UpgradeLicenseExCompletedEventHandler upgradeLicenseExCompletedHandler;
        
        private ActivateKeyExCompletedEventHandler activateKeyExCompletedHandler;
        
        private ActivateKeyForUserCompletedEventHandler activateKeyForUserCompletedHandler;
        
        private ActivateKeyForUserExCompletedEventHandler activateKeyForUserExCompletedHandler;
        
        /// <summary>
        /// The ActivateKeyForUser variants, plain through Ex5, each keep a separate list. A handler
        /// attached to one variant's event is stored only in that variant's field.
        /// </summary>
        private ActivateKeyForUserEx2CompletedEventHandler activateKeyForUserEx2CompletedHandler;
        
        private ActivateKeyForUserEx3CompletedEventHandler activateKeyForUserEx3CompletedHandler;
        
        private ActivateKeyForUserEx4CompletedEventHandler activateKeyForUserEx4CompletedHandler;
        
        private ActivateKeyForUserEx5CompletedEventHandler activateKeyForUserEx5CompletedHandler;
        
        private ActivateLicenseKeyFromArgsCompletedEventHandler activateLicenseKeyFromArgsCompletedHandler;
        
        private ReactivateLicenseCompletedEventHandler reactivateLicenseCompletedHandler;
        
        private ReactivateLicenseExCompletedEventHandler reactivateLicenseExCompletedHandler;
        
        private ReactivateLicenseEx2CompletedEventHandler reactivateLicenseEx2CompletedHandler;
        
        private ActivateKeyByFieldCompletedEventHandler activateKeyByFieldCompletedHandler;
        
        private ActivateKeyByEmailCompletedEventHandler activateKeyByEmailCompletedHandler;
        
        /// <summary>
        /// Last of the backing fields. Any new event added to this class needs its own field here
        /// and accessors below that point at it.
        /// </summary>
        private RequestAuthorizationCodeForActivationCompletedEventHandler requestAuthorizationCodeForActivationCompletedHandler;
        
        /// <summary>
        /// add uses delegate combination, which builds a new multicast delegate with the handler
        /// appended. Subscribing the same handler twice makes it run twice per invocation, and
        /// adding null leaves the field as it was.
        /// </summary>
        public event AddUserEx3CompletedEventHandler AddUserEx3Completed {
            add { AddUserEx3CompletedHandler += value; }
            // remove takes out the last matching occurrence only. If h was added twice and removed
            // once, h still runs once. Removing a handler that was never added changes nothing and
            // throws nothing.
            remove { AddUserEx3CompletedHandler -= value; }
        }
        
        public event AddUserEx2CompletedEventHandler AddUserEx2Completed {
            add { AddUserEx2CompletedHandler += value; }
            remove { AddUserEx2CompletedHandler -= value; }
        }
        
        public event AddUserExCompletedEventHandler AddUserExCompleted {
            add { addUserExCompletedHandler += value; }
            remove { addUserExCompletedHandler -= value; }
        }
        
        public event AddUserCompletedEventHandler AddUserCompleted {
            add { addUserCompletedHandler += value; }
            remove { addUserCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Same accessor pattern for the delete operations. Each of DeleteUser and DeleteUserEx
        /// writes only to its own field.
        /// </summary>
        public event DeleteUserCompletedEventHandler DeleteUserCompleted {
            add { deleteUserCompletedHandler += value; }
            remove { deleteUserCompletedHandler -= value; }
        }
        
        public event DeleteUserExCompletedEventHandler DeleteUserExCompleted {
            add { deleteUserExCompletedHandler += value; }
            remove { deleteUserExCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Organization events follow the same rule, so a handler on AddOrganizationCompleted is
        /// independent of the update, delete and get events.
        /// </summary>
        public event AddOrganizationCompletedEventHandler AddOrganizationCompleted {
            add { addOrganizationCompletedHandler += value; }
            remove { addOrganizationCompletedHandler -= value; }
        }
        
        public event UpdateOrganizationCompletedEventHandler UpdateOrganizationCompleted {
            add { updateOrganizationCompletedHandler += value; }
            remove { updateOrganizationCompletedHandler -= value; }
        }
        
        public event DeleteOrganizationCompletedEventHandler DeleteOrganizationCompleted {
            add { deleteOrganizationCompletedHandler += value; }
            remove { deleteOrganizationCompletedHandler -= value; }
        }
        
        public event GetOrganizationCompletedEventHandler GetOrganizationCompleted {
            add { getOrganizationCompletedHandler += value; }
            remove { getOrganizationCompletedHandler -= value; }
        }
        
        public event UpdatePrivacyConsentCompletedEventHandler UpdatePrivacyConsentCompleted {
            add { updatePrivacyConsentCompletedHandler += value; }
            remove { updatePrivacyConsentCompletedHandler -= value; }
        }
        
        public event UpdatePrivacyConsentHttpCompletedEventHandler UpdatePrivacyConsentHttpCompleted {
            add { updatePrivacyConsentHttpCompletedHandler += value; }
            remove { updatePrivacyConsentHttpCompletedHandler -= value; }
        }
        
        /// <summary>
        /// UpgradeLicenseExCompleted stores its handlers in upgradeLicenseExCompletedHandler and in
        /// no other field.
        /// </summary>
        public event UpgradeLicenseExCompletedEventHandler UpgradeLicenseExCompleted {
            add { upgradeLicenseExCompletedHandler += value; }
            remove { upgradeLicenseExCompletedHandler -= value; }
        }
        
        /// <summary>
        /// ActivateKeyExCompleted and the ActivateKeyForUser events below have distinct delegate
        /// types. A single method can only be attached to several of them if its signature fits
        /// each type.
        /// </summary>
        public event ActivateKeyExCompletedEventHandler ActivateKeyExCompleted {
            add { activateKeyExCompletedHandler += value; }
            remove { activateKeyExCompletedHandler -= value; }
        }
        
        public event ActivateKeyForUserCompletedEventHandler ActivateKeyForUserCompleted {
            add { activateKeyForUserCompletedHandler += value; }
            remove { activateKeyForUserCompletedHandler -= value; }
        }
        
        public event ActivateKeyForUserExCompletedEventHandler ActivateKeyForUserExCompleted {
            add { activateKeyForUserExCompletedHandler += value; }
            remove { activateKeyForUserExCompletedHandler -= value; }
        }
        
        public event ActivateKeyForUserEx2CompletedEventHandler ActivateKeyForUserEx2Completed {
            add { activateKeyForUserEx2CompletedHandler += value; }
            remove { activateKeyForUserEx2CompletedHandler -= value; }
        }
        
        public event ActivateKeyForUserEx3CompletedEventHandler ActivateKeyForUserEx3Completed {
            add { activateKeyForUserEx3CompletedHandler += value; }
            remove { activateKeyForUserEx3CompletedHandler -= value; }
        }
        
        public event ActivateKeyForUserEx4CompletedEventHandler ActivateKeyForUserEx4Completed {
            add { activateKeyForUserEx4CompletedHandler += value; }
            remove { activateKeyForUserEx4CompletedHandler -= value; }
        }
        
        public event ActivateKeyForUserEx5CompletedEventHandler ActivateKeyForUserEx5Completed {
            add { activateKeyForUserEx5CompletedHandler += value; }
            remove { activateKeyForUserEx5CompletedHandler -= value; }
        }
        
        /// <summary>
        /// Same pattern for the activation that takes its values from an argument object. The
        /// handler list lives only in activateLicenseKeyFromArgsCompletedHandler.
        /// </summary>
        public event ActivateLicenseKeyFromArgsCompletedEventHandler ActivateLicenseKeyFromArgsCompleted {
            add { activateLicenseKeyFromArgsCompletedHandler += value; }
            remove { activateLicenseKeyFromArgsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// The three reactivation events keep three separate lists. Unsubscribing from
        /// ReactivateLicenseCompleted leaves handlers on the Ex and Ex2 events untouched.
        /// </summary>
        public event ReactivateLicenseCompletedEventHandler ReactivateLicenseCompleted {
            add { reactivateLicenseCompletedHandler += value; }
            remove { reactivateLicenseCompletedHandler -= value; }
        }
        
        public event ReactivateLicenseExCompletedEventHandler ReactivateLicenseExCompleted {
            add { reactivateLicenseExCompletedHandler += value; }
            remove { reactivateLicenseExCompletedHandler -= value; }
        }
        
        public event ReactivateLicenseEx2CompletedEventHandler ReactivateLicenseEx2Completed {
            add { reactivateLicenseEx2CompletedHandler += value; }
            remove { reactivateLicenseEx2CompletedHandler -= value; }
        }
        
        /// <summary>
        /// Activation by field and activation by email are separate events with separate fields.
        /// Each accessor touches only its own field.
        /// </summary>
        public event ActivateKeyByFieldCompletedEventHandler ActivateKeyByFieldCompleted {
            add { activateKeyByFieldCompletedHandler += value; }
            remove { activateKeyByFieldCompletedHandler -= value; }
        }
        
        public event ActivateKeyByEmailCompletedEventHandler ActivateKeyByEmailCompleted {
            add { activateKeyByEmailCompletedHandler += value; }
            remove { activateKeyByEmailCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Final event of the set. As with the others, remove on a handler that is not present is a
        /// no-op, and the field becomes null again when the list empties.
        /// </summary>
        public event RequestAuthorizationCodeForActivationCompletedEventHandler RequestAuthorizationCodeForActivationCompleted {
            add { requestAuthorizationCodeForActivationCompletedHandler += value; }
            remove { requestAuthorizationCodeForActivationCompletedHandler -= value; }
        }
    }
}
