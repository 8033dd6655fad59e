/*
 * Carries an abort's response code, optionally with a sequence name and record name, as read-only
 * event data.
 */
using System;

namespace QUAVARO
{
	public class AbortSeqEventArgs : EventArgs
	{
		private int responseCode;
		private string seqName = null;
		private string recordName = null;
		/// <summary>
		/// Leaves SequenceName and RecordName null; the parameterless constructor leaves the
		/// response code at zero too.
		/// </summary>
		public AbortSeqEventArgs(int respCode) 
		{
			responseCode = respCode;
		}
		public AbortSeqEventArgs(string seqName, string recName, int respCode) 
		{
			this.seqName = seqName;
			this.recordName = recName;
			responseCode = respCode;
		}
		public AbortSeqEventArgs()
		{
		}

		public int ResponseCode
		{
			get
			{
				return responseCode;
			}
		}

		public string SequenceName
		{
			get
			{
				return seqName;
			}
		}

		public string RecordName
		{
			get
			{
				return recordName;
			}
		}
	}
}
