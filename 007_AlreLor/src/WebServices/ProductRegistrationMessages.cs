/*
 * Message contracts for two SOAP operations, CheckOrder and Uninstall. Each request class carries
 * its body under the operation's name, and each response class under that name plus Response, all
 * in the tempuri.org namespace. Each response body holds one string result.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlreLor.WebServices
{
    /// <summary>
    /// Unwrapped, so the Body member itself becomes the CheckOrder element of the SOAP body, with
    /// no extra wrapper element around it.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class CheckOrderRequest
    {
        [MessageBodyMember(Name = "CheckOrder", Namespace = "http://tempuri.org/", Order = 0)]
        public CheckOrderRequestBody Body;

        public CheckOrderRequest()
        {
        }

        public CheckOrderRequest(CheckOrderRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [MessageContract(IsWrapped = false)]
    public class CheckOrderResponse
    {
        [MessageBodyMember(Name = "CheckOrderResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public CheckOrderResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class CheckOrderResponseBody
    {
        /// <summary>
        /// With EmitDefaultValue false, a null result is left out of the serialized body instead of
        /// being written as an element.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string CheckOrderResult;
    }

    [MessageContract(IsWrapped = false)]
    public class UninstallRequest
    {
        [MessageBodyMember(Name = "Uninstall", Namespace = "http://tempuri.org/", Order = 0)]
        public UninstallRequestBody Body;

        public UninstallRequest()
        {
        }

        public UninstallRequest(UninstallRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [MessageContract(IsWrapped = false)]
    public class UninstallResponse
    {
        [MessageBodyMember(Name = "UninstallResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public UninstallResponseBody Body;
    }

    [DataContract(Namespace = "http://tempuri.org/")]
    public class UninstallResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string UninstallResult;
    }
}
