using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace DorveTo.QlmAspService
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "IssueActivationKeyEx4Response", WrapperNamespace = "http://www.license-vendor.example/qlmweb", IsWrapped = true)]
    public class IssueActivationKeyEx4Response
    {
        [MessageBodyMember(Namespace = "http://www.license-vendor.example/qlmweb", Order = 0)]
        public string results;

        public IssueActivationKeyEx4Response()
        {
        }

        public IssueActivationKeyEx4Response(string results)
        {
            this.results = results;
        }
    }
}
