using System;

namespace Schematrix
{
	/// <summary>
	/// Represents an entry of a RAR archive, as read from its header.
	/// </summary>
	[Serializable]
	public class RarFile
	{
		/// <summary>
		/// Initializes a new instance of the RarFile class.
		/// </summary>
		/// <param name="fileName">The path of the entry inside the archive</param>
		/// <param name="isDirectory">Whether the entry is a directory</param>
		/// <param name="unpackedSize">The size of the entry once extracted</param>
		public RarFile(String fileName, Boolean isDirectory, Int64 unpackedSize)
		{
			this._fileName = fileName;
			this._isDirectory = isDirectory;
			this._unpackedSize = unpackedSize;
		}

		/// <summary>
		/// Gets the path of the entry inside the archive.
		/// </summary>
		public String FileName
		{
			get
			{
				return this._fileName;
			}
		}

		/// <summary>
		/// Gets a value determining whether the entry is a directory.
		/// </summary>
		public Boolean IsDirectory
		{
			get
			{
				return this._isDirectory;
			}
		}

		/// <summary>
		/// Gets the size of the entry once extracted.
		/// </summary>
		public Int64 UnpackedSize
		{
			get
			{
				return this._unpackedSize;
			}
		}

		private String _fileName;
		private Boolean _isDirectory;
		private Int64 _unpackedSize;
	}
}
