/*
 * Unsigned WinVerifyTrust result codes, so values such as 0x800B0004 fit without sign conversion.
 */
using System.Security.Principal;

namespace Security.WinTrust
{
    internal enum WinVerifyTrustResult : uint
    {
        Success = 0,
        ProviderUnknown = 0x800B0001,
        ActionUnknown = 0x800B0002,
        SubjectFormUnknown = 0x800B0003,
        SubjectNotTrusted = 0x800B0004,
    }

}
