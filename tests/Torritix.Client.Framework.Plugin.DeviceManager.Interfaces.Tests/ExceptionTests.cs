/*
 * Tests two registration store exception types. The first test copies an exception by hand:
 * GetObjectData writes its state into a SerializationInfo, and reflection then passes that same
 * info and context to the non-public serialization constructor to build a copy. The test then
 * compares the copy's message and SubError with the original. The second test builds the
 * Exceptions-namespace type directly and checks its parts one by one.
 */
namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.Serialization;
    using Xunit;

    /// <summary>
    /// The two registration store exceptions.
    /// </summary>
    public class ExceptionTests
    {
        /// <summary>
        /// SubError survives GetObjectData and the serialization constructor; the forms without it hold 0.
        /// </summary>
        [Fact]
        public void StoreExceptionCarriesSubErrorAcrossSerialization()
        {
#pragma warning disable SYSLIB0050, SYSLIB0051 // The library targets netstandard2.0, where this serialization is current.
            // SerializationInfo needs a converter to read values back, and FormatterConverter is
            // the standard one.
            var info = new SerializationInfo(typeof(RegistrationStoreException), new FormatterConverter());
            var context = new StreamingContext(StreamingContextStates.All);
            // The enum member is cast to long because the constructor takes the sub-error as a
            // number.
            new RegistrationStoreException("store", (long)RegistrationStoreFailure.AgentIdStoreFailure).GetObjectData(info, context);
#pragma warning restore SYSLIB0050, SYSLIB0051

            // The serialization constructor is not public, so only BindingFlags.NonPublic with
            // Instance finds it.
            var copy = (RegistrationStoreException)Activator.CreateInstance(
                typeof(RegistrationStoreException), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { info, context }, null);

            Assert.Equal("store", copy.Message);
            Assert.Equal((long)RegistrationStoreFailure.AgentIdStoreFailure, copy.SubError);
            Assert.Equal(0, new RegistrationStoreException("store").SubError);
            Assert.Equal(0, new RegistrationStoreException("store", new InvalidOperationException()).SubError);
        }

        /// <summary>
        /// The exception of the Exceptions namespace keeps message, SubError and inner.
        /// </summary>
        [Fact]
        public void ExceptionsStoreExceptionKeepsItsParts()
        {
            var inner = new InvalidOperationException();
            // This is the type in the Exceptions namespace, not the one tested above.
            var exception = new Exceptions.RegistrationStoreException("store", 5, inner);

            Assert.Equal("store", exception.Message);
            Assert.Equal(5, exception.SubError);
            Assert.Same(inner, exception.InnerException);
        }
    }
}
