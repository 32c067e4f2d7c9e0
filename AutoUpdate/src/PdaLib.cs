/*
 * Downloads a remote version list, compares its entries with the list saved by the previous run,
 * and fetches only entries that are new, have a later date or a different length. AppPath, set by
 * FindAppPath, is the base of every local path, so FindAppPath must run before Upgrade. Upgrade
 * reports progress through the two delegate fields. The form's callbacks read the static counters
 * downFileCnt and downTotalSize. The new list waits in a temporary file and replaces the saved
 * list only after every download finishes.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Reflection;
using System.Collections;

namespace AutoUpdate
{
	public delegate void ChangeVersionItem(VersionItem item);
	/// <summary>
	/// Takes the overall bar maximum and value, the current-file bar maximum and value, then the
	/// bytes received and the file's listed length.
	/// </summary>
	public delegate void StatusChange(Int32 tot, Int32 totValue, Int32 curr, Int32 currValue, Int32 currlen, Int32 currTot);
	/// <summary>
	/// PdaLib에 대한 요약 설명입니다.
	/// </summary>
	public class PdaLib
	{
		public static string AppPath;

		private string datFile;
		private string datFileImsi;
		private string pathVersion;
		private string pathFile;

		/// <summary>
		/// Static totals filled while the download list is built, before any download starts, so
		/// callbacks can show progress against the full count; nothing in this class resets them.
		/// </summary>
		public static long downFileCnt = 0;
		public static long downTotalSize = 0;

		public StatusChange DeleStatusChange;
		public ChangeVersionItem DeleChangeVersionItem;

		public PdaLib(string datFile, string pathVersion, string pathFile)
		{
			this.datFile = datFile;
			// Temporary copy of the new list, renamed over datFile only at the end of Upgrade.
			this.datFileImsi = datFile + ".Imsi";
			this.pathVersion = pathVersion;
			this.pathFile = pathFile;
		}

		public void FindAppPath()
		{
			// CodeBase is a URI, so it is turned into a local path before its directory is taken;
			// the trailing separator lets callers append file names directly.
			AppPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
			AppPath += @"\";
		}

		public void Upgrade()
		{
			WebResponse webRes = WebRequest.Create(pathVersion+datFile).GetResponse();
			Stream streamRes = webRes.GetResponseStream();
			byte[] buffer = new byte[webRes.ContentLength];
			int totalRecv = 0;
			do
			{
				// Reads chunks of at most 100 bytes and trims the last chunk to what is still
				// expected; for example, a ContentLength of 250 gives reads of 100, 100 and 50.
				int readLen = (totalRecv + 100 > webRes.ContentLength) ? (int) (webRes.ContentLength -totalRecv) : 100;
				readLen = streamRes.Read(buffer, totalRecv, readLen);
				if (readLen == 0)
					throw new IOException("Version list ended before its length: " + totalRecv);
				totalRecv += readLen;
			}while(totalRecv < webRes.ContentLength);


			FileStream f_stream = new FileStream(AppPath + datFileImsi, System.IO.FileMode.Create);

			// The bytes are decoded with the system default code page and re-encoded as UTF-8,
			// which matches the UTF-8 default that StreamReader uses when both lists are read
			// back.
			byte[] utf8Data = Encoding.UTF8.GetBytes(Encoding.Default.GetString(buffer, 0, buffer.Length));
			f_stream.Write(utf8Data, 0, utf8Data.Length);
			f_stream.Close();

			#region "Wm5Inf.dat" 만들기
			Hashtable table = new Hashtable();
			string verTitle = "";
					
			// Loads the saved list into a table keyed by name; an open or parse failure, including
			// a duplicate name, is swallowed and keeps whatever was loaded so far, with verTitle
			// left empty if nothing was read.
			try
			{
				StreamReader s = new StreamReader(AppPath + datFile);

				verTitle = s.ReadLine();	// 한줄은 날림.
				if (verTitle != null)
				{
					while(true)
					{
						string tmp = s.ReadLine();

						if (tmp == null)
							break;

						VersionItem item = new VersionItem(tmp.Split(' '));

						table.Add(item.name, item);
					}
				}

				s.Close();
			}
			catch
			{
			}
			#endregion

			#region "Wm5Inf.dat.Imsi" 를 이용하여 다운로드 리스트만들기
			StreamReader r = new StreamReader(AppPath + datFileImsi);
			Hashtable list = new Hashtable();
			string fileTitle = r.ReadLine(); // 한줄은 날림

			// The first line acts as a version stamp: if it matches the saved one, nothing is
			// downloaded and the saved list is left as is.
			if (verTitle == fileTitle)
			{
				r.Close();
				return;
			}

			while(true)
			{
				string tmp = r.ReadLine();

				if (tmp == null)
					break;

				string[] tokens = tmp.Split(' ');

				VersionItem item;
				try
				{
					item = new VersionItem(tokens);
				}
				catch
				{
					r.Close();
					throw;
				}

				// Names are checked while the list is built, before any file is written.
				if (!IsRelativeFileName(item.name))
				{
					r.Close();
					throw new IOException("Invalid file name in version list: " + item.name);
				}

				try
				{
					// A name absent from the old table gives null, so reading its date throws and
					// the catch below queues the item as new.
					VersionItem itemRegedit = (VersionItem) table[item.name];
						
					if (item.date > itemRegedit.date || item.length != itemRegedit.length)
					{
						list.Add(item.name, item);
						downFileCnt++;
						downTotalSize += item.length;
					}
				}
				catch
				{
					list.Add(item.name, item);
					downFileCnt++;
					downTotalSize += item.length;
				}
			}

			r.Close();
			#endregion
			
			table.Clear();
			
			long totalProgressEntire = 0;

			foreach(VersionItem item in list.Values)
			{
				long totalProgress = 0;

				if (DeleChangeVersionItem != null)
				{
					DeleChangeVersionItem.Invoke(item);
				}
				
				WebResponse webResponse = WebRequest.Create(pathFile + item.name).GetResponse();
				byte[] buf = new byte[1024*8];

				// Position 1 saves to the device's Windows folder; any other value saves beside
				// this program.
				string saveDir = (item.position == 1 ? @"\windows\" : PdaLib.AppPath);
				
				Stream stream = webResponse.GetResponseStream();
				FileStream fstream = new FileStream(saveDir + item.name, System.IO.FileMode.Create);

				while(true)
				{
                    Int32 len = stream.Read(buf, 0, buf.Length);
                    
					if (len == 0)
						break;
					
					totalProgress += len;
					totalProgressEntire += len;

					fstream.Write(buf, 0, len);

					if (DeleStatusChange != null)
					{
						// When the server reported a length and more bytes than that have arrived,
						// progress is reported as complete and the copy loop stops.
						if (webResponse.ContentLength > -1 && totalProgress > webResponse.ContentLength)
						{
							DeleStatusChange.Invoke(100, (Int32) (totalProgressEntire*100/downTotalSize), 100, 100, item.length, item.length);
							break;
						}

						// Percentages are integer divisions; with 3000 of 12000 total bytes
						// received, totValue is 25.
						DeleStatusChange.Invoke(100, (Int32) (totalProgressEntire*100/downTotalSize), 100, (Int32) (totalProgress*100/item.length), (Int32) totalProgress, item.length);
					}
				}

				webResponse.Close();
				fstream.Close();
			}

			#region "Wm5Inf.dat" 지우고, "Wm5Inf.dat.Imsi" 를 "Wm5Inf.dat" 로 바꿈
			// Replacing the saved list last means an exception during any download leaves the old
			// list in place, so the next run compares against it again.
			try
			{
				new FileInfo(AppPath + datFile).Delete();
			}
			catch
			{
			}

			new FileInfo(PdaLib.AppPath + datFileImsi).MoveTo(PdaLib.AppPath + datFile);
			#endregion
		}

		/// <summary>
		/// Accepts only non-empty relative names with no colon and no '..' segment, splitting on
		/// both slash kinds; "lib/app.dll" passes and "lib/../x.dll" fails.
		/// </summary>
		private static bool IsRelativeFileName(string name)
		{
			if (name == null || name.Length == 0 || name.IndexOf(':') > -1 || Path.IsPathRooted(name))
				return false;

			foreach (string part in name.Split('\\', '/'))
			{
				if (part == "..")
					return false;
			}

			return true;
		}
	}
}
