using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace IsLicenseNet;

/// <summary>
/// Strongly typed access to localized license messages stored in the IsLicenseNet.IsLicenseNetRes
/// resources of this assembly.
/// </summary>
[DebuggerNonUserCode(), GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
internal class IsLicenseNetRes
{
    /// <summary>
    /// Created on first use and reused after that.
    /// </summary>
    private static ResourceManager? resourceMan;
    /// <summary>
    /// When this is null, lookups use the current UI culture of the thread.
    /// </summary>
    private static CultureInfo? resourceCulture;

    internal IsLicenseNetRes()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager? ResourceManager
    {
        get
        {
            // This check is not locked. Two threads may each build a manager, and both give the
            // same results.
            if ((resourceMan == null))
            {
                ResourceManager temp = new ResourceManager("IsLicenseNet.IsLicenseNetRes", typeof(IsLicenseNetRes).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo? Culture
    {
        get
        {
            return resourceCulture;
        }
        // Changes the language of every message read after this, for all callers.
        set
        {
            resourceCulture = value;
        }
    }

    internal static string? Res_DateTampered
    {
        get
        {
            // Each property returns null when the key is not found in the resources for the
            // culture or its fallbacks.
            return ResourceManager?.GetString("Res_DateTampered", resourceCulture);
        }
    }

    internal static string? Res_DecryptionFailed
    {
        get
        {
            return ResourceManager?.GetString("Res_DecryptionFailed", resourceCulture);
        }
    }

    internal static string? Res_DecryptionFormatError
    {
        get
        {
            return ResourceManager?.GetString("Res_DecryptionFormatError", resourceCulture);
        }
    }

    internal static string? Res_DemoVersion
    {
        get
        {
            return ResourceManager?.GetString("Res_DemoVersion", resourceCulture);
        }
    }

    internal static string? Res_ErrorReleasingKey
    {
        get
        {
            return ResourceManager?.GetString("Res_ErrorReleasingKey", resourceCulture);
        }
    }

    internal static string? Res_ErrorValidatingRequest
    {
        get
        {
            return ResourceManager?.GetString("Res_ErrorValidatingRequest", resourceCulture);
        }
    }

    internal static string? Res_EvalExpiryDateWarning
    {
        get
        {
            return ResourceManager?.GetString("Res_EvalExpiryDateWarning", resourceCulture);
        }
    }

    internal static string? Res_EvalInvalidDate
    {
        get
        {
            return ResourceManager?.GetString("Res_EvalInvalidDate", resourceCulture);
        }
    }

    internal static string? Res_EvalWarning
    {
        get
        {
            return ResourceManager?.GetString("Res_EvalWarning", resourceCulture);
        }
    }

    internal static string? Res_IntegrityValidationError
    {
        get
        {
            return ResourceManager?.GetString("Res_IntegrityValidationError", resourceCulture);
        }
    }

    internal static string? Res_KeysIssued
    {
        get
        {
            return ResourceManager?.GetString("Res_KeysIssued", resourceCulture);
        }
    }

    internal static string? Res_LicenseCreateFailed_TypeNotSupported
    {
        get
        {
            // The resource key is not the same as the property name. Rename one only together with
            // the other, or the lookup returns null.
            return ResourceManager?.GetString("Res_Validation_LicenseCreateFailed_TypeNotSupported", resourceCulture);
        }
    }

    internal static string? Res_LicenseDateExpired
    {
        get
        {
            return ResourceManager?.GetString("Res_LicenseDateExpired", resourceCulture);
        }
    }

    internal static string? Res_LicenseDurationExpired
    {
        get
        {
            return ResourceManager?.GetString("Res_LicenseDurationExpired", resourceCulture);
        }
    }

    internal static string? Res_LicenseKeyInvalid
    {
        get
        {
            return ResourceManager?.GetString("Res_LicenseKeyInvalid", resourceCulture);
        }
    }

    internal static string? Res_LicenseProductInvalid
    {
        get
        {
            return ResourceManager?.GetString("Res_LicenseProductInvalid", resourceCulture);
        }
    }

    internal static string? Res_LicenseTypeNotSupported
    {
        get
        {
            return ResourceManager?.GetString("Res_LicenseTypeNotSupported", resourceCulture);
        }
    }

    internal static string? Res_LicenseVersionInvalid
    {
        get
        {
            return ResourceManager?.GetString("Res_LicenseVersionInvalid", resourceCulture);
        }
    }

    internal static string? Res_MachineInvalid
    {
        get
        {
            return ResourceManager?.GetString("Res_MachineInvalid", resourceCulture);
        }
    }

    internal static string? Res_MissingFile
    {
        get
        {
            return ResourceManager?.GetString("Res_MissingFile", resourceCulture);
        }
    }

    internal static string? Res_Module
    {
        get
        {
            return ResourceManager?.GetString("Res_Module", resourceCulture);
        }
    }

    internal static string? Res_NeedActivation
    {
        get
        {
            return ResourceManager?.GetString("Res_NeedActivation", resourceCulture);
        }
    }

    internal static string? Res_TamperingDetected
    {
        get
        {
            return ResourceManager?.GetString("Res_TamperingDetected", resourceCulture);
        }
    }
}

/// <summary>
/// Provides engine-level services for decrypting a license file
/// </summary>
public class LicenseEngineBase
{
    /// <summary>
    /// Retrieves the numeric ID of the product this license controls.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int m_iProductId;

    /// <summary>
    /// Retrieves the Major Version (eg: the "N" in N.x.x) of the product to which this license applies.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int m_iMajorVersion;

    /// <summary>
    /// Retrieves the Minor Version (eg: the "N" in x.N.x) of the product to which this license applies.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int m_iMinorVersion;

    /// <summary>
    /// Retrieves the Month (1-12) in which the license expires.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int m_iExpirationMonth;

    /// <summary>
    /// Retrieves the Year in which the license expires.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int m_iExpirationYear;

    /// <summary>
    /// Retrieves the Day (1-31) on which the license expires.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int m_iExpirationDay;

    /// <summary>
    /// Retrieves the composite DateTime structure that provides month/year/day for the license expiration date.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly DateTime m_dtExpiration;

    /// <summary>
    /// Retrieves the expiration duration of a temporary license.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int m_iExpirationDuration;

    /// <summary>
    /// Retrieves the number of nodes in the license.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int m_iNumberOfLicenses;

    /// <summary>
    /// None of these fields is assigned in this class, so unless a subclass supplies values the
    /// properties return 0, false, null, the first enum value or DateTime.MinValue.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string m_strEncrypt;

    /// <summary>
    /// This is the only field that is not readonly, because MachineID can be set from outside.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string m_strMachine;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly ELicenseType m_eLicenseType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool m_bEvaluation;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly ELicenseType m_eLicenseTypePrefix;

    /// <summary>
    /// The base decoder accepts nothing: it always returns false. Subclasses override it to parse
    /// the key.
    /// </summary>
    public virtual bool Decode(string encKey, string strEncryptionKey)
    {
        bool rc = default;
        return rc;
    }

    /// <summary>
    /// Decodes the key with the given encryption key.
    /// </summary>
    public bool DecryptLicenseKey(string licenseKey, string encryptionKey)
    {
        return Decode(licenseKey, encryptionKey);
    }

    /// <summary>
    /// Sets the computer the key is checked against.
    /// </summary>
    public void SetComputerID(string computerID)
    {
        MachineID = computerID;
    }

    /// <summary>
    /// In the base class a license is never valid.
    /// </summary>
    public virtual bool IsValid()
    {
        bool rc = default;
        return rc;
    }

    /// <summary>
    /// The base class has no prefix and returns an empty string, not null.
    /// </summary>
    public virtual string Prefix()
    {
        string rc = "";
        return rc;
    } // public virtual string Prefix()

    /// <summary>
    /// Zero means that no license ID was decoded.
    /// </summary>
    public virtual uint LicenseID()
    {
        uint rc = default;
        return rc;
    }

    /// <summary>
    /// Retrieves a mask describing all the feature in this license.
    /// </summary>
    public virtual int Features(int featureSet)
    {
        // -1 has every bit set, so in the base class every feature mask test passes, whatever
        // featureSet is passed in.
        int rc = -1;
        return rc;
    } // public virtual int Features(int featureSet)

    /// <summary>
    /// Retrieves the numeric ID of the product this license controls.
    /// </summary>
    public virtual int ProductID
    {
        get
        {
            return m_iProductId;
        }
    }

    /// <summary>
    /// Retrieves the Major Version (eg: the "N" in N.x.x) of the product to which this license applies.
    /// </summary>
    public virtual int MajorVersion
    {
        get
        {
            return m_iMajorVersion;
        }
    }

    /// <summary>
    /// Retrieves the Minor Version (eg: the "N" in x.N.x) of the product to which this license applies.
    /// </summary>
    public virtual int MinorVersion
    {
        get
        {
            return m_iMinorVersion;
        }
    }

    /// <summary>
    /// Retrieves the Month (1-12) in which the license expires.
    /// </summary>
    public virtual int ExpirationMonth
    {
        get
        {
            return m_iExpirationMonth;
        }
    }

    /// <summary>
    /// Retrieves the Year in which the license expires.
    /// </summary>
    public virtual int ExpirationYear
    {
        get
        {
            return m_iExpirationYear;
        }
    }

    /// <summary>
    /// Retrieves the Day (1-31) on which the license expires.
    /// </summary>
    public virtual int ExpirationDay
    {
        get
        {
            return m_iExpirationDay;
        }
    }

    /// <summary>
    /// Retrieves the composite DateTime structure that provides month/year/day for the license expiration date.
    /// </summary>
    public virtual DateTime ExpirationDate
    {
        // Without a subclass this is DateTime.MinValue, which is earlier than any real date.
        // Compare it with care.
        get
        {
            return m_dtExpiration;
        }
    }

    /// <summary>
    /// Retrieves the expiration duration of a temporary license.
    /// </summary>
    public virtual int ExpirationDuration
    {
        get
        {
            return m_iExpirationDuration;
        }
    }

    /// <summary>
    /// Retrieves the number of nodes in the license.
    /// </summary>
    public virtual int NumberOfLicenses
    {
        get
        {
            return m_iNumberOfLicenses;
        }
    }

    public virtual string EncryptionKey
    {
        get
        {
            return m_strEncrypt;
        }
    }

    /// <summary>
    /// This is the only writable property. Callers can set the machine to compare against before
    /// validating.
    /// </summary>
    public virtual string MachineID
    {
        get
        {
            return m_strMachine;
        }
        set
        {
            m_strMachine = value;
        }
    }

    public virtual ELicenseType LicenseType
    {
        get
        {
            return m_eLicenseType;
        }
    }

    public virtual bool IsEvaluation
    {
        get
        {
            return m_bEvaluation;
        }
    }

    public virtual ELicenseType LicenseTypePrefix
    {
        get
        {
            return m_eLicenseTypePrefix;
        }
    }
}
