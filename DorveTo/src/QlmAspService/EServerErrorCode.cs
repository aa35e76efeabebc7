namespace QlmAspService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.3")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bramenex.net/qlmweb")]
    public enum EServerErrorCode {
        
        NoError,
        
        RequestBlocked_Error,
        
        RequestBlocked_TimeDifferenceWithServer,
        
        RequestBlocked_IpRestriction,
        
        RequestBlocked_FailedToDecrypt,
        
        RequestBlocked_InvalidFormat,
        
        RequestBlocked_EmptyData,
        
        RequestBlocked_OperationDisabled,
        
        RequestBlocked_AuthenticationError,
        
        RequestBlocked_ComputerIDRestriction,
        
        RequestBlocked_CountryRestriction,
        
        ConnectionToServer_Error,
        
        ConnectionToServer_Failed,
        
        ConnectionToServer_TimeDifferenceExceedsThreshold,
        
        ConnectionToServer_MaxDaysOfflineExceeded,
        
        License_Error,
        
        License_Revoked,
        
        License_Illegal,
        
        License_NotFound,
        
        License_NoProduct,
        
        License_NotValid,
        
        License_NotProvided,
        
        License_AlreadyActivatedOnAnotherSystem,
        
        License_MissingArgument,
        
        License_Expired,
        
        License_NoMoreActivations,
        
        License_ActivationKeyForWrongVersion,
        
        License_ExceededMaxReleases,
        
        License_ExceededNumberOfTrialLicensesPerClient,
        
        License_ExceededMaxActivationsPerSystem,
        
        License_FailedToSign,
        
        License_Release_NotActivated,
        
        License_Release_ActivatedOnAnotherSystem,
        
        License_ProductNotFound,
        
        License_NotActivatedOnServer,
        
        License_ActivationKeyForWrongProduct,
        
        License_Delete_Failed,
        
        License_Product_Save_Failed,
        
        License_ActivationOnSameDevice_InProgress,
        
        License_WrongDeactivationVerificationCode,
        
        License_ComputerKeyMismatch,
        
        License_ActivationCountDecremented_Ok,
        
        License_ActivationCountDecremented_Failed,
        
        License_Release_Failed_OfflineUsage,
        
        License_Exists_Already,
        
        Customer_Error,
        
        Customer_Exists,
        
        Customer_Add_Error,
        
        Customer_Cannot_Update_Builtin_Customer,
        
        Customer_NotFound,
        
        Customer_Organization_Error_Adding,
        
        Customer_Organization_Error_Updating,
        
        Customer_Organization_Error_Deleting,
        
        Customer_Organization_Error_Retrieving,
        
        DB_Connection_Failed,
        
        DB_Schema_Upgrade_Error,
        
        DB_SQL_Query_Error,
        
        DB_InsertError,
        
        Email_Error,
        
        Sms_Error_NotConfigured,
        
        Sms_Error_Sending,
        
        Login_error,
        
        ProductProperties_Error,
        
        ProductProperties_NotFound,
        
        UserAccount_Error,
        
        UserAccount_Creation_Failed,
        
        UserAccount_Deletion_Failed,
        
        UserAccount_Update_Failed,
        
        UserAccount_Unlock_Failed,

        UnknownError,

        Exception,

        Qlm_License_Error,        
    }
}
