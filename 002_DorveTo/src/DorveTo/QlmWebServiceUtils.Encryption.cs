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

		/// <summary>
		/// The computer key of the license the next request is made for.
		/// </summary>
		internal string ComputerKey { get; set; }

		internal string EncryptPassword(string password, string encryptionKey, Encoding encoding)
		{
			return EncryptSymmetric(password, encryptionKey, encoding);
		}

		/// <summary>
		/// The key a single field of a request is encrypted with: the communication key.
		/// </summary>
		internal string GenerateToken()
		{
			return ReadQlmPassword();
		}

		internal string GetAESEncryptionKey()
		{
			return ReadQlmPassword();
		}
	}
}
