namespace DorveTo
{
    /// <summary>
    /// Status of the order a license belongs to, as the license server numbers it.
    /// </summary>
    public enum EOrderStatus
    {
    }
}
