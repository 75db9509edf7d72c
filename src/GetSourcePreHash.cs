/*
 * Builds a short content fingerprint for Analize by reading sixteen single bytes spread across a
 * file and turning them into a string with the system default encoding. Empty files get the fixed
 * text "0". A read error is logged and leaves the result empty.
 */
using System;
using System.IO;

namespace DuplicateFileRemover
{
	/// <summary>
	/// Лего подсчитывает пре-хещ 
	/// по оригинальному файлу.
	/// </summary>
	public static class GetSourcePreHash
	{
		//Получает пред-хэш от файла.
		public static string GetResult(FileElement fileelement)
		{
			string prehash = "";

			if (fileelement.size > 0)
			{
				try
				{
					// Считываем оригинал.
					long steps = (fileelement.size / 16);
					
					using (FileStream fs = new FileStream(fileelement.fullpath, FileMode.Open, FileAccess.Read))
					{	
						byte[] bytes = new byte[16];
						byte[] bb = new byte[1];
						
						fs.Read(bb, 0, 1); bytes[00] = bb[0];
						// Each read advances one byte, so seeking steps-1 puts the next read steps
						// bytes further on. A 160-byte file has steps 10 and yields offsets 0, 10,
						// …, 140. Below 16 bytes steps is 0, the seek goes back one byte, and
						// samples 0 to 14 all repeat the first byte.
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[01] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[02] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[03] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[04] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[05] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[06] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[07] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[08] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[09] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[10] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[11] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[12] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[13] = bb[0];
						fs.Seek(steps-1, SeekOrigin.Current);
						fs.Read(bb, 0, 1); bytes[14] = bb[0];

						// The sixteenth sample is always the final byte, measured from the start.
						fs.Seek(fileelement.size-1, SeekOrigin.Begin);
						fs.Read(bb, 0, 1); bytes[15] = bb[0];
						
						System.Text.Encoding enc = System.Text.Encoding.Default;
						prehash = new string(enc.GetChars(bytes));
					}
				}
				catch(Exception e)
				{
					LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "GetSourcePreHash");
				}
			}
			else
			{ prehash = "0";
			}
			return prehash;
		}
	}
}
