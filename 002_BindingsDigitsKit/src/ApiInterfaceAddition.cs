/*
 * Adapts the callback form of the contacts-match request to a Task: the callback completes the
 * task with the result's Items on success and faults it with a TwitterCoreException on failure.
 */
using Java.Lang;
using System.Threading.Tasks;

namespace Bindings.DigitsKit
{
	public partial class ApiInterface
	{
		public Task<Models.Contact[]> GetContactsMatchesAsPhoneNumbersAsync (string cursor, Integer count)
		{
			var resultTask = new System.Threading.Tasks.TaskCompletionSource<Models.Contact[]> ();
			var callback = new Bindings.DigitsKit.Models.ContactsMatchCallback ();
			callback.ResultCallback = c => resultTask.SetResult (c.Items);
			callback.FailureCallback = e => resultTask.SetException (new Exceptions.TwitterCoreException (e));
			GetContactsMatchesAsPhoneNumbers (cursor, count, callback);
			return resultTask.Task;
		}
	}

}
