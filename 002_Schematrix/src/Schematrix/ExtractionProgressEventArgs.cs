/*
 * Holds a fixed snapshot of per-file extraction progress, which Unrar.Extract raises after each
 * block it writes. The counts are Int32 although the sizes behind them are Int64. The caller
 * computes PercentComplete; this class does not.
 */
using System;

namespace Schematrix
{
	/// <summary>
	/// Represents the event arguments for the ExtractionProgress event of the Unrar class.
	/// </summary>
	[Serializable]
	public class ExtractionProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the ExtractionProgressEventArgs class.
		/// </summary>
		/// <param name="rarFile">The currently extracted RAR file</param>
		/// <param name="totalBytes">The total bytes the current file will take to decompress</param>
		/// <param name="currentBytes">The currently written bytes</param>
		/// <param name="percentComplete">The percentage that has been decompressed</param>
		public ExtractionProgressEventArgs(RarFile rarFile, Int32 totalBytes, Int32 currentBytes, Int32 percentComplete)
		{
			this._rarFile = rarFile;
			this._totalBytes = totalBytes;
			this._currentBytes = currentBytes;
			this._percentComplete = percentComplete;
		}

		/// <summary>
		/// Gets the currently extracted RAR file.
		/// </summary>
		public RarFile RarFile
		{
			get
			{
				return this._rarFile;
			}
		}

		/// <summary>
		/// Gets the total bytes the current file will take to decompress.
		/// </summary>
		public Int32 TotalBytes
		{
			get
			{
				return this._totalBytes;
			}
		}

		/// <summary>
		/// Gets the currently written bytes.
		/// </summary>
		public Int32 CurrentBytes
		{
			get
			{
				return this._currentBytes;
			}
		}

		/// <summary>
		/// Gets the percentage that has been extracted.
		/// </summary>
		public Int32 PercentComplete
		{
			get
			{
				return this._percentComplete;
			}
		}

		private RarFile _rarFile;
		private Int32 _totalBytes;
		private Int32 _currentBytes;
		/// <summary>
		/// Ranges from 0 to 100 while CurrentBytes stays within TotalBytes, and Extract reports 100
		/// for a zero total. Example: 65536 of 200000 bytes gives 32, because integer division
		/// truncates 6553600 / 200000.
		/// </summary>
		private Int32 _percentComplete;
	}
}
