namespace DorveTo
{
	using System.Text;

	public partial class QlmWebServiceUtils
	{
		/// <summary>
		/// Encrypts a value for the license server with the key given, as EncryptArguments does.
		/// </summary>
		internal string EncryptSymmetric(string data, string encryptionKey, Encoding encoding)
		{
			return EncryptArguments(data, encryptionKey, encoding);
		}

		/// <summary>
		/// The key requests to the license server are encrypted with.
		/// </summary>
		internal string ReadQlmPassword()
		{
			return communicationEncryptionKey;
		}
	}
}
