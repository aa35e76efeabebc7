/*
 * Starts two SOAP calls without blocking and reports their completion through handlers. Each Async
 * method creates its SendOrPostCallback on first use and reuses it for later calls. When a call
 * finishes, the callback turns the InvokeCompletedEventArgs it receives into a plain
 * AsyncCompletedEventArgs and invokes the matching handler, but only if one is attached. Neither
 * operation passes a result value back, only error, cancellation and the caller's userState.
 */
namespace DorveTo.QlmAspService {
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void UploadProductsAsync(string eProductsXml, System.DateTime updatedUtcDate, object userState) {
            // Because the callback is created lazily, every UploadProducts call shares one
            // callback instance; userState comes back unchanged as UserState on completion.
            if ((this.uploadProductsCallback == null)) {
                this.uploadProductsCallback = new System.Threading.SendOrPostCallback(this.OnUploadProductsOperationCompleted);
            }
            this.InvokeAsync("UploadProducts", new object[] {
                        eProductsXml,
                        updatedUtcDate}, this.uploadProductsCallback, userState);
        }
        
        private void OnUploadProductsOperationCompleted(object arg) {
            // With no handler attached this returns without doing anything, so an error from the
            // call is not surfaced by this method.
            if ((this.uploadProductsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadProductsCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public void ActivateExtensionLicenseAsync(string eLicenseKey, string extensionName, int productID, int majorVersion, int minorVersion, string publicKey, object userState) {
            if ((this.activateExtensionLicenseCallback == null)) {
                this.activateExtensionLicenseCallback = new System.Threading.SendOrPostCallback(this.HandleActivateExtensionLicenseCompleted);
            }
            SoapInvokeAsyncHelper.InvokeAsync(this, "ActivateExtensionLicense", new object[] {
                        eLicenseKey,
                        extensionName,
                        productID,
                        majorVersion,
                        minorVersion,
                        publicKey}, this.activateExtensionLicenseCallback, userState);
        }
        
        private void HandleActivateExtensionLicenseCompleted(object arg) {
            if ((this.activateExtensionLicenseHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.activateExtensionLicenseHandlers(this, new System.ComponentModel.AsyncCompletedEventArgs(ErrorExtractor.GetError(invokeArgs), CancelledExtractor.GetCancelled(invokeArgs), UserStateExtractor.GetUserState(invokeArgs)));
            }
        }
    }
}
