/*
 * Java's success and failure calls reach this class through the Callback base. Success never hands
 * null to ResultCallback, only a possibly empty array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bindings.TwitterSdk.Core;

namespace Bindings.DigitsKit.Models {

	// Managed helper for ApiInterface.GetContactsMatchesAsPhoneNumbersAsync: hands the contacts of the result's list, or the failure, to delegates.
	public partial class ContactsMatchCallback : Callback {
		public sealed class Matches {
			public Matches (Contact [] items) { Items = items; }
			public Contact [] Items { get; }
		}

		public Action<Matches> ResultCallback { get; set; }
		public Action<TwitterException> FailureCallback { get; set; }

		public override void Success (Result result)
		{
			var items = new List<Contact> ();
			// Example: a list holding a Contact, a null and a string yields Items of length one;
			// when Data is null or not a list, Items is empty.
			if (result?.Data is IList list)
				foreach (var item in list)
					if (item is Contact contact)
						items.Add (contact);
			ResultCallback?.Invoke (new Matches (items.ToArray ()));
		}

		public override void Failure (TwitterException exception) => FailureCallback?.Invoke (exception);
	}
}
