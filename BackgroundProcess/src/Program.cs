/*
 * Runs a console background process that opens an app service connection named
 * CommunicationService in its own package and answers requests with license and settings results.
 * Main starts ThreadProc, which creates the shared License and opens the connection, and then
 * blocks on the AutoResetEvent mSync. Connection_RequestReceived reads a "request" entry such as
 * "license:check", splits it on colons and routes it to a handler that replies with a single
 * "response" entry. mSync is set when the service closes, when opening fails, or on an "exit"
 * request. Main then exits after a one-second pause.
 */
using System;
using Windows.ApplicationModel.AppService;
using Windows.Foundation.Collections;
using Windows.System.Diagnostics;

using Windows.Storage;
using Windows.Storage.Streams;
using System.Linq;
using System.Threading;
using System.Reflection;


namespace BackgroundProcess
{
    class Program
    {
        private static AppServiceConnection connection = null;
        /// <summary>
        /// Shared between Main and the connection callbacks; it is the only exit signal Main waits
        /// for.
        /// </summary>
        private static EventWaitHandle mSync = new AutoResetEvent(false);
        /// <summary>
        /// Created in ThreadProc before the request handler is attached and the connection opens,
        /// so every handler finds it set.
        /// </summary>
        private static License lic;

        static void Main(string[] args)
        {

            // The connection is opened on a separate thread while Main prints the banner and
            // waits.
            Thread t1 = new Thread(ThreadProc);
            t1.Start();


            System.Version Version = Assembly.GetExecutingAssembly().GetName().Version;

            Console.ForegroundColor = ConsoleColor.Yellow;
             Console.WriteLine("*****************************");
            Console.WriteLine("**** License {0} ****", Version.ToString());
            Console.WriteLine("*****************************");

            // Blocks until any path sets mSync; the AutoResetEvent releases this single waiter.
            mSync.WaitOne();

            Console.WriteLine("BackgroundProcess Exit");

            Thread.Sleep(1000);

        }

        /// <summary>
        /// Being async void, the thread returns at the first await and the rest runs as a
        /// continuation. A failure to open still signals mSync, so Main does not wait forever.
        /// </summary>
        async static void ThreadProc()
        {
            lic = new License(8);
             
            connection = new AppServiceConnection();
            connection.AppServiceName = "CommunicationService";
            // Package.Current ties the connection to an app service in this process's own package.
            connection.PackageFamilyName = Windows.ApplicationModel.Package.Current.Id.FamilyName;
            connection.RequestReceived += Connection_RequestReceived;
            // When the host closes the service, mSync releases Main and the process ends.
            connection.ServiceClosed += (s, e) => mSync.Set();

            AppServiceConnectionStatus status = await connection.OpenAsync();
            switch (status)
            {
                case AppServiceConnectionStatus.Success:
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("Connection established - waiting for requests");
                    Console.WriteLine();
                    break;

                case AppServiceConnectionStatus.AppNotInstalled:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("The app AppServicesProvider is not installed.");
                    break;

                case AppServiceConnectionStatus.AppUnavailable:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("The app AppServicesProvider is not available.");
                    break;

                case AppServiceConnectionStatus.AppServiceUnavailable:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("The app AppServicesProvider is installed but it does not provide the app service {0}.", connection.AppServiceName);
                    break;

                case AppServiceConnectionStatus.Unknown:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("An unkown error occurred while we were trying to open an AppServiceConnection.");
                    break;
            }
            // Every non-success status releases Main, so the process ends instead of idling
            // without a connection.
            if (status != AppServiceConnectionStatus.Success)
            {
                mSync.Set();
            }


        }

        /// <summary>
        /// Handle commands received from any UWP, WPF or FullTrust app
        /// </summary>
        /// <param name="sender">...</param>
        /// <param name="args">Contains the request and eventual parameter(s)</param>
        private static void Connection_RequestReceived(AppServiceConnection sender, AppServiceRequestReceivedEventArgs args)
        {
            // Only the first entry of the message is read, and an empty message makes First throw.
            // Key "request" with value "license:update:A123" splits into "license", "update" and
            // "A123".
            string key = args.Request.Message.First().Key;

            string value = args.Request.Message.First().Value.ToString();
            var valSplit = value.Split(':');

            Console.ForegroundColor = ConsoleColor.Cyan;
            Console.WriteLine(string.Format("Received message '{0}' with value '{1}'", key, value));

            // Keys other than "request" and unknown commands get no response.
            switch (key)
            {
                case "request":

                    switch (valSplit[0])
                    {
                        case "license":
                            HandleLicenseRequest(args, valSplit);
                            break;

                        case "exit":
                            // Exit releases Main without sending a reply to the requester.
                            Console.WriteLine("Calling mSync.Set");
                            // Signal the waitHandle which allows the program to exit.
                            mSync.Set();
                            break;
                        case "TouchGestureSetting":
                            // Passes the whole unsplit value, not the segments.
                            HandleCheckTouchGestureSetting(args, value);
                            break;

                    }
                 
                    break;

            }

        }

        /// <summary>
        /// Replies "exit" and then releases Main; the send is not awaited, so mSync can be set
        /// before the reply is delivered.
        /// </summary>
        private static void HandleExit(AppServiceRequestReceivedEventArgs aArgs)
        {

            var responseMessage = new ValueSet();
            responseMessage.Add("response", "exit");
            var responseStatus = aArgs.Request.SendResponseAsync(responseMessage);

            responseStatus.Completed += delegate {


            };
            // Signal the waitHandle which allows the program to exit.
            mSync.Set();

        }

        private static void HandleCheckTouchGestureSetting(AppServiceRequestReceivedEventArgs aArgs, string aValue)
        {

            // Reads TouchGestureSetting from the current user's Control Panel\Desktop key;
            // Registry.GetValue returns null when the value is absent.
            string hklmpath = "HKEY_CURRENT_USER\\Control Panel\\Desktop";
            string gestureSettingsPath = "TouchGestureSetting";

            try
            {
                object gestureValueObj = Microsoft.Win32.Registry.GetValue(hklmpath, gestureSettingsPath, null);

                // Ensure the object is not null
                if (aValue != null)
                {
                    AppServiceRequest request = aArgs.Request;
                    var responseMessage = new ValueSet();
                    // A null registry value makes ToString throw; the catch logs it and the method
                    // falls through to reply "-1".
                    responseMessage.Add("response", gestureValueObj.ToString());
                    var responseStatus = request.SendResponseAsync(responseMessage);
                    responseStatus.Completed += delegate {


                    };
                    return;
                }
            }
            catch (Exception e)
            {

                System.Diagnostics.Debug.WriteLine("Error when getting TouchGestureSettings: " + e.Message);
            }
            // Fallback reply "-1" for every path that did not return above.
            AppServiceRequest request2 = aArgs.Request;
            var responseMessage2 = new ValueSet();
            responseMessage2.Add("response", "-1");
            var responseStatus2 = request2.SendResponseAsync(responseMessage2);
            responseStatus2.Completed += delegate {


            };

        }

        /// <summary>
        /// Will be called when any UWP, WPF or FullTrust app wants to perform some kind of license task
        /// </summary>
        /// <param name="aArgs">Contains the request and eventual parameter(s)</param>
        /// <param name="aValues">The arguments of the 'request' command key</param>
        private static void HandleLicenseRequest(AppServiceRequestReceivedEventArgs aArgs, string[] aValues)
        {
            Console.WriteLine("HandleLicenseRequest");
            // Indexing aValues[1] requires at least two segments, as in "license:check"; unknown
            // subcommands get no reply.
            switch (aValues[1])
            {


                case "check":

                    HandleLicenseCheck(aArgs, aValues);
                    break;

                case "update":

                    HandleLicenseUpdate(aArgs, aValues);
                    break;


                case "server":
                    HandleLicenseServer(aArgs, aValues);
                    break;

                case "serial":
                    HandleLicenseSerial(aArgs);
                    break;

            }




        }

        private static void HandleLicenseCheck(AppServiceRequestReceivedEventArgs aArgs, string[] aValues)
        {
            Console.WriteLine("HandleLicenseCheck");
            bool needsActivation = false;
            string errString = "";
            // The machine serial from GetSerial2 serves as computer id; errString is only logged,
            // and the reply is the bare result string.
            string returnValue = lic.ValidateLicenseAtStartup(lic.GetSerial2(), ref needsActivation, ref errString);
            Console.WriteLine(String.Format("ValidateLicenseAtStartup Received '{0}'", errString));
            Console.WriteLine(returnValue);

            var responseMessage = new ValueSet();
            responseMessage.Add("response", returnValue);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(String.Format("Sending response: '{0}'", returnValue));
            Console.WriteLine();
            var responseStatus = aArgs.Request.SendResponseAsync(responseMessage);

            // The Completed handler is empty; the reply is sent without waiting for delivery.
            responseStatus.Completed += delegate {


            };
        }

        private static void HandleLicenseUpdate(AppServiceRequestReceivedEventArgs aArgs, string[] aValues)
        {
            Console.WriteLine("HandleLicenseUpdate");

            // A third segment starting with "A" is treated as an activation key and sent to the
            // license server; anything else is validated directly as a computer key. Because the
            // value was split on ':', only the text up to the next colon arrives here.
            if (aValues[2].StartsWith("A"))
            {
                HandleLicenseUpdateActivationKey(aArgs, aValues);
            }
            else
            {
                HandleLicenseUpdateComputerKey(aArgs, aValues);
            }


        }


        //
        // If Viewer app are sure about the computer key we use this function
        // to update QLM
        private static void HandleLicenseUpdateComputerKey(AppServiceRequestReceivedEventArgs aArgs, string[] aValues)
        {


            bool needsActivation = false;
            string returnMsg = "";
            // An empty activation key makes ValidateLicense use aValues[2] as the license key and
            // cache it as the computer key when it passes.
            string returnValue = lic.ValidateLicense("", aValues[2], lic.GetSerial2(), ref needsActivation, ref returnMsg);


            Console.WriteLine(returnValue);

            var responseMessage = new ValueSet();
            responseMessage.Add("response", returnValue);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(String.Format("Sending response: '{0}'", returnValue));
            Console.WriteLine();
            var responseStatus = aArgs.Request.SendResponseAsync(responseMessage);

            responseStatus.Completed += delegate {


            };

        }

        private static void HandleLicenseUpdateActivationKey(AppServiceRequestReceivedEventArgs aArgs, string[] aValues)
        {

            // The reply is "license:valid:" plus feature words on success, otherwise
            // "license:error".
            string response = lic.ActivateLicense(aValues[2], lic.GetSerial2());

           

            Console.WriteLine(response);

            var responseMessage = new ValueSet();
            responseMessage.Add("response", response);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(String.Format("Sending response: '{0}'", response));
            Console.WriteLine();
            var responseStatus = aArgs.Request.SendResponseAsync(responseMessage);

            responseStatus.Completed += delegate {


            };
        }

        private static void HandleLicenseServer(AppServiceRequestReceivedEventArgs aArgs, string[] aValues)
        {
            Console.WriteLine("HandleLicenseServer");

            string serial = lic.GetSerial2();
            Console.WriteLine("serial: " + serial);
            // Replies "license:same" when aValues[2] equals the cached computer key; otherwise it
            // replies with the outcome of validating that key.
            string result = lic.CheckForUpdatesOnServer(serial, aValues[2]);
            Console.WriteLine(result);

            var responseMessage = new ValueSet();
            responseMessage.Add("response", result);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(String.Format("Sending response: '{0}'", result));
            Console.WriteLine();
            var responseStatus = aArgs.Request.SendResponseAsync(responseMessage);

            responseStatus.Completed += delegate {


            };

        }


        private static void HandleLicenseSerial(AppServiceRequestReceivedEventArgs aArgs)
        {
            Console.WriteLine("HandleLicenseSerial");
            // The reply carries the serial after a "license:" prefix: either 24 hex characters or
            // the fixed fallback when the id can't be read.
            string response = "license:" + lic.GetSerial2();
            Console.WriteLine(response);

            var responseMessage = new ValueSet();
            responseMessage.Add("response", response);
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(String.Format("Sending response: '{0}'", response));
            Console.WriteLine();
            var responseStatus = aArgs.Request.SendResponseAsync(responseMessage);

            responseStatus.Completed += delegate {


            };
        }







    }
}
