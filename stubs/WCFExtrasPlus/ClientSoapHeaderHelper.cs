// Stands for the WCFExtrasPlus package's SOAP header support (WCFExtrasPlus.Soap), which no
// package registry here serves. Only what the library calls: a client reads and sets a named SOAP
// header on its channel; each request of an operation marked [SoapHeader(name)] then carries it,
// written by a message inspector that the attribute adds to the client.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Serialization;

namespace WCFExtrasPlus.Soap
{
    public static class ClientSoapHeaderHelper
    {
        public static T GetHeader<T>(IContextChannel channel, string name)
        {
            SoapHeadersExtension extension = channel.Extensions.Find<SoapHeadersExtension>();
            object value;
            if (extension == null || !extension.Headers.TryGetValue(name, out value))
                return default(T);
            return (T)value;
        }

        public static void SetHeader(IContextChannel channel, string name, object value)
        {
            SoapHeadersExtension extension = channel.Extensions.Find<SoapHeadersExtension>();
            if (extension == null)
            {
                extension = new SoapHeadersExtension();
                channel.Extensions.Add(extension);
            }
            extension.Headers[name] = value;
        }
    }

    /// <summary>
    /// Declares that an operation's requests carry the named header; the value sent is the one set
    /// on the client channel through ClientSoapHeaderHelper.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class SoapHeaderAttribute : Attribute, IOperationBehavior
    {
        private readonly string name;

        public SoapHeaderAttribute(string name)
        {
            this.name = name;
        }

        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
            SoapHeadersInspector inspector = null;
            foreach (IClientMessageInspector existing in clientOperation.Parent.MessageInspectors)
            {
                if (existing is SoapHeadersInspector)
                    inspector = (SoapHeadersInspector)existing;
            }
            if (inspector == null)
            {
                inspector = new SoapHeadersInspector(operationDescription.DeclaringContract.Namespace);
                clientOperation.Parent.MessageInspectors.Add(inspector);
            }
            inspector.Declare(clientOperation.Action, name);
        }

        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }

        /// <summary>
        /// Empty in this stub, so a service marked with the attribute reads no header from incoming
        /// requests; the package's attribute also handles headers on the service side.
        /// </summary>
        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation) { }

        public void Validate(OperationDescription operationDescription) { }
    }

    internal sealed class SoapHeadersExtension : IExtension<IContextChannel>
    {
        public readonly Dictionary<string, object> Headers = new Dictionary<string, object>();

        public void Attach(IContextChannel owner) { }

        public void Detach(IContextChannel owner) { }
    }

    internal sealed class SoapHeadersInspector : IClientMessageInspector
    {
        private readonly string ns;
        private readonly Dictionary<string, List<string>> headersByAction = new Dictionary<string, List<string>>();

        public SoapHeadersInspector(string ns)
        {
            this.ns = ns;
        }

        public void Declare(string action, string name)
        {
            List<string> names;
            if (!headersByAction.TryGetValue(action, out names))
                headersByAction[action] = names = new List<string>();
            names.Add(name);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            SoapHeadersExtension extension = channel.Extensions.Find<SoapHeadersExtension>();
            List<string> names;
            if (extension == null || !headersByAction.TryGetValue(request.Headers.Action, out names))
                return null;
            foreach (string name in names)
            {
                object value;
                if (extension.Headers.TryGetValue(name, out value) && value != null)
                    request.Headers.Add(new XmlSerializedHeader(name, ns, value));
            }
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) { }
    }

    /// <summary>
    /// A header whose contents are the value's members, written by XmlSerializer as SOAP header
    /// classes are.
    /// </summary>
    internal sealed class XmlSerializedHeader : MessageHeader
    {
        private readonly string name;
        private readonly string ns;
        private readonly object value;

        public XmlSerializedHeader(string name, string ns, object value)
        {
            this.name = name;
            this.ns = ns;
            this.value = value;
        }

        public override string Name { get { return name; } }

        public override string Namespace { get { return ns; } }

        protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            XmlDocument document = new XmlDocument();
            using (XmlWriter documentWriter = document.CreateNavigator().AppendChild())
                new XmlSerializer(value.GetType(), new XmlRootAttribute(name) { Namespace = ns }).Serialize(documentWriter, value);
            foreach (XmlNode child in document.DocumentElement.ChildNodes)
                child.WriteTo(writer);
        }
    }
}
