using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace AlreLor.ApplicationBuildingBlocks.WebServices 
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebServices.ProductRegistrationSoap")]
	public interface ProductRegistrationSoap
	{
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckOrder", ReplyAction="*")]
		CheckOrderResponse CheckOrder(CheckOrderRequest request);

		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckOrder", ReplyAction="*")]
		System.Threading.Tasks.Task<CheckOrderResponse> CheckOrderAsync(CheckOrderRequest request);

		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Uninstall", ReplyAction="*")]
		UninstallResponse Uninstall(UninstallRequest request);

		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Uninstall", ReplyAction="*")]
		System.Threading.Tasks.Task<UninstallResponse> UninstallAsync(UninstallRequest request);
	}
}
