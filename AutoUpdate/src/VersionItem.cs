/*
 * Builds one list entry from a line already split on spaces, in the order name, date, length and
 * position; fewer than four tokens or a non-numeric field throws, and Upgrade passes the exception
 * on.
 */
using System;

namespace AutoUpdate
{
	/// <summary>
	/// VersionItem에 대한 요약 설명입니다.
	/// </summary>
	public class VersionItem
	{
		public string name;
		public long date;
		public int length;
		public int count = 0;
		public int  position;

		public VersionItem(string[] tokens)
		{
			name = tokens[0];
			date = Int64.Parse(tokens[1]);
			length = Int32.Parse(tokens[2]);
			position = Int32.Parse(tokens[3]);
		}
	}
}
