namespace Webservice_Tools.WsLogistics {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceWcfClient : System.ServiceModel.ClientBase<IServiceWcf>, IServiceWcf {
        
        public ServiceWcfClient() {
        }
        
        public ServiceWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string LOGIN(string PcCtrl) {
            return base.Channel.LOGIN(PcCtrl);
        }
        
        public System.Threading.Tasks.Task<string> LOGINAsync(string PcCtrl) {
            return base.Channel.LOGINAsync(PcCtrl);
        }
        
        public string WsLogin(string PcCtrl) {
            return base.Channel.WsLogin(PcCtrl);
        }
        
        public System.Threading.Tasks.Task<string> WsLoginAsync(string PcCtrl) {
            return base.Channel.WsLoginAsync(PcCtrl);
        }

        public string WsRequest(string pcFunc, string pcPath, string pcKey, string pcLang, string pcXmlHeader, string pcXmlFile, string pcXmlFooter)
        {
            try
            {
                return base.Channel.WsRequest(pcFunc, pcPath, pcKey, pcLang, pcXmlHeader, pcXmlFile, pcXmlFooter);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return "Error : " + e.Message;
            }
        }
        
        public System.Threading.Tasks.Task<string> WsRequestAsync(string pcFunc, string pcPath, string pcKey, string pcLang, string pcXmlHeader, string pcXmlFile, string pcXmlFooter) {
            return base.Channel.WsRequestAsync(pcFunc, pcPath, pcKey, pcLang, pcXmlHeader, pcXmlFile, pcXmlFooter);
        }
        
        public string Test() {
            return base.Channel.Test();
        }
        
        public System.Threading.Tasks.Task<string> TestAsync() {
            return base.Channel.TestAsync();
        }
    }
}
