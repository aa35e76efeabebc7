namespace DorveTo
{
    public enum QlmEventType
    {
    }
}
