namespace DorveTo.QlmAspService
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.licensing-vendor.example/qlmweb")]
	[System.SerializableAttribute()]
	public class QlmCustomerInfo
	{
		private string address1Field;
		private string address2Field;
		private string cityField;
		private string companyField;
		private string countryField;
		private string createdByAffiliateField;
		private System.DateTime creationDateField;
		private int customerIDField;
		private string emailField;
		private string emailDistributionListField;
		private string externalIDField;
		private string faxField;
		private string fullNameField;
		private bool includeInMailListField;
		private string ipAddressField;
		private string loginNameField;
		private string mobileField;
		private System.DateTime modifiedDateField;
		private string notesField;
		private int organizationIDField;
		private string phoneField;
		private bool privacyConsentField;
		private System.DateTime privacyConsentLastUpdateField;
		private string stateField;
		private string transientDataField;
		private string userData1Field;
		private string zipField;

		public string Address1 { get { return this.address1Field; } set { this.address1Field = value; } }
		public string Address2 { get { return this.address2Field; } set { this.address2Field = value; } }
		public string City { get { return this.cityField; } set { this.cityField = value; } }
		public string Company { get { return this.companyField; } set { this.companyField = value; } }
		public string Country { get { return this.countryField; } set { this.countryField = value; } }
		public string CreatedByAffiliate { get { return this.createdByAffiliateField; } set { this.createdByAffiliateField = value; } }
		public System.DateTime CreationDate { get { return this.creationDateField; } set { this.creationDateField = value; } }
		public int CustomerID { get { return this.customerIDField; } set { this.customerIDField = value; } }
		public string Email { get { return this.emailField; } set { this.emailField = value; } }
		public string EmailDistributionList { get { return this.emailDistributionListField; } set { this.emailDistributionListField = value; } }
		public string ExternalID { get { return this.externalIDField; } set { this.externalIDField = value; } }
		public string Fax { get { return this.faxField; } set { this.faxField = value; } }
		public string FullName { get { return this.fullNameField; } set { this.fullNameField = value; } }
		public bool IncludeInMailList { get { return this.includeInMailListField; } set { this.includeInMailListField = value; } }
		public string IpAddress { get { return this.ipAddressField; } set { this.ipAddressField = value; } }
		public string LoginName { get { return this.loginNameField; } set { this.loginNameField = value; } }
		public string Mobile { get { return this.mobileField; } set { this.mobileField = value; } }
		public System.DateTime ModifiedDate { get { return this.modifiedDateField; } set { this.modifiedDateField = value; } }
		public string Notes { get { return this.notesField; } set { this.notesField = value; } }
		public int OrganizationID { get { return this.organizationIDField; } set { this.organizationIDField = value; } }
		public string Phone { get { return this.phoneField; } set { this.phoneField = value; } }
		public bool PrivacyConsent { get { return this.privacyConsentField; } set { this.privacyConsentField = value; } }
		public System.DateTime PrivacyConsentLastUpdate { get { return this.privacyConsentLastUpdateField; } set { this.privacyConsentLastUpdateField = value; } }
		public string State { get { return this.stateField; } set { this.stateField = value; } }
		public string TransientData { get { return this.transientDataField; } set { this.transientDataField = value; } }
		public string UserData1 { get { return this.userData1Field; } set { this.userData1Field = value; } }
		public string Zip { get { return this.zipField; } set { this.zipField = value; } }
	}
}
