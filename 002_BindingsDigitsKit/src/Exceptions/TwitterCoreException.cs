using System;

namespace Bindings.DigitsKit.Exceptions {

	// Managed exception for the Task-based additions: carries the failure a Twitter callback reported.
	public partial class TwitterCoreException : Exception {
		public TwitterCoreException (global::Bindings.TwitterSdk.Core.TwitterException exception)
			: base (exception?.Message, exception)
		{
		}
	}
}
