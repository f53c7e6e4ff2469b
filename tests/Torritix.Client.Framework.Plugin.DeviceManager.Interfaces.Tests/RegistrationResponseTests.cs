namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Tests
{
    using System;
    using System.Net;
    using Xunit;

    /// <summary>
    /// Registration results and how they reach a handler.
    /// </summary>
    public class RegistrationResponseTests
    {
        /// <summary>
        /// A failure keeps and prints every field; blank server and description are refused, server first.
        /// </summary>
        [Fact]
        public void FailureKeepsFieldsAndRefusesBlanks()
        {
            var failure = new FailureRegistrationResponse("https://qa.example", DeviceManagerError.TpmError, "no key", 7, HttpStatusCode.Forbidden, true);

            Assert.Equal(
                "Server - https://qa.example, RegistrationError - TpmError, Description - no key, SubError - 7, Status - Forbidden, Retry - True",
                failure.ToString());
            Assert.Equal("server", Assert.Throws<ArgumentNullException>(() => new FailureRegistrationResponse(" ", DeviceManagerError.NotSet, " ", false)).ParamName);
            Assert.Equal("description", Assert.Throws<ArgumentNullException>(() => new FailureRegistrationResponse("s", DeviceManagerError.NotSet, " ", false)).ParamName);
        }

        /// <summary>
        /// A success refuses an empty agent id and prints only server and agent id; an exception response needs its exceptions.
        /// </summary>
        [Fact]
        public void SuccessAndExceptionResponsesCheckTheirInput()
        {
            var agentId = Guid.NewGuid();
            var success = new SuccessRegistrationResponse("https://qa.example", agentId, "tenant", true);

            Assert.Equal($"Server - https://qa.example, AgentId - {agentId}", success.ToString());
            Assert.Equal("agentId", Assert.Throws<ArgumentException>(() => new SuccessRegistrationResponse("s", Guid.Empty, null, false)).ParamName);
            Assert.Equal("exceptions", Assert.Throws<ArgumentNullException>(() => new ExceptionRegistrationResponse("s", null, false)).ParamName);
        }

        /// <summary>
        /// A response reaches the handler through the event and through the delegate.
        /// </summary>
        [Fact]
        public void ResponseReachesHandlers()
        {
            var response = new ExceptionRegistrationResponse("s", new AggregateException(), false);
            IRegistrationResponse raised = null;
            IRegistrationResponse called = null;
            EventHandler<ResponseEventArgs> handler = (sender, e) => raised = e.Response;
            RegistrationResponse callback = r => (called = r) != null;

            handler(this, new ResponseEventArgs { Response = response });

            Assert.True(callback(response));
            Assert.Same(response, raised);
            Assert.Same(response, called);
        }
    }
}
