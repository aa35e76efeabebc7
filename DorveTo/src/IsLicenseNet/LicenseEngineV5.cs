namespace IsLicenseNet;

/// <summary>
/// The engine LicenceManager picks for the older engine version. It makes and reads the same keys
/// as LicenseEngine.
/// </summary>
public class LicenseEngineV5 : LicenseEngine
{
}
