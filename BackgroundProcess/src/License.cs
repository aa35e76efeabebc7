/*
 * Wraps a license library object, mLicense, to check, activate and refresh a product license for
 * this machine. It answers in short strings: "license:valid:" followed by feature words,
 * "license:invalid", "license:error" or "license:same". The constructor configures mLicense.
 * ValidateLicenseAtStartup reads stored keys and passes them to ValidateLicense, and
 * ActivateLicense exchanges an activation key for a computer key through a web service.
 * CheckForUpdatesOnServer revalidates a new computer key unless it matches the cached one. The
 * fields mActivationKey, mComputerKey and mIdentifier persist between calls on one instance, so
 * earlier calls shape later ones.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Management;

namespace BackgroundProcess
{
    class License
    {
        // Status and license type flags reported by the QLM library
        private const int StoreKeysInAssemblyLocation = 1;
        /// <summary>
        /// The status values are single bits of the integer from GetStatus, so several can be set
        /// at once; they are tested with IsTrue.
        /// </summary>
        private const int StatusIsEvaluation = 2;
        private const int StatusIsCommuter = 4;
        private const int StatusTooManyInstances = 8;
        private const int StatusExpiredFloatingLicense = 16;
        private const int StatusExpired = 32;
        private const int StatusCommuterExpired = 64;
        private const int StatusRevoked = 128;
        private const int StatusNotGenuine = 256;
        /// <summary>
        /// Unlike the bits above, this value is compared for equality against mLicense.LicenseType,
        /// not masked.
        /// </summary>
        private const int LicenseTypeRegisteredLinkToUser = 65;

        // Private variables
        private DorveTo.QlmLicense mLicense;
        /// <summary>
        /// ActivateLicense tries this address first and falls back to mOldWebServiceURL only when
        /// the first reply holds no pckey element.
        /// </summary>
        private string mWebServiceURL;
        private string mOldWebServiceURL;
        private string mActivationKey;
        /// <summary>
        /// Cached computer key: CheckForUpdatesOnServer compares incoming keys against it, and
        /// ValidateLicense replaces it after a validation that passes.
        /// </summary>
        private string mComputerKey;
        /// <summary>
        /// Computer identifier used for validation; starts as a fixed default and is replaced by
        /// any non-empty id given to ValidateLicenseAtStartup or by the id passed to
        /// ActivateLicense.
        /// </summary>
        private string mIdentifier;
        /// <summary>
        /// Outcome of the most recent validation performed by ValidateLicense.
        /// </summary>
        private bool mValidLicense;
        private int mProductID;
        /// <summary>
        /// Stays -1 until a commuter license validates, when it takes mLicense.DaysLeft.
        /// </summary>
        private int mEvaluationRemainingDays = -1;

        /// <summary>
        /// Create a new license processor for a specific QLM product
        /// </summary>
        /// <param name="aQlmProductID">ID of product defined on server</param>
        public License(int aQlmProductID)
        {
            // Sets mLicense's encryption keys, product definition, public key and key storage
            // location before any read, activation or validation call uses it.
            mLicense = new DorveTo.QlmLicense();
            mProductID = 8;
            mIdentifier = "000000";
            mWebServiceURL = "https://licensing.example/qlmlicenseserver/qlmservice.asmx";
            mOldWebServiceURL = "http://activation.example/qlm/qlmservice.asmx";
            mLicense.CommunicationEncryptionKey = "{ENCRYPTION-KEY-PLACEHOLDER}";
            mLicense.EncryptionKey = "{ENCRYPTION-KEY-PLACEHOLDER}";
            mLicense.BackwardCompatible = true;
            
            mLicense.DefineProduct(mProductID, "EldeVan PCTablet", 1, 0, String.Empty, "{OFFLINE-KEY-PLACEHOLDER}");	// secret here must correspond to actual licensing plan in license server
            mLicense.PublicKey = "PUBLIC-KEY-PLACEHOLDER";
            // The integer constant is cast to the library's storage-location enum.
            mLicense.StoreKeysLocation = (DorveTo.EStoreKeysTo)StoreKeysInAssemblyLocation;

        }

        //
        // Read the stored activation key and computer key
        // and validate them for this computer
        //
        public string ValidateLicenseAtStartup (string aComputerId,ref bool aNeedsActivation,ref string aReturnMsg)
        {
            Console.WriteLine("ValidateLicenseAtStartup 0 " + aComputerId);

            // ReadKeys fills these by reference; they start empty, so a key that is not found
            // leaves its variable empty.
            string sActKey = String.Empty;
            string sCompKey = String.Empty;
            aReturnMsg = String.Empty;
            aNeedsActivation = false;

            // if the QLM library can read and verify keys, they may be stored in the registry and resulting string returned in the sActKey and sCompKey
            mLicense.ReadKeys(ref sActKey,ref sCompKey);

            Console.WriteLine("ValidateLicenseAtStartup 1 " + aComputerId);


            // even if registry is empty we may have stored keys in class
            if (!String.IsNullOrEmpty(sActKey))
            {
                // Only non-empty values replace the cached keys, so keys set by earlier calls on
                // this instance survive an empty read.
                mActivationKey = sActKey;
            }

            if (!String.IsNullOrEmpty(sCompKey))
            {
                mComputerKey = sCompKey;
            }

            // A non-empty aComputerId overrides the identifier; null or empty keeps the current
            // one.
            if (!String.IsNullOrEmpty(aComputerId))
            {
                mIdentifier = aComputerId;
            }

            if (String.IsNullOrEmpty(mIdentifier))
            {
                // this is a fatal failure, we must have a computer ID
                mValidLicense = false;
                return "license:invalid";
            }

            Console.WriteLine("ValidateLicense " + aComputerId);


            return ValidateLicense(mActivationKey, mComputerKey, mIdentifier, ref aNeedsActivation, ref aReturnMsg);



        }

        //
        // Given an activation key activate the license at QLM License Server,
        // store the returned computer key and return the license state
        //
        public string ActivateLicense(string aActivationKey,string aComputerId)
        {
            // Any exception, including an XML parse failure of the first reply, jumps to the catch
            // and returns "license:error" without trying the second address.
            try
            {
                string sCompKey = String.Empty;


                mIdentifier = aComputerId;

                // The computer id is passed for two arguments along with a fixed version string;
                // the reply text comes back in sCompKey and is parsed as XML below.
                mLicense.ActivateLicense(mWebServiceURL, aActivationKey, aComputerId, aComputerId, "5.0.00", "", out sCompKey);

                // Check if the returned string is XHtml format containing the computer key

                var doc = System.Xml.Linq.XDocument.Parse(sCompKey);

                var results = doc.Descendants("pckey");



                // Only the first pckey element's text becomes the computer key; a reply containing
                // <pckey>ABC</pckey> yields ABC.
                if (results.Count() > 0)
                {
                    sCompKey = results.First().Value;

                    mLicense.StoreKeys(aActivationKey, sCompKey);

                    // The return of ValidateLicenseEx is not checked here; the reply reports
                    // whatever GetFeatureString reads afterwards.
                    mLicense.ValidateLicenseEx(sCompKey, aComputerId);

                    return "license:valid:" + GetFeatureString();

                }

                // Failed, try old url

                mLicense.ActivateLicense(mOldWebServiceURL, aActivationKey, aComputerId, aComputerId, "5.0.00", "", out sCompKey);

                // Check if the returned string is XHtml format containing the computer key

                var doc2 = System.Xml.Linq.XDocument.Parse(sCompKey);

                // Same extraction as above, applied to the reply from mOldWebServiceURL.
                var results2 = doc2.Descendants("pckey");



                if (results2.Count() > 0)
                {
                    sCompKey = results2.First().Value;

                    mLicense.StoreKeys(aActivationKey, sCompKey);

                    mLicense.ValidateLicenseEx(sCompKey, aComputerId);

                    return "license:valid:" + GetFeatureString();

                }


                else
                {
                    // Neither server returned a pckey element.
                    return "license:error";
                 }
            }
            catch (Exception)
            {
                return "license:error";
            }




        }

        //
        // Validate license with given computerKey and computer unique string
        //
        public string ValidateLicense(string activationKey, string computerKey, string aComputerId, ref bool needsActivation, ref string returnMsg)
        {
            try
            {
                

                needsActivation = false;

                // Prefers computerKey and falls back to activationKey; with both null or empty it
                // returns "license:invalid" without calling the library.
                string licenseKey = computerKey;


                if (String.IsNullOrEmpty(licenseKey))
                {
                    licenseKey = activationKey;
                    if (String.IsNullOrEmpty(licenseKey))
                    {
                        // this is a fatal failure
                        mValidLicense = false;
                        return "license:invalid";
                    }
                }


                Console.WriteLine("ValidateLicense " + aComputerId);


                // The library's message reaches the caller through returnMsg; the decision below
                // uses only GetStatus and LicenseType.
                returnMsg = mLicense.ValidateLicenseEx(licenseKey, aComputerId);



                int status = (int)mLicense.GetStatus();

                // Any of the five disqualifying bits makes the license invalid, and they are
                // checked before the commuter and evaluation bits. A status with both 32 and 4 set
                // takes this branch, so the commuter days are not read.
                if (IsTrue(status, StatusTooManyInstances) || IsTrue(status, StatusExpiredFloatingLicense) ||
                    IsTrue(status, StatusExpired) || IsTrue(status, StatusNotGenuine) || IsTrue(status, StatusRevoked))
                {
                    mValidLicense = false;
                }

                else if (IsTrue(status, StatusIsCommuter))
                {
                    // A commuter license is valid until its commuter-expired bit is set; while it
                    // is valid, DaysLeft is recorded.
                    if (IsTrue(status, StatusCommuterExpired))
                    {
                        mValidLicense = false;
                    }
                    else
                    {
                        mValidLicense = true;

                        mEvaluationRemainingDays = mLicense.DaysLeft;
                    }

                }
                else if (IsTrue(status, StatusIsEvaluation))
                {
                    mValidLicense = true;
                }

                if (mValidLicense == true)
                {


                    //if the key is linked to a user install, ask the user to activate with this key
                    if ((int)mLicense.LicenseType == LicenseTypeRegisteredLinkToUser)
                    {
                        // A key linked to a user install is reported invalid with needsActivation
                        // set, so the caller must activate it rather than accept it.
                        needsActivation = true;

                        mValidLicense = false;
                    }
                    else //if not, just save this keys
                    {
                        //these keys will register product on this computer
                        mLicense.StoreKeys(activationKey, computerKey);

                        //but we only need to know the computer key
                        mComputerKey = computerKey;
                    }

                }

                // Produces "license:valid:" plus feature words or "license:invalid"; exceptions
                // give "license:error".
                if (mValidLicense == true)
                {
                    return "license:valid:" + GetFeatureString();
                }
                else
                {
                    return "license:invalid";
                }


            }
            catch (Exception)
            {
                return "license:error";
            }


        }

        /// <summary>
        /// Joins the four feature words from mLicense in lowercase hex without padding, separated
        /// by semicolons; values 5, 0, 255 and 16 give "5;0;ff;10".
        /// </summary>
        private string GetFeatureString()
        {
            string stateString = "";
            stateString += Convert.ToString(mLicense.GetFeatures(0), 16) + ";";
            stateString += Convert.ToString(mLicense.GetFeatures(1), 16) + ";";
            stateString += Convert.ToString(mLicense.GetFeatures(2), 16) + ";";
            stateString += Convert.ToString(mLicense.GetFeatures(3), 16);
            return stateString;
        }

        /// <summary>
        /// Returns a fixed string without contacting any server and ignores aSerial.
        /// </summary>
        public string GetComputerKeyFromServerFake(string aSerial)
        {
            return "COMPUTER-KEY-PLACEHOLDER";
        }

        /// <summary>
        /// Posts the serial to a web function and returns the ComputerKey field of its JSON reply,
        /// or an empty string on any exception.
        /// </summary>
        public async Task<string> GetComputerKeyFromServer(string aSerial)
        {
            try
            {


                string apiUrl = "https://functions.example/getLicense2";
                // Built by concatenation; for serial ABC the payload is { "serialNumber": "ABC",
                // "productId":6, "format": "json" }.
                string jsonPayload = "{ \"serialNumber\": \"" + aSerial + "\", \"productId\":" + 6.ToString() + ", \"format\": \"json\" }"; //App Viewer = 6
                string response = await SendPostRequest(apiUrl, jsonPayload);
                string computerKey = ExtractComputerKey(response);
                return computerKey;
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Maps the reply JSON onto JsonPost. A body that fails to parse, or parses to null,
        /// throws, and GetComputerKeyFromServer turns that into an empty string.
        /// </summary>
        private string ExtractComputerKey(string aResponse)
        {
            // Deserialize the response
            JsonPost jsonPostRes = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonPost>(aResponse);

            return jsonPostRes.ComputerKey;
        }

        // Class to hold the serial number
        public class JsonPost
        {
            /// <summary>
            /// Deserialization target for the key service reply; only ComputerKey is read.
            /// </summary>
            public string Serial { get; set; }
            public string ActivationKey { get; set; }
            public string ComputerKey { get; set; }
        }

        private async Task<string> SendPostRequest(string apiUrl, string jsonPayload)
        {
            using (var client = new System.Net.Http.HttpClient())
            {
                try
                {
                    // StringContent created without a media type sends the payload as text/plain.
                    var content = new System.Net.Http.StringContent(jsonPayload);
                    var response = await client.PostAsync(apiUrl, content);

                    // The body is returned whether or not the status code signals success, so
                    // callers receive error bodies as ordinary text; a thrown exception yields an
                    // empty string.
                    if (response.IsSuccessStatusCode)
                    {
                        var responseContent = await response.Content.ReadAsStringAsync();
                        return responseContent;
                    }
                    else
                    {

                        var responseContent = await response.Content.ReadAsStringAsync();
                        return responseContent;
                    }
                }
                catch
                {
                }
                return "";
            }
        }


        //-------------------------------------------------

        public string CheckForUpdatesOnServer(string aSerialNr, string aKey)
        {
            try
            {
                // Identical keys short-circuit with "license:same" and skip revalidation; the
                // comparison is ordinal and case-sensitive.
                string curKey = mComputerKey;

                if (aKey == curKey)
                {
                    return "license:same";
                }

                bool needsActivation = false;
                // The new key is validated as a computer key with the serial as computer id;
                // needsActivation and the library message are discarded.
                string returnString = "";
                // try to validate this new key!!!
                return ValidateLicense("", aKey, aSerialNr, ref needsActivation, ref returnString);

            }
            catch
            {
                return "license:error";
            }

        }

        /// <summary>
        /// Returns true when the bitwise AND equals either argument. Status 40 with flag 32 gives
        /// 32, which equals the flag, so true; status 40 with flag 16 gives 0, so false.
        /// </summary>
        private bool IsTrue(int nVal1, int nVal2)
        {
            if ((nVal1 & nVal2) == nVal1 || ((nVal1 & nVal2) == nVal2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Hex-encodes the per-publisher system id and keeps its first 24 characters in upper case;
        /// any exception yields a fixed fallback string.
        /// </summary>
        public string GetSerial2()
        {
            try
            {
                String systemId = Windows.Security.Cryptography.CryptographicBuffer.
                    EncodeToHexString(Windows.System.Profile.SystemIdentification.GetSystemIdForPublisher().Id);

                return systemId.Substring(0, 24).ToUpper();
            }
            catch
            {
                return "000000000000000";
            }
        }

        /// <summary>
        /// Concatenates the first network interface's address bytes in hex without padding, so a
        /// byte 0x0A contributes "a".
        /// </summary>
        private static string GetMacID()
        {
            // only for Windows hosts
            NetworkInterface[] fNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            String fMacId = String.Empty;
            PhysicalAddress fPhysicalAddress = fNetworkInterfaces[0].GetPhysicalAddress();
            byte[] fAddressBytes = fPhysicalAddress.GetAddressBytes();
            foreach (byte fBit in fAddressBytes) fMacId += Convert.ToString(fBit, 16);
            return fMacId;
        }

        /// <summary>
        /// Takes the processorID of the first WMI processor instance and stops; with no instances
        /// it returns an empty string.
        /// </summary>
        private static string GetCpuID()
        {
            string cpuInfo = string.Empty;
            ManagementClass mc = new ManagementClass("win32_processor");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                if (cpuInfo == "")
                {
                    //Get only the first CPU's ID
                    cpuInfo = mo.Properties["processorID"].Value.ToString();
                    break;
                }
            }
            return cpuInfo;
        }

    }
}
