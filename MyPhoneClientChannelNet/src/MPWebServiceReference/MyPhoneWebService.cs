namespace MyPhoneClientChannelNet.MPWebServiceReference {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class CallRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Call", Namespace="http://brivolia.com/webservices", Order=0)]
        public MyPhoneClientChannelNet.MPWebServiceReference.CallRequestBody Body;
        
        public CallRequest() {
        }
        
        public CallRequest(MyPhoneClientChannelNet.MPWebServiceReference.CallRequestBody Body) {
            this.Body = Body;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://brivolia.com/webservices")]
    public class CallRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] request;
        
        public CallRequestBody() {
        }
        
        public CallRequestBody(byte[] request) {
            this.request = request;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class CallResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CallResponse", Namespace="http://brivolia.com/webservices", Order=0)]
        public MyPhoneClientChannelNet.MPWebServiceReference.CallResponseBody Body;
        
        public CallResponse() {
        }
        
        public CallResponse(MyPhoneClientChannelNet.MPWebServiceReference.CallResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://brivolia.com/webservices")]
    public class CallResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] CallResult;
        
        public CallResponseBody() {
        }
        
        public CallResponseBody(byte[] CallResult) {
            this.CallResult = CallResult;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MPWebServiceSoapClient : System.ServiceModel.ClientBase<MyPhoneClientChannelNet.MPWebServiceReference.MPWebServiceSoap>, MyPhoneClientChannelNet.MPWebServiceReference.MPWebServiceSoap {
        
        public MPWebServiceSoapClient() {
        }
        
        public MPWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MPWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MPWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MPWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MyPhoneClientChannelNet.MPWebServiceReference.CallResponse MyPhoneClientChannelNet.MPWebServiceReference.MPWebServiceSoap.Call(MyPhoneClientChannelNet.MPWebServiceReference.CallRequest request) {
            return base.Channel.Call(request);
        }
        
        public byte[] Call(byte[] request) {
            MyPhoneClientChannelNet.MPWebServiceReference.CallRequest inValue = new MyPhoneClientChannelNet.MPWebServiceReference.CallRequest();
            inValue.Body = new MyPhoneClientChannelNet.MPWebServiceReference.CallRequestBody();
            inValue.Body.request = request;
            MyPhoneClientChannelNet.MPWebServiceReference.CallResponse retVal = ((MyPhoneClientChannelNet.MPWebServiceReference.MPWebServiceSoap)(this)).Call(inValue);
            return retVal.Body.CallResult;
        }
    }
}
