/*
 * Holds one named license-generation template: an integer ID, a display name, an optional category
 * and an XML string of license settings. Instances are built empty, from the four values, or
 * copied from another template. Each property setter stores its value and then calls a private
 * notification hook, while the constructors write the backing fields directly, so no hook runs
 * during construction. ToString yields the label used for display.
 */
using System;

namespace DorveTo
{
    public class QlmLicenseSettingsTemplate
    {
        public QlmLicenseSettingsTemplate()
        {

        }

        public QlmLicenseSettingsTemplate(Int32 id, String name, String category, String licenseInfoXml)
        {
            TemplateIDField = id;
            TemplateNameField = name;
            TemplateCategoryField = category;
            LicenseInfoField = licenseInfoXml;
        }

        /// <summary>
        /// Copies all four values by reading the source's public getters; a null src throws
        /// NullReferenceException on the first read.
        /// </summary>
        public QlmLicenseSettingsTemplate(QlmLicenseSettingsTemplate src)
        {
            TemplateIDField = src.TemplateID;
            TemplateNameField = src.TemplateName;
            TemplateCategoryField = src.TemplateCategory;
            LicenseInfoField = src.LicenseInfo;
        }

        /// <summary>
        /// Internal ID of the template
        /// </summary>
        private Int32 TemplateIDField;

        /// <summary>
        /// Name of the template to show in the UI
        /// </summary>
        private String TemplateNameField;

        /// <summary>
        /// Name of the category to show in the UI
        /// </summary>
        private String TemplateCategoryField;

        /// <summary>
        /// The generation settings defined in the template
        /// </summary>
        private String LicenseInfoField;

        #region overrides

        /// <summary>
        /// Builds the display label: with category "Reports" and name "Monthly" it returns
        /// "Reports-&gt;Monthly". A null or empty category yields just the name, which may itself
        /// be null.
        /// </summary>
        public override String ToString()
        {
            if (TemplateCategory.IsNullOrEmpty())
            {
                return TemplateName;
            }

            return String.Format("{0}->{1}", TemplateCategory, TemplateName);
        }

        /// <summary>
        /// Compares this template's name with the property's PropertyName using String.CompareTo,
        /// which is culture-sensitive; the sign of the result follows that ordering.
        /// </summary>
        public int CompareTo(IQlmProductProperty obj)
        {
            return TemplateName.CompareTo(obj.PropertyName);
        }
        #endregion

        #region properties

        public Int32 TemplateID
        {
            get
            {
                return this.TemplateIDField;
            }
            set
            {
                this.TemplateIDField = value;
                NotifyTemplateChange();
            }
        }

        public String TemplateName
        {
            get
            {
                return this.TemplateNameField;
            }
            set
            {
                this.TemplateNameField = value;
                NotifyTemplateChange();
            }
        }

        public String TemplateCategory
        {
            get
            {
                return this.TemplateCategoryField;
            }
            set
            {
                this.TemplateCategoryField = value;
                NotifyTemplateChange();
            }
        }

        /// <summary>
        /// Unlike the other three properties, this setter calls the license-info hook rather than
        /// the template hook.
        /// </summary>
        public String LicenseInfo
        {
            get
            {
                return this.LicenseInfoField;
            }
            set
            {
                this.LicenseInfoField = value;
                NotifyLicenseInfoChange();
            }
        }
        #endregion

        private void NotifyLicenseInfoChange()
        {

        }

        private void NotifyTemplateChange()
        {

        }
    }
}
