/*
 * Describes an archive volume as it is opened and is handed to NewVolume handlers; all three
 * values are read-only after construction. Unrar.Open raises it once per call with the archive
 * path, volume number 1 and ContinueExtracting true, so handlers cannot change the outcome through
 * it.
 */
using System;

namespace Schematrix
{
	/// <summary>
	/// Represents the event arguments for the NewVolume event of the Unrar class.
	/// </summary>
	public class NewVolumeEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the NewVolumeEventArgs class.
		/// </summary>
		/// <param name="fileName">The file name of the volume being opened</param>
		/// <param name="volumeNumber">(not currently used)</param>
		/// <param name="continueExtracting">(not currently used)</param>
		public NewVolumeEventArgs(String fileName, Int32 volumeNumber, Boolean continueExtracting)
		{
			this._fileName = fileName;
			this._volumeNumber = volumeNumber;
			this._continueExtracting = continueExtracting;
		}

		/// <summary>
		/// Gets the file name of the volume being opened
		/// </summary>
		public String FileName
		{
			get
			{
				return this._fileName;
			}
		}

		/// <summary>
		/// Gets the number of the volume being opened
		/// </summary>
		public Int32 VolumeNumber
		{
			get
			{
				return this._volumeNumber;
			}
		}

		/// <summary>
		/// (not currently used)
		/// </summary>
		public Boolean ContinueExtracting
		{
			get
			{
				return this._continueExtracting;
			}
		}

		private String _fileName;
		/// <summary>
		/// 1-based in the values Open passes: the first volume is reported as 1.
		/// </summary>
		private Int32 _volumeNumber;
		private Boolean _continueExtracting;
	}
}
