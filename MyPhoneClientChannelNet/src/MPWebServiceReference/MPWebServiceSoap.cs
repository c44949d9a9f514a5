#pragma warning disable 1591

namespace MyPhoneClientChannelNet.MPWebServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://brivolia.com/webservices", ConfigurationName="MPWebServiceReference.MPWebServiceSoap")]
    public interface MPWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brivolia.com/webservices/Call", ReplyAction="*")]
        MyPhoneClientChannelNet.MPWebServiceReference.CallResponse Call(MyPhoneClientChannelNet.MPWebServiceReference.CallRequest request);
    }
}

#pragma warning restore 1591
