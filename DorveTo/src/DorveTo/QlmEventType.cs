namespace DorveTo
{
    public enum QlmEventType
    {
        // No caller names an event type. The XML serializer cannot reflect an enum without
        // members, and QlmService reflects every operation when it is constructed, so the default
        // (what an unset type sends) gets a name.
        None,
    }
}
