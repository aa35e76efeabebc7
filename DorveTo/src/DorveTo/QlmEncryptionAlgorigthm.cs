namespace DorveTo
{
    /// <summary>
    /// How QlmLicense encrypts the keys it stores.
    /// </summary>
    public enum QlmEncryptionAlgorigthm
    {
        None = 0,
        Aes = 1
    }
}
