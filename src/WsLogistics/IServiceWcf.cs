namespace Webservice_Tools.WsLogistics
{
    using System.ServiceModel;
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "WsLogistics.IServiceWcf")]
    public interface IServiceWcf
    {
        [OperationContract(Action = "http://tempuri.org/IServiceWcf/LOGIN", ReplyAction = "http://tempuri.org/IServiceWcf/LOGINResponse")]
        string LOGIN(string PcCtrl);

        [OperationContract(Action = "http://tempuri.org/IServiceWcf/LOGIN", ReplyAction = "http://tempuri.org/IServiceWcf/LOGINResponse")]
        Task<string> LOGINAsync(string PcCtrl);

        [OperationContract(Action = "http://tempuri.org/IServiceWcf/WsLogin", ReplyAction = "http://tempuri.org/IServiceWcf/WsLoginResponse")]
        string WsLogin(string PcCtrl);

        [OperationContract(Action = "http://tempuri.org/IServiceWcf/WsLogin", ReplyAction = "http://tempuri.org/IServiceWcf/WsLoginResponse")]
        Task<string> WsLoginAsync(string PcCtrl);

        [OperationContract(Action = "http://tempuri.org/IServiceWcf/WsRequest", ReplyAction = "http://tempuri.org/IServiceWcf/WsRequestResponse")]
        string WsRequest(string pcFunc, string pcPath, string pcKey, string pcLang, string pcXmlHeader, string pcXmlFile, string pcXmlFooter);

        [OperationContract(Action = "http://tempuri.org/IServiceWcf/WsRequest", ReplyAction = "http://tempuri.org/IServiceWcf/WsRequestResponse")]
        Task<string> WsRequestAsync(string pcFunc, string pcPath, string pcKey, string pcLang, string pcXmlHeader, string pcXmlFile, string pcXmlFooter);

        [OperationContract(Action = "http://tempuri.org/IServiceWcf/Test", ReplyAction = "http://tempuri.org/IServiceWcf/TestResponse")]
        string Test();

        [OperationContract(Action = "http://tempuri.org/IServiceWcf/Test", ReplyAction = "http://tempuri.org/IServiceWcf/TestResponse")]
        Task<string> TestAsync();
    }
}
