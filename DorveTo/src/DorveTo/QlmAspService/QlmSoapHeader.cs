/*
 * Holds the culture name and the user and password credentials that travel in the service's SOAP
 * header. They are serialized as XML elements 5, 6 and 7.
 */
namespace DorveTo.QlmAspService {
    
    
    public partial class QlmSoapHeader {
        
        /// <summary>
        /// Backing fields are read and written only through the properties below, so every change
        /// raises a notification.
        /// </summary>
        private string cultureNameField;
        
        private string userField;
        
        private string passwordField1;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CultureName {
            get {
                return this.cultureNameField;
            }
            set {
                this.cultureNameField = value;
                // Raised after the store, so a listener that reads CultureName sees the new value.
                this.RaisePropertyChanged("CultureName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("User");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Password {
            get {
                return this.passwordField1;
            }
            set {
                // The password is stored and serialized exactly as it is assigned.
                this.passwordField1 = value;
                this.RaisePropertyChanged("Password");
            }
        }
    }
}
