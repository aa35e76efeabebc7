using System;

namespace DorveTo
{
    /// <summary>
    /// The credentials the library's calls to a license server that asks for them carry.
    /// </summary>
    [Serializable]
    public class WebServiceCredentials
    {
        public EWebAuthentication AuthenticationType { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>The domain of the user, with Windows authentication.</summary>
        public string WindowsAuthenticationDomain { get; set; }
    }
}
