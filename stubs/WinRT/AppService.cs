// Stand-in for the Windows app-service host (Windows.ApplicationModel.AppService), which exists only
// inside a packaged Windows app. Opening the connection starts reading requests from standard input,
// one per line as key=value; each line is raised through RequestReceived as a ValueSet holding that
// one entry. A response's entries are written to standard output as key=value. The end of standard
// input is the host closing the connection: ServiceClosed is raised.
using System;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Windows.ApplicationModel.AppService
{
    public enum AppServiceConnectionStatus
    {
        Success,
        AppNotInstalled,
        AppUnavailable,
        AppServiceUnavailable,
        Unknown
    }

    public enum AppServiceResponseStatus
    {
        Success
    }

    public sealed class AppServiceConnection
    {
        public string AppServiceName { get; set; }

        public string PackageFamilyName { get; set; }

        public event TypedEventHandler<AppServiceConnection, AppServiceRequestReceivedEventArgs> RequestReceived;

        public event TypedEventHandler<AppServiceConnection, AppServiceClosedEventArgs> ServiceClosed;

        public Task<AppServiceConnectionStatus> OpenAsync()
        {
            Thread reader = new Thread(ReadRequests);
            reader.IsBackground = true;
            reader.Start();
            return Task.FromResult(AppServiceConnectionStatus.Success);
        }

        private void ReadRequests()
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                int separator = line.IndexOf('=');
                if (separator < 0)
                {
                    continue;
                }
                ValueSet message = new ValueSet();
                message.Add(line.Substring(0, separator), line.Substring(separator + 1));
                RequestReceived?.Invoke(this, new AppServiceRequestReceivedEventArgs(new AppServiceRequest(message)));
            }
            ServiceClosed?.Invoke(this, new AppServiceClosedEventArgs());
        }
    }

    public sealed class AppServiceClosedEventArgs
    {
    }

    public sealed class AppServiceRequestReceivedEventArgs
    {
        internal AppServiceRequestReceivedEventArgs(AppServiceRequest request)
        {
            Request = request;
        }

        public AppServiceRequest Request { get; private set; }
    }

    public sealed class AppServiceRequest
    {
        internal AppServiceRequest(ValueSet message)
        {
            Message = message;
        }

        public ValueSet Message { get; private set; }

        public IAsyncOperation<AppServiceResponseStatus> SendResponseAsync(ValueSet message)
        {
            lock (Console.Out)
            {
                foreach (var entry in message)
                {
                    Console.Out.WriteLine(entry.Key + "=" + entry.Value);
                }
                Console.Out.Flush();
            }
            return new CompletedOperation<AppServiceResponseStatus>();
        }
    }
}
