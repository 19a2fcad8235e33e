using System;
using System.Threading;

namespace Draroria.Empire.Utility
{
	/// <summary>
	/// Hands out ids that grow by one on each call; the first follows the seconds since 2000, so ids
	/// of a later run follow those of an earlier one.
	/// </summary>
	public class IdUtils
	{
		private static IdUtils instance = new IdUtils();
		private int lastId = (int)(DateTime.Now - new DateTime(2000, 1, 1)).TotalSeconds;

		public static IdUtils GetInstance()
		{
			return instance;
		}

		public int GetNextId()
		{
			return Interlocked.Increment(ref lastId);
		}
	}
}
