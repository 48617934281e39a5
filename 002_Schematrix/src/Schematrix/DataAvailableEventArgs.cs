/*
 * Carries one block of freshly extracted bytes to DataAvailable handlers. Unrar.Extract builds a
 * new array for each block, sized to the bytes actually read, so a handler can keep it.
 */
using System;

namespace Schematrix
{
	/// <summary>
	/// Represents the event arguments for the DataAvailable event of the Unrar class.
	/// </summary>
	public class DataAvailableEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the DataAvailableEventArgs class.
		/// </summary>
		/// <param name="data">The data just extracted from the archive</param>
		public DataAvailableEventArgs(Byte[] data)
		{
			this._data = data;
		}

		/// <summary>
		/// Gets the data just extracted from the archive.
		/// </summary>
		public Byte[] Data
		{
			get
			{
				return this._data;
			}
		}

		private Byte[] _data;
	}
}
