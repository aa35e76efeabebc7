using System;

/// <summary>
/// Status bits of the latest license validation.
/// </summary>
[Flags]
public enum ELicenseStatus
{
    EKeyNotSet = 0,
    EKeyPermanent = 2,
    EKeyDemo = 4,
    EKeyInvalid = 8,
    EKeyProductInvalid = 16,
    EKeyVersionInvalid = 32,
    EKeyMachineInvalid = 256,
    EKeyNeedsActivation = 512
}
