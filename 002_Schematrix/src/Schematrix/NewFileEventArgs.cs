/*
 * Unrar.ReadHeader passes this to NewFile handlers once per archive entry. It carries the entry's
 * name and a writable Abort flag, which the reader checks as soon as the handlers return.
 */
using System;

namespace Schematrix
{
	/// <summary>
	/// Represents the event arguments for the NewFile event of the Unrar class.
	/// </summary>
	public class NewFileEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the NewFileEventArgs class.
		/// </summary>
		/// <param name="fileName">The absolute path where a volume file must be</param>
		public NewFileEventArgs(String fileName)
		{
			this._fileName = fileName;
		}

		/// <summary>
		/// Gets the file name of the file that is being extracted.
		/// </summary>
		public String FileName
		{
			get
			{
				return this._fileName;
			}
		}

		/// <summary>
		/// Gets or sets a value determining whether the current extraction process should abort.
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
		/// False by default, so ReadHeader keeps returning true unless a handler asks to stop.
		/// </summary>
		private Boolean _abort = false;
	}
}
