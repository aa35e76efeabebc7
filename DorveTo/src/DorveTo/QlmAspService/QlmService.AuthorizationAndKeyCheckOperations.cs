namespace DorveTo.QlmAspService
{
	public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public System.IAsyncResult BeginRequestAuthorizationCodeForActivationEx(string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, int authProvider, string accessToken, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(69005), new object[] {
						eEmail,
						mobile,
						pcid,
						productID,
						majorVersion,
						minorVersion,
						authProvider,
						accessToken}, callback, asyncState);
		}

		public string EndRequestAuthorizationCodeForActivationEx(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void RequestAuthorizationCodeForActivationExAsync(string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, int authProvider, string accessToken)
		{
			this.RequestAuthorizationCodeForActivationExAsync(eEmail, mobile, pcid, productID, majorVersion, minorVersion, authProvider, accessToken, null);
		}

		public void RequestAuthorizationCodeForActivationExAsync(string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, int authProvider, string accessToken, object userState)
		{
			if ((this.requestAuthorizationCodeForActivationExCallback == null))
			{
				this.requestAuthorizationCodeForActivationExCallback = new System.Threading.SendOrPostCallback(this.RaiseRequestAuthorizationCodeForActivationExCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(69093), new object[] {
						eEmail,
						mobile,
						pcid,
						productID,
						majorVersion,
						minorVersion,
						authProvider,
						accessToken}, this.requestAuthorizationCodeForActivationExCallback, userState);
		}

		private void RaiseRequestAuthorizationCodeForActivationExCompleted(object arg)
		{
			if ((this.requestAuthorizationCodeForActivationExCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.requestAuthorizationCodeForActivationExCompletedHandler(this, new RequestAuthorizationCodeForActivationExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/ActivateKeyByAuthorizationCode", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string ActivateKeyByAuthorizationCode(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(69085), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginActivateKeyByAuthorizationCode(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(68922), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType}, callback, asyncState);
		}

		public string EndActivateKeyByAuthorizationCode(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void ActivateKeyByAuthorizationCodeAsync(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType)
		{
			this.ActivateKeyByAuthorizationCodeAsync(eAuthCode, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, null);
		}

		public void ActivateKeyByAuthorizationCodeAsync(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, object userState)
		{
			if ((this.activateKeyByAuthorizationCodeCallback == null))
			{
				this.activateKeyByAuthorizationCodeCallback = new System.Threading.SendOrPostCallback(this.RaiseActivateKeyByAuthorizationCodeCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(68891), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType}, this.activateKeyByAuthorizationCodeCallback, userState);
		}

		private void RaiseActivateKeyByAuthorizationCodeCompleted(object arg)
		{
			if ((this.activateKeyByAuthorizationCodeCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.activateKeyByAuthorizationCodeCompletedHandler(this, new ActivateKeyByAuthorizationCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/ActivateKeyByAuthorizationCodeEx", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string ActivateKeyByAuthorizationCodeEx(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(68984), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						email,
						appVersion});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginActivateKeyByAuthorizationCodeEx(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(94956), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						email,
						appVersion}, callback, asyncState);
		}

		public string EndActivateKeyByAuthorizationCodeEx(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void ActivateKeyByAuthorizationCodeExAsync(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion)
		{
			this.ActivateKeyByAuthorizationCodeExAsync(eAuthCode, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, email, appVersion, null);
		}

		public void ActivateKeyByAuthorizationCodeExAsync(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, object userState)
		{
			if ((this.activateKeyByAuthorizationCodeExCallback == null))
			{
				this.activateKeyByAuthorizationCodeExCallback = new System.Threading.SendOrPostCallback(this.RaiseActivateKeyByAuthorizationCodeExCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(94941), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						email,
						appVersion}, this.activateKeyByAuthorizationCodeExCallback, userState);
		}

		private void RaiseActivateKeyByAuthorizationCodeExCompleted(object arg)
		{
			if ((this.activateKeyByAuthorizationCodeExCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.activateKeyByAuthorizationCodeExCompletedHandler(this, new ActivateKeyByAuthorizationCodeExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/ActivateKeyByAuthorizationCodeEx2", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string ActivateKeyByAuthorizationCodeEx2(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, bool incrementActivationCount)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(94722), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						email,
						appVersion,
						incrementActivationCount});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginActivateKeyByAuthorizationCodeEx2(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, bool incrementActivationCount, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(94822), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						email,
						appVersion,
						incrementActivationCount}, callback, asyncState);
		}

		public string EndActivateKeyByAuthorizationCodeEx2(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void ActivateKeyByAuthorizationCodeEx2Async(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, bool incrementActivationCount)
		{
			this.ActivateKeyByAuthorizationCodeEx2Async(eAuthCode, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, email, appVersion, incrementActivationCount, null);
		}

		public void ActivateKeyByAuthorizationCodeEx2Async(string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, bool incrementActivationCount, object userState)
		{
			if ((this.activateKeyByAuthorizationCodeEx2Callback == null))
			{
				this.activateKeyByAuthorizationCodeEx2Callback = new System.Threading.SendOrPostCallback(this.RaiseActivateKeyByAuthorizationCodeEx2Completed);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(94290), new object[] {
						eAuthCode,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						email,
						appVersion,
						incrementActivationCount}, this.activateKeyByAuthorizationCodeEx2Callback, userState);
		}

		private void RaiseActivateKeyByAuthorizationCodeEx2Completed(object arg)
		{
			if ((this.activateKeyByAuthorizationCodeEx2CompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.activateKeyByAuthorizationCodeEx2CompletedHandler(this, new ActivateKeyByAuthorizationCodeEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/ActivateKeyByBasicAuthentication", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string ActivateKeyByBasicAuthentication(string username, string ePwd, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string appVersion, bool incrementActivationCount)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(94644), new object[] {
						username,
						ePwd,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						appVersion,
						incrementActivationCount});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginActivateKeyByBasicAuthentication(string username, string ePwd, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string appVersion, bool incrementActivationCount, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(94615), new object[] {
						username,
						ePwd,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						appVersion,
						incrementActivationCount}, callback, asyncState);
		}

		public string EndActivateKeyByBasicAuthentication(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void ActivateKeyByBasicAuthenticationAsync(string username, string ePwd, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string appVersion, bool incrementActivationCount)
		{
			this.ActivateKeyByBasicAuthenticationAsync(username, ePwd, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, appVersion, incrementActivationCount, null);
		}

		public void ActivateKeyByBasicAuthenticationAsync(string username, string ePwd, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string appVersion, bool incrementActivationCount, object userState)
		{
			if ((this.activateKeyByBasicAuthenticationCallback == null))
			{
				this.activateKeyByBasicAuthenticationCallback = new System.Threading.SendOrPostCallback(this.RaiseActivateKeyByBasicAuthenticationCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(94710), new object[] {
						username,
						ePwd,
						pcid,
						computerName,
						productID,
						majorVersion,
						minorVersion,
						qlmVersion,
						userData1,
						affiliateID,
						computerType,
						appVersion,
						incrementActivationCount}, this.activateKeyByBasicAuthenticationCallback, userState);
		}

		private void RaiseActivateKeyByBasicAuthenticationCompleted(object arg)
		{
			if ((this.activateKeyByBasicAuthenticationCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.activateKeyByBasicAuthenticationCompletedHandler(this, new ActivateKeyByBasicAuthenticationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/AuthenticateUser", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string AuthenticateUser(string username, string ePwd)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(94505), new object[] {
						username,
						ePwd});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginAuthenticateUser(string username, string ePwd, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(94522), new object[] {
						username,
						ePwd}, callback, asyncState);
		}

		public string EndAuthenticateUser(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void AuthenticateUserAsync(string username, string ePwd)
		{
			this.AuthenticateUserAsync(username, ePwd, null);
		}

		public void AuthenticateUserAsync(string username, string ePwd, object userState)
		{
			if ((this.authenticateUserCallback == null))
			{
				this.authenticateUserCallback = new System.Threading.SendOrPostCallback(this.RaiseAuthenticateUserCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(94489), new object[] {
						username,
						ePwd}, this.authenticateUserCallback, userState);
		}

		private void RaiseAuthenticateUserCompleted(object arg)
		{
			if ((this.authenticateUserCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.authenticateUserCompletedHandler(this, new AuthenticateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/IsLicenseKeyValid", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string IsLicenseKeyValid(string eActivationKey)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(94585), new object[] {
						eActivationKey});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginIsLicenseKeyValid(string eActivationKey, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(95915), new object[] {
						eActivationKey}, callback, asyncState);
		}

		public string EndIsLicenseKeyValid(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void IsLicenseKeyValidAsync(string eActivationKey)
		{
			this.IsLicenseKeyValidAsync(eActivationKey, null);
		}

		public void IsLicenseKeyValidAsync(string eActivationKey, object userState)
		{
			if ((this.isLicenseKeyValidCallback == null))
			{
				this.isLicenseKeyValidCallback = new System.Threading.SendOrPostCallback(this.RaiseIsLicenseKeyValidCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(95796), new object[] {
						eActivationKey}, this.isLicenseKeyValidCallback, userState);
		}

		private void RaiseIsLicenseKeyValidCompleted(object arg)
		{
			if ((this.isLicenseKeyValidCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.isLicenseKeyValidCompletedHandler(this, new IsLicenseKeyValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/IsLicenseKeyActivated", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string IsLicenseKeyActivated(string eActivationKey, string computerID)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(95864), new object[] {
						eActivationKey,
						computerID});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginIsLicenseKeyActivated(string eActivationKey, string computerID, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(95822), new object[] {
						eActivationKey,
						computerID}, callback, asyncState);
		}

		public string EndIsLicenseKeyActivated(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void IsLicenseKeyActivatedAsync(string eActivationKey, string computerID)
		{
			this.IsLicenseKeyActivatedAsync(eActivationKey, computerID, null);
		}

		public void IsLicenseKeyActivatedAsync(string eActivationKey, string computerID, object userState)
		{
			if ((this.isLicenseKeyActivatedCallback == null))
			{
				this.isLicenseKeyActivatedCallback = new System.Threading.SendOrPostCallback(this.RaiseIsLicenseKeyActivatedCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(96162), new object[] {
						eActivationKey,
						computerID}, this.isLicenseKeyActivatedCallback, userState);
		}

		private void RaiseIsLicenseKeyActivatedCompleted(object arg)
		{
			if ((this.isLicenseKeyActivatedCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.isLicenseKeyActivatedCompletedHandler(this, new IsLicenseKeyActivatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetRemainingActivations", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string GetRemainingActivations(string eActivationKey)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(96227), new object[] {
						eActivationKey});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginGetRemainingActivations(string eActivationKey, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(96037), new object[] {
						eActivationKey}, callback, asyncState);
		}

		public string EndGetRemainingActivations(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void GetRemainingActivationsAsync(string eActivationKey)
		{
			this.GetRemainingActivationsAsync(eActivationKey, null);
		}

		public void GetRemainingActivationsAsync(string eActivationKey, object userState)
		{
			if ((this.getRemainingActivationsCallback == null))
			{
				this.getRemainingActivationsCallback = new System.Threading.SendOrPostCallback(this.RaiseGetRemainingActivationsCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(95712), new object[] {
						eActivationKey}, this.getRemainingActivationsCallback, userState);
		}

		private void RaiseGetRemainingActivationsCompleted(object arg)
		{
			if ((this.getRemainingActivationsCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getRemainingActivationsCompletedHandler(this, new GetRemainingActivationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetOrderStatus", RequestNamespace = "http://www.licensing-vendor.example/qlmweb", ResponseNamespace = "http://www.licensing-vendor.example/qlmweb", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("response")]
		public string GetOrderStatus(string eActivationKey)
		{
			object[] results = this.Invoke(OperationNameLookup.LookupString(95688), new object[] {
						eActivationKey});
			return ((string)(results[0]));
		}

		public System.IAsyncResult BeginGetOrderStatus(string eActivationKey, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(OperationNameLookup.LookupString(95494), new object[] {
						eActivationKey}, callback, asyncState);
		}

		public string EndGetOrderStatus(System.IAsyncResult asyncResult)
		{
			return ((string)(this.EndInvoke(asyncResult)[0]));
		}

		public void GetOrderStatusAsync(string eActivationKey)
		{
			this.GetOrderStatusAsync(eActivationKey, null);
		}

		public void GetOrderStatusAsync(string eActivationKey, object userState)
		{
			if ((this.getOrderStatusCallback == null))
			{
				this.getOrderStatusCallback = new System.Threading.SendOrPostCallback(this.RaiseGetOrderStatusCompleted);
			}
			this.InvokeAsync(OperationNameLookup.LookupString(97006), new object[] {
						eActivationKey}, this.getOrderStatusCallback, userState);
		}

		private void RaiseGetOrderStatusCompleted(object arg)
		{
			if ((this.getOrderStatusCompletedHandler != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getOrderStatusCompletedHandler(this, new GetOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.licensing-vendor.example/qlmweb")]
	[System.SerializableAttribute()]
	public class QlmOrganizationInfo
	{
		private int organizationIDField;

		private string organizationNameField;

		private string organizationNotesField;

		private int primaryContactIDField;

		private int secondaryContactIDField;

		private string userGroupIDField;

		private string domainsField;

		private bool allowOrganizationUsersToAcquireLicensesField;

		public int OrganizationID
		{
			get
			{
				return this.organizationIDField;
			}
			set
			{
				this.organizationIDField = value;
			}
		}

		public string OrganizationName
		{
			get
			{
				return this.organizationNameField;
			}
			set
			{
				this.organizationNameField = value;
			}
		}

		public string OrganizationNotes
		{
			get
			{
				return this.organizationNotesField;
			}
			set
			{
				this.organizationNotesField = value;
			}
		}

		public int PrimaryContactID
		{
			get
			{
				return this.primaryContactIDField;
			}
			set
			{
				this.primaryContactIDField = value;
			}
		}

		public int SecondaryContactID
		{
			get
			{
				return this.secondaryContactIDField;
			}
			set
			{
				this.secondaryContactIDField = value;
			}
		}

		public string UserGroupID
		{
			get
			{
				return this.userGroupIDField;
			}
			set
			{
				this.userGroupIDField = value;
			}
		}

		public string Domains
		{
			get
			{
				return this.domainsField;
			}
			set
			{
				this.domainsField = value;
			}
		}

		public bool AllowOrganizationUsersToAcquireLicenses
		{
			get
			{
				return this.allowOrganizationUsersToAcquireLicensesField;
			}
			set
			{
				this.allowOrganizationUsersToAcquireLicensesField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.licensing-vendor.example/qlmweb")]
	[System.SerializableAttribute()]
	public partial class QlmArgument
	{
		private string nameField;

		private string typeField;

		private string valueField;

		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		public string Type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}

		public string Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.licensing-vendor.example/qlmweb")]
	[System.SerializableAttribute()]
	public class QlmArguments
	{
		private QlmArgument[] argumentListField;

		public QlmArgument[] ArgumentList
		{
			get
			{
				return this.argumentListField;
			}
			set
			{
				this.argumentListField = value;
			}
		}
	}
}
