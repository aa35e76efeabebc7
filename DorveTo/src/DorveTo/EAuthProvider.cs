namespace DorveTo
{
    /// <summary>
    /// The provider that issued the access token sent with a request for an authorization code;
    /// the server receives it as its integer value.
    /// </summary>
    public enum EAuthProvider
    {
        None
    }
}
