/*
 * Lets a component handle the back key and return a Boolean result.
 */
using System;
namespace AlviVex.listeners
{
	public interface OnBackPressedListener
	{
		Boolean onBackPressed();
	}
}
