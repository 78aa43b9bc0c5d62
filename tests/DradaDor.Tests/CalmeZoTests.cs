using System;
using Android.Runtime;
using CalmeZo;
using Ralsalio.Privomex.Api.Error.Exceptions;
using Xunit;
using NativeTransaction = Ralsalio.Privomex.Sdk.Data.Transaction;

namespace DradaDor.Tests
{
    public class CalmeZoTests
    {
        /// <summary>A transaction as the SDK hands it over: a Java instance of the given class, wrapped by the runtime.</summary>
        static NativeTransaction FromSdk(string jniClass)
        {
            var handle = JNIEnv.StartCreateInstance(jniClass, "()V");
            JNIEnv.FinishCreateInstance(handle, "()V");
            return Java.Lang.Object.GetObject<NativeTransaction>(handle, JniHandleOwnership.TransferLocalRef);
        }

        [Theory]
        [InlineData("ralsalio/privomex/sdk/data/AuthenticationTransaction", typeof(AuthenticationTransaction), TransactionType.Authentication)]
        [InlineData("ralsalio/privomex/sdk/data/RoamingTransaction", typeof(RoamingTransaction), TransactionType.Roaming)]
        [InlineData("ralsalio/privomex/sdk/data/RegistrationTransaction", typeof(RegistrationTransaction), TransactionType.Registration)]
        [InlineData("ralsalio/privomex/sdk/data/PendingTransaction", typeof(Transaction), TransactionType.Default)]
        public void Factory_builds_the_most_specific_wrapper(string jniClass, Type wrapper, TransactionType type)
        {
            var transaction = TransactionFactory.Create(FromSdk(jniClass));

            Assert.Equal(wrapper, transaction.GetType());
            Assert.Equal(type, transaction.TransactionType);
        }

        [Theory]
        [InlineData(typeof(PrivomexInvalidCredentialsException), ErrorCode.InvalidCredentials)]
        [InlineData(typeof(PrivomexNetworkException), ErrorCode.ConnectionLost)]
        [InlineData(typeof(PrivomexInvalidSessionException), ErrorCode.InvalidRegistrationSession)]
        [InlineData(typeof(PrivomexUnauthorizedStateException), ErrorCode.UnathorizedState)]
        [InlineData(typeof(PrivomexException), ErrorCode.Unknown)]
        public void Exception_maps_the_sdk_error(Type sdkException, ErrorCode expected)
        {
            var ex = (PrivomexException)Activator.CreateInstance(sdkException, "refused");

            var mapped = new CalmeZoException(ex);

            Assert.Equal(expected, mapped.ErrorCode);
            Assert.Equal("refused", mapped.Message);
            Assert.Same(ex, mapped.InnerException);
        }
    }
}
