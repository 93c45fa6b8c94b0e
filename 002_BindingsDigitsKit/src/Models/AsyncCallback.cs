using System;
using Bindings.TwitterSdk.Core;

namespace Bindings.DigitsKit.Models {

	// Managed helper for the Task-based additions: a Twitter Callback handing its result's data or its failure to delegates.
	public partial class AsyncCallback : Callback {
		public Action<global::Java.Lang.Object> ResultCallback { get; set; }
		public Action<TwitterException> FailureCallback { get; set; }

		public override void Success (Result result) => ResultCallback?.Invoke (result?.Data);

		public override void Failure (TwitterException exception) => FailureCallback?.Invoke (exception);
	}
}
