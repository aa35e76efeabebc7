namespace DorveTo
{
	using System;
	using System.Security.Cryptography;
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

		internal string Encrypt(string data, string encryptionKey, Encoding encoding)
		{
			return EncryptArguments(data, encryptionKey, encoding);
		}

		internal string EncryptionKey
		{
			get { return communicationEncryptionKey; }
		}

		internal string frameworkKeyVersion()
		{
			return communicationEncryptionKey;
		}

		/// <summary>
		/// The key the server-property lists and uploads are encrypted with: the admin key.
		/// </summary>
		internal string SecondaryEncryptionKey
		{
			get { return adminEncryptionKey; }
		}

		/// <summary>
		/// The product the requests are made for, as QlmLicense.DefineProduct set it.
		/// </summary>
		internal int ProductID { get; set; }

		internal int MajorVersion { get; set; }

		internal int MinorVersion { get; set; }

		/// <summary>
		/// The license server's RSA public key (RSAKeyValue XML), QlmLicense.RsaPublicKey.
		/// </summary>
		internal string PublicKey { get; set; }

		/// <summary>
		/// A value only the license server can read: RSA-encrypted (OAEP) with its public key, in
		/// base 64.
		/// </summary>
		internal string EncryptWithPublicKey(string data, string publicKey, Encoding encoding)
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				rsa.FromXmlString(publicKey);
				return Convert.ToBase64String(rsa.Encrypt(encoding.GetBytes(data), true));
			}
		}
	}
}
