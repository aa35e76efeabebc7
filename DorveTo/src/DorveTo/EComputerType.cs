namespace DorveTo
{
    /// <summary>
    /// Kind of computer a license is activated on.
    /// </summary>
    public enum EComputerType
    {
        None,
        Fixed,
        Physical,
        Virtual
    }
}
