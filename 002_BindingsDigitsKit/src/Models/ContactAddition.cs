/*
 * Turns the callback-based ToUser call into an awaitable Task: success completes it with the
 * result cast to User, and failure faults it with a TwitterCoreException.
 */
using System.Threading.Tasks;
using Bindings.DigitsKit.Models;
using Bindings.DigitsKit.Exceptions;
using Bindings.TwitterSdk.Core.Models;
using Java.Util.Concurrent;

namespace Bindings.DigitsKit.Models
{
	public partial class Contact
	{
		public async Task<User> ToUserAsync ()
		{
			var task = new TaskCompletionSource<User> ();
			ToUser (new AsyncCallback { ResultCallback = u => task.SetResult ((User)u), FailureCallback = e => task.SetException (new TwitterCoreException (e)) });
			return await task.Task;
		}
	}
}
