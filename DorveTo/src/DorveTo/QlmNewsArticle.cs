namespace DorveTo
{
    /// <summary>
    /// A news article shown on the dashboard.
    /// </summary>
    public class QlmNewsArticle
    {
    }
}
