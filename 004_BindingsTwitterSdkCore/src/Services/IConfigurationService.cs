/*
 * Binds the Java ConfigurationService interface for use from .NET, with one parameterless method
 * that returns a Retrofit call.
 */
using System;
using Square.Retrofit2;
using Android.Runtime;

namespace Bindings.TwitterSdk.Core.Services
{
	[Register("com/twitter/sdk/android/core/services/ConfigurationService", "", "Bindings.TwitterSdk.Core.Services.IConfigurationServiceInvoker")]
	public interface IConfigurationService : IJavaObject, IDisposable
	{
		/// <summary>
		/// The handler named here lives in the invoker type named by the interface's Register
		/// attribute.
		/// </summary>
		[Register("configuration", "()Lretrofit2/Call;", "GetConfigurationHandler:Bindings.TwitterSdk.Core.Services.IConfigurationServiceInvoker, TwitterCore.Platform")]
		ICall Configuration();
	}
}
