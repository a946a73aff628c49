using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Jalvitor.Integration.Jxchange.JxCustomer;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    public class CustomerServiceClientTests
    {
        public static IEnumerable<object[]> Operations() =>
            typeof(CustomerService).GetMethods().Select(m => new object[] { m.Name });

        private static CustomerServiceClient ClientOf(SoapTestListener listener) =>
            new CustomerServiceClient(new BasicHttpBinding(), new EndpointAddress(listener.Address + "CustomerService"));

        [Theory]
        [MemberData(nameof(Operations))]
        public void Each_operation_sends_its_wrapped_request_and_reads_the_reply(string operation)
        {
            using var listener = SoapTestListener.Echo();
            using var client = ClientOf(listener);
            var method = typeof(CustomerServiceClient).GetMethod(operation);
            object request = Activator.CreateInstance(method.GetParameters()[0].ParameterType);

            object response = method.Invoke(client, new[] { request });

            Assert.IsType(method.ReturnType, response);
            Assert.Equal(operation, listener.LastOperation.Name.LocalName);
            Assert.Equal("\"http://jackhenry.com/ws/" + operation + "\"", listener.LastSoapAction);
        }
    }
}
