namespace DorveTo
{
    /// <summary>
    /// Bits selecting the hardware identifiers QlmHardware combines or tries, in the bit values
    /// GetUniqueCombinedSystemIdentifier and GetUniqueSystemIdentifierEx3 test.
    /// </summary>
    public enum ECombinedLicenseBinding
    {
        ComputerName = 1,
        MACAddress = 2,
        VolumeSerialNumber = 4,
        MotherboardSerialNumber = 8,
        BiosUuid = 16,
        SystemEnclosureSerialNumber = 64,
        BIOSSerialNumber = 128,
        ComputerSystemSerialNumber = 256,
        DockerContainer = 512,
        All = ComputerName | MACAddress | VolumeSerialNumber | MotherboardSerialNumber | BiosUuid |
              SystemEnclosureSerialNumber | BIOSSerialNumber | ComputerSystemSerialNumber | DockerContainer
    }
}
