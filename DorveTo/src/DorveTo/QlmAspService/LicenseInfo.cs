namespace DorveTo.QlmAspService
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.licensing-vendor.example/qlmweb")]
	[System.SerializableAttribute()]
	public class LicenseInfo
	{
		private string activationDateField;
		private string avkeyField;
		private string maintenanceRenewalDateField;
		private string userCompanyField;
		private string countryField;
		private string pckeyField;
		private string computerIDField;
		private string computerNameField;
		private int durationField;
		private string userEmailField;
		private string expiryDateField;
		private string featuresField;
		private string floatingLicenseLocationField;
		private string userFullNameField;
		private int licenseModelField;
		private string orderIDField;
		private string receiptIDField;
		private int productIDField;
		private int majorVersionField;
		private int minorVersionField;
		private int numLicensesField;
		private int floatingSeatsField;
		private string userDataField;
		private string affiliateIDField;
		private int userIDField;
		private int computerTypeField;
		private int orderStatusField;
		private string commentField;
		private string legacyKeyField;
		private bool genericLicenseField;
		private int availableLicensesField;
		private bool disabledField;
		private string orderDateField;
		private int activationCountField;
		private string productPropertiesField;
		private int bundleIDField;
		private string productNameField;
		private int maxReleaseCountField;
		private int maxReleasePeriodInDaysField;
		private int organizationIDField;

		public string activationDate { get { return this.activationDateField; } set { this.activationDateField = value; } }
		public string avkey { get { return this.avkeyField; } set { this.avkeyField = value; } }
		public string maintenanceRenewalDate { get { return this.maintenanceRenewalDateField; } set { this.maintenanceRenewalDateField = value; } }
		public string userCompany { get { return this.userCompanyField; } set { this.userCompanyField = value; } }
		public string country { get { return this.countryField; } set { this.countryField = value; } }
		public string pckey { get { return this.pckeyField; } set { this.pckeyField = value; } }
		public string computerID { get { return this.computerIDField; } set { this.computerIDField = value; } }
		public string computerName { get { return this.computerNameField; } set { this.computerNameField = value; } }
		public int duration { get { return this.durationField; } set { this.durationField = value; } }
		public string userEmail { get { return this.userEmailField; } set { this.userEmailField = value; } }
		public string expiryDate { get { return this.expiryDateField; } set { this.expiryDateField = value; } }
		public string features { get { return this.featuresField; } set { this.featuresField = value; } }
		public string floatingLicenseLocation { get { return this.floatingLicenseLocationField; } set { this.floatingLicenseLocationField = value; } }
		public string userFullName { get { return this.userFullNameField; } set { this.userFullNameField = value; } }
		public int licenseModel { get { return this.licenseModelField; } set { this.licenseModelField = value; } }
		public string orderID { get { return this.orderIDField; } set { this.orderIDField = value; } }
		public string receiptID { get { return this.receiptIDField; } set { this.receiptIDField = value; } }
		public int productID { get { return this.productIDField; } set { this.productIDField = value; } }
		public int majorVersion { get { return this.majorVersionField; } set { this.majorVersionField = value; } }
		public int minorVersion { get { return this.minorVersionField; } set { this.minorVersionField = value; } }
		public int numLicenses { get { return this.numLicensesField; } set { this.numLicensesField = value; } }
		public int floatingSeats { get { return this.floatingSeatsField; } set { this.floatingSeatsField = value; } }
		public string userData { get { return this.userDataField; } set { this.userDataField = value; } }
		public string affiliateID { get { return this.affiliateIDField; } set { this.affiliateIDField = value; } }
		public int userID { get { return this.userIDField; } set { this.userIDField = value; } }
		public int computerType { get { return this.computerTypeField; } set { this.computerTypeField = value; } }
		public int orderStatus { get { return this.orderStatusField; } set { this.orderStatusField = value; } }
		public string comment { get { return this.commentField; } set { this.commentField = value; } }
		public string legacyKey { get { return this.legacyKeyField; } set { this.legacyKeyField = value; } }
		public bool genericLicense { get { return this.genericLicenseField; } set { this.genericLicenseField = value; } }
		public int availableLicenses { get { return this.availableLicensesField; } set { this.availableLicensesField = value; } }
		public bool disabled { get { return this.disabledField; } set { this.disabledField = value; } }
		public string orderDate { get { return this.orderDateField; } set { this.orderDateField = value; } }
		public int activationCount { get { return this.activationCountField; } set { this.activationCountField = value; } }
		public string productProperties { get { return this.productPropertiesField; } set { this.productPropertiesField = value; } }
		public int bundleID { get { return this.bundleIDField; } set { this.bundleIDField = value; } }
		public string productName { get { return this.productNameField; } set { this.productNameField = value; } }
		public int maxReleaseCount { get { return this.maxReleaseCountField; } set { this.maxReleaseCountField = value; } }
		public int maxReleasePeriodInDays { get { return this.maxReleasePeriodInDaysField; } set { this.maxReleasePeriodInDaysField = value; } }
		public int organizationID { get { return this.organizationIDField; } set { this.organizationIDField = value; } }
	}
}
