/*
 * Mutable event data holding an integer value, an object string and a GUI string, each settable
 * after construction.
 */
using System;

namespace QUAVARO
{
	/// <summary>
	/// Stores custom event related Information, like values
	/// </summary>
	public class CustomEventArgs: EventArgs
	{
		private int intValue;
		private string strObject;
		private string strGUI;
		public string GUI
		{
			get
			{
				return strGUI;
			}
			set
			{
				strGUI = value;
			}
		}
		public string Object
		{
			get
			{
				return strObject;
			}
			set
			{
				strObject = value;
			}
		}

		/// <summary>
		/// Read-write, though named like a getter.
		/// </summary>
		public int GetValue
		{
			get
			{
				return intValue;
			}
			set
			{
				intValue = value;
			}
		}
		
		public CustomEventArgs(int value)
		{
			intValue = value;
		}
		/// <summary>
		/// Each constructor sets only its own fields; unset strings stay null and the integer stays
		/// zero.
		/// </summary>
		public CustomEventArgs(string value)
		{
			strObject = value;
		}
		public CustomEventArgs(string value, string sGUI)
		{
            strObject = value;
            strGUI = sGUI;
		}
		public CustomEventArgs()
		{
		}
	}
}
