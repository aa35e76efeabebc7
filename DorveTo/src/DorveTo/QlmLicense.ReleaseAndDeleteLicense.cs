using DorveTo.Cache;
using DorveTo.Security;
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;

namespace DorveTo
{
	/// <summary>
	/// This is a simple object wrapper that makes it easy to use the QLicense
	/// desktop activation functions. Activation on the desktop is normally a two-step process:
	/// Use ValidateLicense() first to validate that the activation key is indeed valid.
	/// If so, then call ActivateOnServer to activate the license.
	/// One Time Activation settings on the server determine if this activation can be done more than once.
	/// </summary>
	public partial class QlmLicense : IQlmLicense, IDisposable
	{
		#region IQlmLicense Members		

		/// <summary>
		/// Activates the license by authenticating the user with a username and password.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="username">The username.</param>
		/// <param name="password">The password.</param>
		/// <param name="computerID">The computer ID.</param>
		/// <param name="computerName">Name of the computer.</param>
		/// <param name="qlmVersion">The QLM version.</param>
		/// <param name="userData1">The user data1.</param>
		/// <param name="affiliateID">The affiliate ID.</param>
		/// <param name="incrementActivationCount">if set to <c>true</c> [increment activation count].</param>
		/// <param name="response">The response.</param>
		public void ActivateLicenseByBasicAuthentication(string webServiceUrl, string username, string password, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, bool incrementActivationCount, out string response)
		{
			response = string.Empty;
			// Both checks sit outside the try, so anything they throw reaches the caller
			// unhandled.
			QlmLicenseManager.CheckContext( this );

			QlmLicenseManager.CheckWebServiceUrl( this, webServiceUrl );

			try
			{
				// computerType is sent only on the SOAP call. The mobile call passes 0 in that
				// position.
				var computerType = QlmLicenseManager.DetectCurrentPlatform( this );
				// Only the encrypted password leaves this method, on either service. It is
				// encrypted with the validation key, not with overrideEncryptionKey.
				string encPassword = wsUtils.encryptString( password, wsUtils.getValidationKey(), encryptionEncoding );
				// When neither the mobile nor the secured SOAP service applies, no request is made
				// and response stays empty.
				if ( QlmLicenseManager.UsesMobileService( this, webServiceUrl ) )
				{
					// A null serializer preference becomes an empty string for the mobile call.
					// The SOAP call passes the value as returned.
					response = MobileActivateLicenseByBasicAuthentication( QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ), username, encPassword, computerID, computerName, ProductID, MajorVersion, MinorVersion, qlmVersion, userData1, affiliateID, 0, ServiceCache.GetJsonSerializerPreference( this ) ?? string.Empty, incrementActivationCount );
				}
				else
				{
					if ( QlmLicenseManager.UsesSecuredServerWS( this, webServiceUrl ) )
					{
						QlmAspService.QlmService s = QlmLicenseManager.QueryWebService( this, webServiceUrl, QlmLicenseManager.CreateWebService( this ), enableSoapExtension );
						// webServiceUrl is replaced with the URL of the service object. This way
						// the WebException message names the endpoint that was actually called
						// rather than the one passed in.
						webServiceUrl = s.Url;
						response = s.ActivateLicenseByBasicAuthentication( username, encPassword, computerID, computerName, ProductID, MajorVersion, MinorVersion, QlmVersion, userData1, affiliateID, (int)computerType, ServiceCache.GetJsonSerializerPreference( this ), incrementActivationCount );
					}
				}
			}
			catch ( WebException ex )
			{
				response = QlmWebServiceErrorHandler.ConstructInvalidResponseWebExceptionMessage( this, Resources.ResourceManager, ex, webServiceUrl );
			}
		}

		/// <summary>
		/// Authenticates the user provided the login combination is valid. Authenticated users can still activate a license if the
		/// username/password combination says so.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="username">The username.</param>
		/// <param name="password">The password.</param>
		/// <param name="response">The resonse.</param>
		public void AuthenticateUser(string webServiceUrl, string username, string password, out string response)
		{
			response = string.Empty;
			QlmLicenseManager.CheckContext( this );

			QlmLicenseManager.CheckWebServiceUrl( this, webServiceUrl );
			try
			{
				// As in activation, both services receive the password encrypted with the
				// validation key.
				var encPassword = wsUtils.encryptString( password, wsUtils.getValidationKey(), encryptionEncoding );
				if ( QlmLicenseManager.UsesMobileService( this, webServiceUrl ) )
				{
					response = MobileAuthenticateUser( QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ), username, encPassword );
				}
				else
				{
					// When neither service applies, response stays empty. The caller cannot tell
					// this apart from an empty reply.
					if ( QlmLicenseManager.UsesSecuredServerWS( this, webServiceUrl ) )
					{
						QlmAspService.QlmService s = QlmLicenseManager.QueryWebService( this, webServiceUrl, QlmLicenseManager.CreateWebService( this ), enableSoapExtension );
						webServiceUrl = s.Url;
						response = s.AuthenticateUser( username, encPassword );
					}
				}
			}
			catch ( WebException ex )
			{
				response = QlmWebServiceErrorHandler.ConstructInvalidResponseWebExceptionMessage( this, Resources.ResourceManager, ex, webServiceUrl );
			}
		}

		/// <summary>
		/// Releases a license from use on a given computer using the computer-ID.
		/// Note that this method of releasing only works when computer keys are disabled for the
		/// license. You should use the <see cref="ReleaseLicense(string,string,string,string,bool,out string)">ReleaseLicense</see> method
		/// instead to release licenses that have computer keys enabled.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="activationKey">Activation key to release.</param>
		/// <param name="computerID">Computer ID to release the activated key from.</param>
		/// <param name="response">any messages regarding the relase.</param>
		public void ReleaseLicense(string webServiceUrl, string activationKey, string computerID, out string response)
		{
			response = string.Empty;
			// The overload chain fills in defaults: computerKey empty, logRelease true,
			// useActivationCount false, adminMode false.
			ReleaseLicense( webServiceUrl, activationKey, computerID, string.Empty, out response );
		}

		/// <summary>
		/// Releases a license from use on a given computer using the computer-ID.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="activationKey">Activation key to release.</param>
		/// <param name="computerID">Computer ID to release the activated key from.</param>
		/// <param name="computerKey">Computer Key</param>
		/// <param name="response">Any error messages.</param>
		public void ReleaseLicense(string webServiceUrl, string activationKey, string computerID, string computerKey, out string response)
		{
			response = string.Empty;
			// This overload logs the release and keeps useActivationCount and adminMode off.
			ReleaseLicense( webServiceUrl, activationKey, computerID, computerKey, true, false, out response );
		}

		/// <summary>
		/// Releases a license from use on a given computer using the computer-ID.
		/// </summary>
		/// <param name="webServiceUrl">Web service URL.</param>
		/// <param name="activationKey">Activation key to release.</param>
		/// <param name="computerID">Computer ID to release the activated key from.</param>
		/// <param name="computerKey">Computer Key</param>
		/// <param name="logRelease">Whether or not to add an entry in the history table for the release.</param>
		/// <param name="response">Any error messages.</param>
		public void ReleaseLicense(
			string webServiceUrl,
			string activationKey,
			string computerID,
			string computerKey,
			bool logRelease,
			out string response )
		{
			response = string.Empty;
			// useActivationCount and adminMode default to false.
			ReleaseLicense( webServiceUrl, activationKey, computerID, computerKey, logRelease, false, out response );
		}

		/// <summary>
		/// Releases a license from use on a given computer using the computer-ID.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="activationKey">Activation key to release.</param>
		/// <param name="computerID">Computer ID to release the activated key from.</param>
		/// <param name="computerKey">Computer Key</param>
		/// <param name="logRelease">Whether or not to add an entry in the history table for the release.</param>
		/// <param name="useActivationCount">Whether or not to use the ActivationCount property when releasing.
		/// There is no need to use this option; rather configure the ActivationCount from the server component's configuration GUI.
		/// </param>
		/// <param name="response">Any error messages.</param>
		public void ReleaseLicense(
			string webServiceUrl,
			string activationKey,
			string computerID,
			string computerKey,
			bool logRelease,
			bool useActivationCount,
			out string response )
		{
			response = string.Empty;			
			// adminMode defaults to false, so the validation key or the override key is used.
			ReleaseLicense( webServiceUrl, activationKey, computerID, computerKey, logRelease, useActivationCount, false, out response );
		}

		/// <summary>
		/// Releases a license from use on a given computer using the computer-ID.
		/// </summary>
		/// <param name="webServiceUrl">Web service URL.</param>
		/// <param name="activationKey">Activation key to release.</param>
		/// <param name="computerID">Computer ID to release the activated key from.</param>
		/// <param name="computerKey">Computer Key</param>
		/// <param name="logRelease">Whether or not to add an entry in the history table for the release.</param>
		/// <param name="useActivationCount">Whether or not to use the ActivationCount property when releasing. There is no need to use this option; rather configure the ActivationCount from the server component's configuration GUI.</param>
		/// <param name="adminMode">Admin mode.</param>
		/// <param name="response">Any error messages.</param>
		public void ReleaseLicense(
			string webServiceUrl,
			string activationKey,
			string computerID,
			string computerKey,
			bool logRelease,
			bool useActivationCount,
			bool adminMode,
			out string response)
		{
			response = string.Empty;
			QlmLicenseManager.CheckContext( this );

			QlmLicenseManager.CheckWebServiceUrl( this, webServiceUrl );			
			try
			{
				var valKey = wsUtils.getValidationKey();
				// Admin mode always encrypts with the admin key and ignores overrideEncryptionKey.
				// Otherwise a non-empty override key replaces the validation key. A null or empty
				// override leaves the validation key in place.
				if ( adminMode )
					valKey = wsUtils.getAdminKey();
				else
					if (!string.IsNullOrEmpty(overrideEncryptionKey))
					valKey = overrideEncryptionKey;

				// The activation key is encrypted as given. Unlike the delete methods, hyphens are
				// not stripped here.
				string encActivationID = wsUtils.encryptString(activationKey, valKey, encryptionEncoding);
				if ( QlmLicenseManager.UsesMobileService( this, webServiceUrl ) )
				{
					// Both services receive the DefaultActivationKey and the encrypted activation
					// key. The computer ID and computer key are sent as given.
					response = MobileReleaseLicense(
						QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ),
						QlmLicenseManager.DefaultActivationKey,
						encActivationID,
						computerID,
						computerKey,
						logRelease,
						useActivationCount,
						adminMode );
				}
				else
				{
					if ( QlmLicenseManager.UsesSecuredServerWS( this, webServiceUrl ) )
					{
						var obj = QlmLicenseManager.QueryWebService( this, webServiceUrl, QlmLicenseManager.CreateWebService( this ), enableSoapExtension );
						webServiceUrl = obj.Url;
						try
						{
							response = obj.ReleaseLicense(
								QlmLicenseManager.DefaultActivationKey,
								encActivationID,
								computerID,
								computerKey,
								logRelease,
								useActivationCount,
								adminMode
								);
						}
						catch ( SoapException )
						{
							//for backwards compatibility sake..
							response = obj.ReleaseLicense(
								QlmLicenseManager.DefaultActivationKey,
								encActivationID,
								computerID,
								computerKey,
								logRelease);
						}
					}
				}
			}
			catch ( WebException ex )
			{
				response = QlmWebServiceErrorHandler.ConstructInvalidResponseWebExceptionMessage( this, Resources.ResourceManager, ex, webServiceUrl );
			}

			// The response is validated even when it is empty or is the text built from a
			// WebException. The cache is written only when validation passes and cache encryption
			// is on. Any cache error is discarded and does not change the outcome of the release.
			ILicenseInfo res = LicenseInfoFactory.Create();
			var error = string.Empty;
			if (QlmLicenseManager.ValidateResponse(this, response, ref res, ref error))
			{
				if (QlmCacheManager.IsEncryptCache(this))
				{
					string cacheError;
					QlmCacheManager.CacheLicense(this, out cacheError);
				}
			}
		}

		/// <summary>
		/// Deletes a license of a given activation ID from the database.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="activationKey">The activation key key.</param>
		/// <param name="computerID">The computer ID.</param>
		/// <param name="computerKey">The computer key.</param>
		/// <param name="multipleActivationsKey">if set to <c>true</c> [multiple activations key].</param>
		/// <param name="historyTable">if set to <c>true</c> [history table].</param>
		/// <param name="response">The response.</param>
		/// <returns></returns>
		public bool DeleteLicense(string webServiceUrl, string activationKey, string computerID, string computerKey, bool multipleActivationsKey, bool historyTable, out string response)
		{
			response = string.Empty;
			QlmLicenseManager.CheckContext( this );

			QlmLicenseManager.CheckWebServiceUrl( this, webServiceUrl );
			try
			{
				// Only hyphens are removed before encryption. For example, "AB-CD-EF" becomes
				// "ABCDEF". A null activationKey makes Regex.Replace throw, and that exception is
				// not a WebException, so it reaches the caller.
				activationKey = Regex.Replace( activationKey, "[-]", "" );
				const string defActKey = "546F4D6520697320546F6F2047726561742E";
				// Delete operations encrypt with the admin key. The validation key and
				// overrideEncryptionKey are not used here.
				var encActivationID = wsUtils.encryptString( activationKey, wsUtils.getAdminKey(), encryptionEncoding );

				// A history delete always takes the DeleteLicenseEx path, even when
				// multipleActivationsKey was passed as true. It follows that DeleteLicense and
				// DeleteLicense2 always receive historyTable as false. Example:
				// multipleActivationsKey = true with historyTable = true goes to DeleteLicenseEx,
				// not DeleteLicense.
				if ( historyTable )
					multipleActivationsKey = false;

				// Mobile routing mirrors the SOAP routing below, except that the mobile branch
				// does not require a computer ID for a multi-activation delete.
				if ( QlmLicenseManager.UsesMobileService( this, webServiceUrl ) )
				{
					if ( multipleActivationsKey )
					{
						response = MobileDeleteLicense(
							QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ),
							defActKey,
							encActivationID,
							computerID,
							computerKey,
							historyTable );
					}
					else
					{
						if ( historyTable )
						{
							response =
								MobileDeleteLicenseEx(
									QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ),
									encActivationID,
									computerID );
						}
						else
						{
							response =
								MobileDeleteLicense2(
								QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ),
								defActKey,
								encActivationID,
								historyTable );
						}
					}
				}
				else
				{
					// When neither service applies, response stays empty and the final validation
					// decides the return value.
					if ( QlmLicenseManager.UsesSecuredServerWS( this, webServiceUrl ) )
					{
						var obj = QlmLicenseManager.QueryWebService( this, webServiceUrl, QlmLicenseManager.CreateWebService( this ), enableSoapExtension );
						webServiceUrl = obj.Url;
						if ( multipleActivationsKey )
						{
							// This check runs only on the SOAP path. It returns false before any
							// request is sent, and response holds the message text.
							if ( string.IsNullOrEmpty( computerID ) )
							{
								response = "Computer-ID can only be deleted on a single activation key that does not"
									+ " support multiple activations.";
								return false;
							}
							response = obj.DeleteLicense(
													defActKey,
													encActivationID,
													computerID,
													computerKey,
													historyTable
													);
						}
						else
						{
							if ( historyTable )
							{
								response =
									obj.DeleteLicenseEx(
									encActivationID,
									computerID
									);
							}
							else
							{
								response = obj.DeleteLicense2(
									defActKey,
									encActivationID,
									historyTable);
							}
						}
					}
				}
			}
			catch ( WebException ex )
			{
				response = QlmWebServiceErrorHandler.ConstructInvalidResponseWebExceptionMessage( this, Resources.ResourceManager, ex, webServiceUrl );
			}

			ILicenseInfo res = LicenseInfoFactory.Create();
			var error = string.Empty;
			// The result is the validation of whatever response holds. That can be empty when
			// neither service applies, or the error text from a WebException. The parsed licence
			// info and the error string are thrown away.
			return QlmLicenseManager.ValidateResponse(this, response, ref res, ref error);
		}

		/// <summary>
		/// De-activation of activated license. This only  deletes a license from the license history table.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="activationKey">The activation key key.</param>
		/// <param name="computerID">The computer ID.</param>
		/// <param name="response">The response.</param>
		/// <returns></returns>
		public bool DeleteLicenseFromHistory(string webServiceUrl, string activationKey, string computerID, out string response)
		{
			response = string.Empty;
			QlmLicenseManager.CheckContext( this );

			QlmLicenseManager.CheckWebServiceUrl( this, webServiceUrl );

			try
			{
				// Hyphens are stripped and the admin key is used, the same as in DeleteLicense.
				activationKey = Regex.Replace( activationKey, "[-]", "" );
				var encActivationID = wsUtils.encryptString( activationKey, wsUtils.getAdminKey(), encryptionEncoding );

				if ( QlmLicenseManager.UsesMobileService( this, webServiceUrl ) )
				{
					// This removes only history records for the key and computer ID. Whether it
					// succeeded is taken from validating the response.
					response = MobileDeleteLicenseEx( QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ), encActivationID, computerID );		
				}
				else
				{
					if ( QlmLicenseManager.UsesSecuredServerWS( this, webServiceUrl ) )
					{
						var obj = QlmLicenseManager.QueryWebService( this, webServiceUrl, QlmLicenseManager.CreateWebService( this ), enableSoapExtension );
						webServiceUrl = obj.Url;
						response =
							obj.DeleteLicenseEx(
								encActivationID,
								computerID
							);
					}
				}
			}
			catch ( WebException ex )
			{
				response = QlmWebServiceErrorHandler.ConstructInvalidResponseWebExceptionMessage( this, Resources.ResourceManager, ex, webServiceUrl );
			}

			ILicenseInfo res = LicenseInfoFactory.Create();
			var error = string.Empty;
			return QlmLicenseManager.ValidateResponse(this, response, ref res, ref error);
		}

		/// <summary>
		/// De-activation of activated license. This only deletes a license from the license history table.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="activationKey">The activation key key.</param>
		/// <param name="computerID">The computer ID.</param>
		/// <param name="licenseID">The license ID.</param>
		/// <param name="response">The response.</param>
		/// <returns></returns>
		public bool DeleteLicenseFromHistoryEx(string webServiceUrl, string activationKey, string computerID, int licenseID, out string response)
		{
			response = string.Empty;
			QlmLicenseManager.CheckContext( this );

			QlmLicenseManager.CheckWebServiceUrl( this, webServiceUrl );

			try
			{				
				// Key preparation matches DeleteLicenseFromHistory. The only difference is that
				// licenseID is sent with the request.
				activationKey = Regex.Replace( activationKey, "[-]", "" );
				var encActivationID = wsUtils.encryptString( activationKey, wsUtils.getAdminKey(), encryptionEncoding );

				if ( QlmLicenseManager.UsesMobileService( this, webServiceUrl ) )
				{
					response = MobileDeleteLicenseFromHistoryEx(
						QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ),
						encActivationID,
						computerID,
						licenseID);
				}
				else
				{
					if ( QlmLicenseManager.UsesSecuredServerWS( this, webServiceUrl ) )
					{
						var obj = QlmLicenseManager.QueryWebService( this, webServiceUrl, QlmLicenseManager.CreateWebService( this ), enableSoapExtension );
						webServiceUrl = obj.Url;
						response =
							obj.DeleteLicenseFromHistoryEx(
								encActivationID,
								computerID,
								licenseID
							);
					}
				}
			}
			catch ( WebException ex )
			{
				response = QlmWebServiceErrorHandler.ConstructInvalidResponseWebExceptionMessage( this, Resources.ResourceManager, ex, webServiceUrl );
			}

			ILicenseInfo res = LicenseInfoFactory.Create();
			var error = string.Empty;
			return QlmLicenseManager.ValidateResponse(this, response, ref res, ref error);
		}

		#endregion

		/// <summary>
		///  Performs server checks and does activation of a single non-multiple license.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="activationKey">The activation key key.</param>
		/// <param name="email">The email.</param>
		/// <param name="computerKey">The computer key.</param>
		/// <param name="computerID">The computer ID.</param>
		/// <param name="computerName">Name of the computer.</param>
		/// <param name="qlmVersion">The QLM version.</param>
		/// <param name="userData1">The user data1.</param>
		/// <param name="affiliateID">The affiliate ID.</param>
		/// <param name="computerType">Type of the computer.</param>
		/// <param name="response">The response.</param>
		/// <returns></returns>
		public bool ValidateAndActivateLicenseOnServer(
			string webServiceUrl,
			string activationKey,
			string email,
			string computerKey,
			string computerID,
			string computerName,
			string qlmVersion,
			string userData1,
			string affiliateID,
			EComputerType computerType,
			out string response )
		{
			response = string.Empty;
			bool result = false;
			QlmLicenseManager.CheckContext( this );

			QlmLicenseManager.CheckWebServiceUrl( this, webServiceUrl );
			try
			{
				wsUtils.encryptString( activationKey, wsUtils.getValidationKey(), encryptionEncoding );
				if ( QlmLicenseManager.UsesMobileService( this, webServiceUrl ) )
				{
					// The mobile call uses the plain activation key. It does not take the
					// encrypted value.
					response = MobileActivateLicenseOnServerEx(
						QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ),
						activationKey, computerKey, computerID,
						computerName, qlmVersion,
						userData1, affiliateID, email, ProductID, MajorVersion,
						MinorVersion,
						true,
						true
						);
				}
				else
				{
					// On the SOAP path without a secured service, the method returns false with
					// response still empty and no request sent.
					if ( !QlmLicenseManager.UsesSecuredServerWS( this, webServiceUrl ) )
						return result;

					var obj = QlmLicenseManager.QueryWebService( this, webServiceUrl, QlmLicenseManager.CreateWebService( this ), enableSoapExtension );
					webServiceUrl = obj.Url;
					// The SOAP call also sends the plain activation key. computerType is not
					// passed to either service.
					response = obj.ActivateLicenseOnServerEx(
							activationKey, computerKey, computerID,
							computerName, qlmVersion,
							userData1, affiliateID, email, ProductID, MajorVersion,
							MinorVersion,
							true,
							true
							);
				}
				// true only means a reply came back without a WebException. It says nothing about
				// whether the activation succeeded, so callers must inspect response.
				result = true;
			}
			catch ( WebException ex )
			{
				// The error text replaces any response, and result stays false.
				response = QlmWebServiceErrorHandler.ConstructInvalidResponseWebExceptionMessage( this, Resources.ResourceManager, ex, webServiceUrl );
			}
			return result;
		}

		/// <summary>
		/// Performs server checks and does activation of a single non-multiple license.
		/// </summary>
		/// <param name="webServiceUrl">The web service URL.</param>
		/// <param name="activationKey">The activation key.</param>
		/// <param name="email">The email.</param>
		/// <param name="computerKey">The computer key.</param>
		/// <param name="computerID">The computer ID.</param>
		/// <param name="computerName">Name of the computer.</param>
		/// <param name="qlmVersion">The QLM version.</param>
		/// <param name="userData1">The user data1.</param>
		/// <param name="aLogUserData1">A log user data1.</param>
		/// <param name="affiliateID">The affiliate ID.</param>
		/// <param name="computerType">Type of the computer.</param>
		/// <param name="response">The response.</param>
		/// <returns></returns>
		public bool ValidateAndActivateLicenseOnServerEx(
			string webServiceUrl, 
			string activationKey, 
			string email, 
			string computerKey, 
			string computerID, 
			string computerName, 
			string qlmVersion, 
			string userData1, 
			string aLogUserData1, 
			string affiliateID, 
			EComputerType computerType, 
			out string response )
		{
			response = string.Empty;
			bool result = false;
			QlmLicenseManager.CheckContext( this );

			QlmLicenseManager.CheckWebServiceUrl( this, webServiceUrl );			
			
			try
			{
				// Same flow as ValidateAndActivateLicenseOnServer. The only change is that
				// aLogUserData1 is sent after userData1, using Ex4 on mobile and Ex2 on SOAP.
				wsUtils.encryptString( activationKey, wsUtils.getValidationKey(), encryptionEncoding );
				if ( QlmLicenseManager.UsesMobileService( this, webServiceUrl ) )
				{
					response = MobileActivateLicenseOnServerEx4(
						QlmLicenseManager.GetMobileServiceUrl( this, webServiceUrl ),
						activationKey, computerKey, computerID,
						computerName, qlmVersion,
						userData1, aLogUserData1, affiliateID, email, ProductID, MajorVersion,
						MinorVersion,
						true,
						true
						);

				}
				else
				{
					// Without a secured SOAP service this returns false and sends nothing.
					if ( !QlmLicenseManager.UsesSecuredServerWS( this, webServiceUrl ) )
						return result;

					var obj = QlmLicenseManager.QueryWebService( this, webServiceUrl, QlmLicenseManager.CreateWebService( this ), enableSoapExtension );
					webServiceUrl = obj.Url;
					response = obj.ActivateLicenseOnServerEx2(
							activationKey, computerKey, computerID,
							computerName, qlmVersion,
							userData1, aLogUserData1, affiliateID, email, ProductID, MajorVersion,
							MinorVersion,
							true,
							true
							);

				}
				// As in the non-Ex method, true only means a reply arrived without a WebException.
				result = true;
			}
			catch ( WebException ex )
			{
				// The error text replaces any response, and result stays false.
				response = QlmWebServiceErrorHandler.ConstructInvalidResponseWebExceptionMessage( this, Resources.ResourceManager, ex, webServiceUrl );
			}
			return result;
		}

	}
}
