using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using AlreLor.WebServices;
using Xunit;

namespace AlreLor.Tests
{
    public class RegistrationServiceTests
    {
        [Fact]
        public void CheckOrder_SendsTheOrderAndReadsTheReply()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                var served = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    string request = new StreamReader(context.Request.InputStream).ReadToEnd();
                    var reply = System.Text.Encoding.UTF8.GetBytes(
                        "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><CheckOrderResponse xmlns=\"http://tempuri.org/\">" +
                        "<CheckOrderResult>OK order found</CheckOrderResult></CheckOrderResponse></s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                    return context.Request.Headers["SOAPAction"] + request;
                });
                var client = new ProductRegistrationSoapClient(new BasicHttpBinding(), new EndpointAddress($"http://127.0.0.1:{port}/service.asmx"));
                Assert.Equal("OK order found", client.CheckOrder("SSA", "0.1.0", "ORDER1", "SSA00-123-456", "User", "Company"));
                Assert.True(served.Wait(TimeSpan.FromSeconds(30)));
                Assert.StartsWith("\"http://tempuri.org/CheckOrder\"", served.Result);
                Assert.Contains("<OrderId>ORDER1</OrderId>", served.Result);
            }
        }
    }
}
