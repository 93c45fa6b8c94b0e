/*
 * Event data carrying the session given to a listener's change callback; set once at construction
 * and read-only afterward.
 */
using System;
using Android.Runtime;

namespace Bindings.DigitsKit
{
		public class SessionEventArgs : EventArgs
		{
	    private DigitsSession digitsSession;
	    public DigitsSession DigitsSession
	    {
	      get { return digitsSession; }
	    }

	    public SessionEventArgs(DigitsSession digitsSession)
	    {
	      this.digitsSession = digitsSession;
	    }
		}
}
