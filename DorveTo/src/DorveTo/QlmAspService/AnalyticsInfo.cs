namespace DorveTo.QlmAspService
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.licensing-vendor.example/qlmweb")]
	[System.SerializableAttribute()]
	public class AnalyticsInfo
	{
		private string installIDField;
		private string activationKeyField;
		private string computerIDField;
		private string computerKeyField;
		private string computerNameField;
		private string customData1Field;
		private string customData2Field;
		private string customData3Field;
		private string swVersionField;
		private string osVersionField;
		private string errorMessageField;
		private string infoMessageField;
		private string warningMessageField;
		private int majorVersionField;
		private int minorVersionField;
		private int idleDaysField;
		private bool trialField;
		private string productNameField;
		private int daysInstalledField;
		private int daysUsedField;
		private System.DateTime installDateField;
		private System.DateTime lastAccessedDateField;
		private System.DateTime uninstallDateField;
		private System.DateTime expiryDateField;

		public string InstallID { get { return this.installIDField; } set { this.installIDField = value; } }
		public string ActivationKey { get { return this.activationKeyField; } set { this.activationKeyField = value; } }
		public string ComputerID { get { return this.computerIDField; } set { this.computerIDField = value; } }
		public string ComputerKey { get { return this.computerKeyField; } set { this.computerKeyField = value; } }
		public string ComputerName { get { return this.computerNameField; } set { this.computerNameField = value; } }
		public string CustomData1 { get { return this.customData1Field; } set { this.customData1Field = value; } }
		public string CustomData2 { get { return this.customData2Field; } set { this.customData2Field = value; } }
		public string CustomData3 { get { return this.customData3Field; } set { this.customData3Field = value; } }
		public string SwVersion { get { return this.swVersionField; } set { this.swVersionField = value; } }
		public string OsVersion { get { return this.osVersionField; } set { this.osVersionField = value; } }
		public string ErrorMessage { get { return this.errorMessageField; } set { this.errorMessageField = value; } }
		public string InfoMessage { get { return this.infoMessageField; } set { this.infoMessageField = value; } }
		public string WarningMessage { get { return this.warningMessageField; } set { this.warningMessageField = value; } }
		public int MajorVersion { get { return this.majorVersionField; } set { this.majorVersionField = value; } }
		public int MinorVersion { get { return this.minorVersionField; } set { this.minorVersionField = value; } }
		public int IdleDays { get { return this.idleDaysField; } set { this.idleDaysField = value; } }
		public bool Trial { get { return this.trialField; } set { this.trialField = value; } }
		public string ProductName { get { return this.productNameField; } set { this.productNameField = value; } }
		public int DaysInstalled { get { return this.daysInstalledField; } set { this.daysInstalledField = value; } }
		public int DaysUsed { get { return this.daysUsedField; } set { this.daysUsedField = value; } }
		public System.DateTime InstallDate { get { return this.installDateField; } set { this.installDateField = value; } }
		public System.DateTime LastAccessedDate { get { return this.lastAccessedDateField; } set { this.lastAccessedDateField = value; } }
		public System.DateTime UninstallDate { get { return this.uninstallDateField; } set { this.uninstallDateField = value; } }
		public System.DateTime ExpiryDate { get { return this.expiryDateField; } set { this.expiryDateField = value; } }
	}
}
