/*
 * Wraps calls to a SOAP service in a typed WCF client, covering activation key creation, order
 * status updates and several generations of add-user calls. Each public method packs its flat
 * arguments into one request message object, sends it over the Channel that ClientBase supplies,
 * and returns the string in the reply's response field. Each explicit interface member is marked
 * Advanced so editors may hide it, and forwards an already built request to the same channel
 * unchanged. Nothing in this part of the class keeps state; every call only reads the base class's
 * Channel.
 */
namespace DorveTo.QlmAspService
{
  public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap
  {
    /// <summary>
    /// Builds a CreateActivationKeyWithExpiryDateEx2Request and returns the service's string reply.
    /// Unlike the non-Ex2 overload, features travels as one string rather than an int array. Both
    /// expiryDate and expiryDuration are sent together, and no check or choice is made between them
    /// here.
    /// </summary>
    public string CreateActivationKeyWithExpiryDateEx2(QlmSoapHeader QlmSoapHeader, string eEmail, int productID, int majorVersion, int minorVersion, string features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration)
    {
      // Each assignment writes a different field of the new request, so their order has no effect.
      // Adding a parameter means adding one matching assignment.
      var inValue = new CreateActivationKeyWithExpiryDateEx2Request();
      inValue.expiryDuration = expiryDuration;
      inValue.minorVersion = minorVersion;
      inValue.qlmVersion = qlmVersion;
      inValue.expiryDate = expiryDate;
      inValue.majorVersion = majorVersion;
      inValue.productID = productID;
      inValue.vendor = vendor;
      inValue.useMultipleActivationsKey = useMultipleActivationsKey;
      inValue.eEmail = eEmail;
      inValue.userData1 = userData1;
      inValue.QlmSoapHeader = QlmSoapHeader;
      inValue.quantity = quantity;
      inValue.features = features;
      inValue.affiliateID = affiliateID;
      // The channel call blocks until a reply arrives. A SOAP fault or transport failure surfaces
      // as a WCF exception, and nothing in this class catches it. Only the response member of the
      // reply reaches the caller.
      return base.Channel.CreateActivationKeyWithExpiryDateEx2(inValue).response;
    }

    /// <summary>
    /// Explicit implementation of the service interface. Callers that already hold a full request
    /// object reach the channel through this member, bypassing the flat-argument wrapper.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CreateActivationKeyWithExpiryDateResponse QlmServiceSoap.CreateActivationKeyWithExpiryDate(CreateActivationKeyWithExpiryDateRequest request)
    {
      return base.Channel.CreateActivationKeyWithExpiryDate(request);
    }

    /// <summary>
    /// Same flow as the Ex2 variant, but features is an int array and the request and reply types
    /// are the non-Ex2 ones.
    /// </summary>
    public string CreateActivationKeyWithExpiryDate(QlmSoapHeader QlmSoapHeader, string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration)
    {
      var inValue = new CreateActivationKeyWithExpiryDateRequest();
      inValue.minorVersion = minorVersion;
      inValue.features = features;
      inValue.useMultipleActivationsKey = useMultipleActivationsKey;
      inValue.expiryDate = expiryDate;
      inValue.userData1 = userData1;
      inValue.quantity = quantity;
      inValue.eEmail = eEmail;
      inValue.majorVersion = majorVersion;
      inValue.productID = productID;
      inValue.affiliateID = affiliateID;
      inValue.qlmVersion = qlmVersion;
      inValue.vendor = vendor;
      inValue.QlmSoapHeader = QlmSoapHeader;
      inValue.expiryDuration = expiryDuration;
      // Calls base.Channel directly rather than going through the explicit member above; both
      // routes end at the same channel operation.
      return base.Channel.CreateActivationKeyWithExpiryDate(inValue).response;
    }

    /// <summary>
    /// Present so the class satisfies the interface. The public overload below builds its request
    /// and calls the channel itself, without using this member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UpdateOrderStatusResponse QlmServiceSoap.UpdateOrderStatus(UpdateOrderStatusRequest request)
    {
      return base.Channel.UpdateOrderStatus(request);
    }

    /// <summary>
    /// Sends an order identifier and a numeric status code. The code is passed through without any
    /// range check.
    /// </summary>
    public string UpdateOrderStatus(QlmSoapHeader QlmSoapHeader, string eOrderID, int orderStatus)
    {
      var inValue = new UpdateOrderStatusRequest();
      inValue.QlmSoapHeader = QlmSoapHeader;
      inValue.eOrderID = eOrderID;
      inValue.orderStatus = orderStatus;
      return base.Channel.UpdateOrderStatus(inValue).response;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AddUserEx5Response QlmServiceSoap.AddUserEx5(AddUserEx5Request request)
    {
      return base.Channel.AddUserEx5(request);
    }

    /// <summary>
    /// Same as AddUserEx4 plus the createUserAccount flag. The customer's details travel as one
    /// QlmCustomerInfo value rather than as separate strings.
    /// </summary>
    public string AddUserEx5(QlmSoapHeader QlmSoapHeader, QlmCustomerInfo customerInfo, bool updateIfExists, bool createUserAccount)
    {
      var inValue = new AddUserEx5Request();
      inValue.updateIfExists = updateIfExists;
      // Among the values set here, createUserAccount is the only one that AddUserEx4Request lacks.
      inValue.createUserAccount = createUserAccount;
      inValue.QlmSoapHeader = QlmSoapHeader;
      inValue.customerInfo = customerInfo;
      return base.Channel.AddUserEx5(inValue).response;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AddUserEx4Response QlmServiceSoap.AddUserEx4(AddUserEx4Request request)
    {
      return base.Channel.AddUserEx4(request);
    }

    /// <summary>
    /// Takes a whole QlmCustomerInfo plus the updateIfExists flag. No member of customerInfo is
    /// read or validated here before it is attached to the request.
    /// </summary>
    public string AddUserEx4(QlmSoapHeader QlmSoapHeader, QlmCustomerInfo customerInfo, bool updateIfExists)
    {
      var inValue = new AddUserEx4Request();
      inValue.customerInfo = customerInfo;
      inValue.updateIfExists = updateIfExists;
      inValue.QlmSoapHeader = QlmSoapHeader;
      return base.Channel.AddUserEx4(inValue).response;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AddUserEx3Response QlmServiceSoap.AddUserEx3(AddUserEx3Request request)
    {
      return base.Channel.AddUserEx3(request);
    }

    /// <summary>
    /// Flat-argument form that extends AddUserEx2 with organizationID. It has twenty arguments,
    /// each copied into the request field of the same name.
    /// </summary>
    public string AddUserEx3(QlmSoapHeader QlmSoapHeader, string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent, int organizationID)
    {
      var inValue = new AddUserEx3Request();
      inValue.customerAddress2 = customerAddress2;
      inValue.eCustomerEmail = eCustomerEmail;
      inValue.customerState = customerState;
      inValue.customerName = customerName;
      inValue.customerCountry = customerCountry;
      inValue.customerIP = customerIP;
      inValue.includeInMailList = includeInMailList;
      inValue.customerZip = customerZip;
      inValue.customerAddress1 = customerAddress1;
      inValue.privacyConsent = privacyConsent;
      inValue.customerCity = customerCity;
      // organizationID is an int, so this overload always sends a value; a caller cannot leave it
      // unset.
      inValue.organizationID = organizationID;
      inValue.customerFax = customerFax;
      inValue.updateIfExists = updateIfExists;
      inValue.QlmSoapHeader = QlmSoapHeader;
      inValue.affiliateID = affiliateID;
      inValue.customerPhone = customerPhone;
      inValue.customerCompany = customerCompany;
      inValue.customerMobile = customerMobile;
      inValue.customerNotes = customerNotes;
      return base.Channel.AddUserEx3(inValue).response;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AddUserEx2Response QlmServiceSoap.AddUserEx2(AddUserEx2Request request)
    {
      return base.Channel.AddUserEx2(request);
    }

    /// <summary>
    /// Same as AddUserEx3 without organizationID, and one step past AddUserEx by adding
    /// privacyConsent.
    /// </summary>
    public string AddUserEx2(QlmSoapHeader QlmSoapHeader, string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists, bool privacyConsent)
    {
      var inValue = new AddUserEx2Request();
      inValue.customerName = customerName;
      inValue.customerFax = customerFax;
      inValue.customerZip = customerZip;
      inValue.includeInMailList = includeInMailList;
      inValue.customerCity = customerCity;
      inValue.customerAddress2 = customerAddress2;
      inValue.customerCountry = customerCountry;
      inValue.affiliateID = affiliateID;
      // privacyConsent is a plain bool, so this overload always sends true or false for consent,
      // never an absent value.
      inValue.privacyConsent = privacyConsent;
      inValue.customerPhone = customerPhone;
      inValue.customerNotes = customerNotes;
      inValue.updateIfExists = updateIfExists;
      inValue.customerMobile = customerMobile;
      inValue.customerIP = customerIP;
      inValue.customerAddress1 = customerAddress1;
      inValue.customerState = customerState;
      inValue.customerCompany = customerCompany;
      inValue.eCustomerEmail = eCustomerEmail;
      inValue.QlmSoapHeader = QlmSoapHeader;
      return base.Channel.AddUserEx2(inValue).response;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AddUserExResponse QlmServiceSoap.AddUserEx(AddUserExRequest request)
    {
      return base.Channel.AddUserEx(request);
    }

    /// <summary>
    /// Extends AddUser with affiliateID and updateIfExists. The reply is reduced to its response
    /// string in the same way as the other wrappers.
    /// </summary>
    public string AddUserEx(QlmSoapHeader QlmSoapHeader, string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists)
    {
      var inValue = new AddUserExRequest();
      inValue.customerNotes = customerNotes;
      inValue.QlmSoapHeader = QlmSoapHeader;
      inValue.customerAddress2 = customerAddress2;
      inValue.customerCity = customerCity;
      inValue.customerZip = customerZip;
      inValue.customerIP = customerIP;
      // affiliateID is a string and may be null; like the other strings, it is passed on
      // unchecked.
      inValue.affiliateID = affiliateID;
      inValue.eCustomerEmail = eCustomerEmail;
      inValue.updateIfExists = updateIfExists;
      inValue.customerCompany = customerCompany;
      inValue.customerAddress1 = customerAddress1;
      inValue.customerState = customerState;
      inValue.includeInMailList = includeInMailList;
      inValue.customerMobile = customerMobile;
      inValue.customerPhone = customerPhone;
      inValue.customerName = customerName;
      inValue.customerCountry = customerCountry;
      inValue.customerFax = customerFax;
      return base.Channel.AddUserEx(inValue).response;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AddUserResponse QlmServiceSoap.AddUser(AddUserRequest request)
    {
      return base.Channel.AddUser(request);
    }

    /// <summary>
    /// Oldest add-user form: contact details and the mailing-list flag only, with no affiliate,
    /// update-if-exists or consent values.
    /// </summary>
    public string AddUser(QlmSoapHeader QlmSoapHeader, string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList)
    {
      var inValue = new AddUserRequest();
      inValue.includeInMailList = includeInMailList;
      inValue.customerFax = customerFax;
      inValue.customerCompany = customerCompany;
      inValue.QlmSoapHeader = QlmSoapHeader;
      inValue.customerIP = customerIP;
      inValue.customerCity = customerCity;
      inValue.customerPhone = customerPhone;
      inValue.customerState = customerState;
      inValue.customerAddress1 = customerAddress1;
      inValue.customerAddress2 = customerAddress2;
      inValue.eCustomerEmail = eCustomerEmail;
      inValue.customerCountry = customerCountry;
      inValue.customerMobile = customerMobile;
      inValue.customerName = customerName;
      inValue.customerNotes = customerNotes;
      inValue.customerZip = customerZip;
      // includeInMailList is the only bool this request carries; every other value besides the
      // header is a string.
      return base.Channel.AddUser(inValue).response;
    }

    /// <summary>
    /// Forwards a ready DeleteUserRequest straight to the channel. The caller gets the whole
    /// DeleteUserResponse back, not just a response string.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    DeleteUserResponse QlmServiceSoap.DeleteUser(DeleteUserRequest request)
    {
      return base.Channel.DeleteUser(request);
    }
  }
}
