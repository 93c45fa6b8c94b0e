/*
 * Contract for starting a data access and reporting its outcome as an exception.
 */
using System;
namespace AlviVex.listeners
{
	public interface DataAccessInterface
	{
		void callDataAccess();
		void dataAccessCallBack(System.Exception exception);
	}
}
