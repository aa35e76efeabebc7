using System;

internal static class CharGetter
{
    public static char GetChar(string text, int index)
    {
        return text[index];
    }
}

internal static class StringEmptyCheck
{
    public static bool IsNullOrEmpty(string text)
    {
        return string.IsNullOrEmpty(text);
    }
}

internal static class DefaultComputerId
{
    public static string GetComputerId()
    {
        return Environment.MachineName;
    }
}
