/*
 * Event data holding one integer country code, which defaults to zero.
 */
using System;

namespace QUAVARO
{
	public class CultureArgs : EventArgs
	{
		private int intCountrycode;
		public CultureArgs(int n)
		{
			intCountrycode = n;
		}
		public CultureArgs()
		{
		}
		public int CountryCode()
		{
			return intCountrycode;
		}

	}
}
