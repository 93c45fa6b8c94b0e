/*
 * Gives every business class the shared Context and a field for its background data access task.
 */
using Android.Content;
using AlviVex.task;

namespace AlviVex.business.common
{
	public abstract class BaseBL
	{
		protected Context mContext;
		protected DataAccessAsyncTask dataAccessAsyncTask;

		public BaseBL (Context mContext)
		{
			this.mContext = mContext;
		}
	}
}
