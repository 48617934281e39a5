/*
 * Lets a MissingVolume handler redirect or cancel the lookup of an absent archive volume. The
 * handler reads FileName, may replace it with the real location, and then clears Abort so that
 * work can go on.
 */
using System;

namespace Schematrix
{
	/// <summary>
	/// Represents the event arguments for the MissingVolume event of the Unrar class.
	/// </summary>
	[Serializable]
	public class MissingVolumeEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the MissingVolumeEventArgs class.
		/// </summary>
		/// <param name="fileName">The absolute path where a volume file must be</param>
		public MissingVolumeEventArgs(String fileName)
		{
			this._fileName = fileName;
		}

		/// <summary>
		/// Gets or sets the absolute path where a volume file should be; you may update it, eg. if the volume is named differently than expected
		/// </summary>
		public String FileName
		{
			get
			{
				return this._fileName;
			}
			set
			{
				this._fileName = value;
			}
		}

		/// <summary>
		/// Gets or sets a value determining whether the current extraction process should abort; default is true
		/// >Set it to false after locating the volume and setting the FileName property to the appropriate value, thus allowing the extraction to continue
		/// </summary>
		public Boolean Abort
		{
			get
			{
				return this._abort;
			}
			set
			{
				this._abort = value;
			}
		}

		private String _fileName;
		/// <summary>
		/// Defaults to true, so a handler that changes nothing stops the extraction; continuing
		/// needs an explicit false.
		/// </summary>
		private Boolean _abort = true;
	}
}
