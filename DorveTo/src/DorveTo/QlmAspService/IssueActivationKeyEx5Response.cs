using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace DorveTo.QlmAspService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "IssueActivationKeyEx5Response", WrapperNamespace = "http://www.license-vendor.example/qlmweb", IsWrapped = true)]
    public class IssueActivationKeyEx5Response
    {
        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 0)]
        public string results;

        public IssueActivationKeyEx5Response()
        {
        }

        public IssueActivationKeyEx5Response(string results)
        {
            this.results = results;
        }
    }
}
