namespace AlreLor.WebServices
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebServices.ProductRegistrationSoap")]
    public interface ProductRegistrationSoap
    {

        // CODEGEN: Generating message contract since the operation CheckOrder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckOrder", ReplyAction="*")]
        CheckOrderResponse CheckOrder(CheckOrderRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckOrder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckOrderResponse> CheckOrderAsync(CheckOrderRequest request);

        // CODEGEN: Generating message contract since the operation Uninstall is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Uninstall", ReplyAction="*")]
        UninstallResponse Uninstall(UninstallRequest request);
        
        // CODEGEN: Generating message contract since the operation Uninstall is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Uninstall", ReplyAction="*")]
        System.Threading.Tasks.Task<UninstallResponse> UninstallAsync(UninstallRequest request);
    }
}
