#pragma warning disable 1591

namespace DrasaFen.QUARITIXActivationServerService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QUARITIXSoftwareActServiceSoap", Namespace="http://tempuri.org/")]
    public partial class QUARITIXSoftwareActService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public QUARITIXSoftwareActService() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QUARITIXSoftwareActivationValidation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string QUARITIXSoftwareActivationValidation(string computerID, string licenseString, string serialNumbers, bool checkWithSerialNumber) {
            object[] results = this.Invoke("QUARITIXSoftwareActivationValidation", new object[] {
                        computerID,
                        licenseString,
                        serialNumbers,
                        checkWithSerialNumber});
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
