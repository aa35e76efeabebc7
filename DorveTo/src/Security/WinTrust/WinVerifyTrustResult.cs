using System.Security.Principal;

namespace Security.WinTrust
{
    /// <summary>
    /// HRESULT values returned by WinVerifyTrust; any value other than Success means the check did
    /// not pass.
    /// </summary>
    internal enum WinVerifyTrustResult : uint
    {
        Success = (uint)0,
        ProviderUnknown = (uint)0x800B0001,
        ActionUnknown = (uint)0x800B0002,
        SubjectFormUnknown = (uint)0x800B0003,
        SubjectNotTrusted = (uint)0x800B0004,
    }

}
