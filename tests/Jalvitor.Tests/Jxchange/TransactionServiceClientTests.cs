/*
 * Runs one theory case per public method of TransactionService, including inherited object
 * methods. Each case calls the TransactionServiceClient method of that name with a default request
 * against an echo listener. It checks that the reply has the method's return type and that the
 * listener received an operation with the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Jalvitor.Integration.Jxchange.JxTran;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    public class TransactionServiceClientTests
    {
        public static IEnumerable<object[]> Operations() =>
            typeof(TransactionService).GetMethods().Select(m => new object[] { m.Name });

        [Theory]
        [MemberData(nameof(Operations))]
        public void Each_operation_sends_its_wrapped_request_and_reads_the_reply(string operation)
        {
            using var listener = SoapTestListener.Echo();
            using var client = new TransactionServiceClient(new BasicHttpBinding(),
                new EndpointAddress(listener.Address + "TransactionService"));
            var method = typeof(TransactionServiceClient).GetMethod(operation);
            // Only the first parameter is filled, with a new instance of its type.
            object request = Activator.CreateInstance(method.GetParameters()[0].ParameterType);

            object response = method.Invoke(client, new[] { request });

            Assert.IsType(method.ReturnType, response);
            Assert.Equal(operation, listener.LastOperation.Name.LocalName);
        }
    }
}
