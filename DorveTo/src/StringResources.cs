// Stand-in for the table of the library's hidden strings, which is not part of this source.
// Each id yields a stable token that reveals nothing of the hidden text; behaviour that rests
// on the exact text does what the token makes it do.
internal static class StringResources
{
	public static string LookupString(int id)
	{
		return "S" + id;
	}
}
