/*
 * Stores string values by integer key in one data file, with an in-memory index from key to byte
 * offset. Add appends a record, a four-digit decimal byte count followed by the UTF-8 value, to a
 * buffer, and writes the buffer once cacheLimit entries have been counted. Get serves values from
 * a small cache or seeks to the offset and reads the record back. CPersistentDictionaryCreate must
 * run first. All state is static, so there is a single dictionary per process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SolnoVel
{
	internal static class CPersistentDictionary
	{
		/// <summary>
		/// Maps each key to the offset of its record's length header. A duplicate Add throws here,
		/// before anything is buffered.
		/// </summary>
		static Dictionary<Int32, Int64> _lstIndexes = new Dictionary<Int32, Int64>();
		static FileStream _file = null;
		static string _completeFilename = @"C:\temp\persist.dic";
		static string _indexFile = string.Empty;
		static int _arrayOffset = 0;
		/// <summary>
		/// Holds values added or read since the last write, so recent keys are served without
		/// touching the file.
		/// </summary>
		private static Dictionary<int, string> cache = new Dictionary<int, string>();
		private static int cacheLimit = 100;
		private static int currentCacheCount = 0;
		/// <summary>
		/// Records waiting to be written, in the same order as their offsets.
		/// </summary>
		private static StringBuilder allvalue = new StringBuilder(cacheLimit * 4);

		public static void ClearCache()
		{ //write the rest of the cache
			// Writes whatever records are still buffered and resets the cache and counter.
			char[] buffer = allvalue.ToString().ToCharArray();

			_file.Write(System.Text.Encoding.UTF8.GetBytes(buffer), _arrayOffset, System.Text.Encoding.UTF8.GetByteCount(buffer));
			System.Diagnostics.Trace.WriteLine("WRITING:" + _lstIndexes.Count.ToString());
			currentCacheCount = 0;
			cache.Clear();
			allvalue = new StringBuilder(cacheLimit * 4);
			System.Diagnostics.Trace.WriteLine("DONE WRITING");
			_file.Flush();
		}

		/// <summary>
		/// Offset where the next record will start, in bytes. Example: "abc" at 0 takes 4 + 3
		/// bytes, so the next record starts at 7.
		/// </summary>
		static long position = 0;
		public static void CPersistentDictionaryCreate(string filename)
		{
			if (!string.IsNullOrEmpty(filename))
			{
				_completeFilename = filename;
			}
			_indexFile = _completeFilename + ".idx";
			// FileMode.Create truncates any existing file. The file is opened read/write so Get
			// can read it back.
			_file = new FileStream(_completeFilename, FileMode.Create,
				FileAccess.ReadWrite, FileShare.ReadWrite, 64096);
		}

		public static void Add(int key, string value)
		{
			_lstIndexes.Add(key, position);
			// "D4" caps the length field at 9999 bytes. Longer values would break the fixed
			// 4-byte header when read back.
			int valueByteCount = Encoding.UTF8.GetByteCount(value);
			allvalue.Append((valueByteCount).ToString("D4"));
			allvalue.Append(value);

			// The header is four ASCII digits, so four bytes plus the UTF-8 length of the value,
			// not its character count.
			position += 4 + valueByteCount;
			cache.Add(key, value);
			currentCacheCount++;
			// At the limit, all buffered records go out in one write and the cache starts empty.
			if (currentCacheCount == cacheLimit)
			{
				//write buffer to file
				char[] buffer = allvalue.ToString().ToCharArray();
				_file.Write(System.Text.Encoding.UTF8.GetBytes(buffer), _arrayOffset, System.Text.Encoding.UTF8.GetByteCount(buffer));
				_file.Flush();
				currentCacheCount = 0;
				cache.Clear();
				allvalue = new StringBuilder(cacheLimit * 4);
			}
		}

		public static string Get(Int32 key)
		{
			string result;
			if (cache.TryGetValue(key, out result))
			{
				return result;
			}
			Int64 posStr = 0;
			string value = "";

			Int64 jumpTo = 0;
			try
			{
				// An unknown key gives an empty string, not null.
				if (!_lstIndexes.ContainsKey(key))
				{
					return string.Empty;
				}

				posStr = _lstIndexes[key];
				jumpTo = posStr;
				//hold the current position
				Int64 actualPosition = _file.Position;
				//point to the start of the value
				_file.Seek(jumpTo, SeekOrigin.Begin);
				byte[] dataLengthInBytes = new byte[4];
				_file.Read(dataLengthInBytes, 0, 4);
				value = Encoding.UTF8.GetString(dataLengthInBytes);
				int dataLength = 0;
				if (Int32.TryParse(value, out dataLength))
				{
					byte[] readBuffer = new byte[dataLength];
					_file.Read(readBuffer, 0, dataLength);
					value = Encoding.UTF8.GetString(readBuffer);
				}

				_file.Position = actualPosition;
				cache.Add(key, value);
				// Reads count toward the same limit, so a read can trigger writing the pending
				// records early. Offsets stay valid because they were fixed in Add.
				currentCacheCount++;
				if (currentCacheCount == cacheLimit)
				{
					//write buffer to file
					char[] buffer = allvalue.ToString().ToCharArray();
					_file.Write(System.Text.Encoding.UTF8.GetBytes(buffer), _arrayOffset, System.Text.Encoding.UTF8.GetByteCount(buffer));
					_file.Flush();
					currentCacheCount = 0;
					cache.Clear();
					allvalue = new StringBuilder(cacheLimit * 4);
				}
			}
			catch (Exception)
			{

				System.Diagnostics.Trace.WriteLine("_lstIndexes[key]:" + _lstIndexes[key].ToString());
				System.Diagnostics.Trace.WriteLine("KEY:" + key.ToString());
				System.Diagnostics.Trace.WriteLine("JUMPTP:" + jumpTo.ToString());
				System.Diagnostics.Trace.WriteLine("POS:" + posStr.ToString());
				// The trace lines record the key and offsets, then the exception is rethrown
				// unchanged.
				throw;
			}
			return value;

		}

		public static int Count
		{
			get { return _lstIndexes.Count; }
		}
        /// <summary>
        /// Closes the file and drops the index, so the dictionary cannot be used again without a
        /// new create call.
        /// </summary>
        public static void Dispose()
        {
            _file.Close();
            _file.Dispose();
            _lstIndexes.Clear();
            _lstIndexes = null;
        }
    }
}
