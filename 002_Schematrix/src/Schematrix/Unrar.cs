/*
 * Wraps a SharpCompress RAR reader as a forward-only cursor that raises events. A caller calls
 * Open, loops on ReadHeader, and for each entry calls either Extract or Skip; Close disposes the
 * reader. The reader and the current entry are shared fields, so Extract and CurrentFile always
 * refer to the entry that ReadHeader moved to last. Each entry can be visited only once per Open,
 * so a second pass needs another Open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SharpCompress.Readers;
using SharpCompress.Readers.Rar;

namespace Schematrix
{
	#region Delegates

	/// <summary>
	/// Represents the method that will handle the DataAvailable event of a Unrar object.
	/// </summary>
	/// <param name="sender">The source of the event</param>
	/// <param name="e">A DataAvailableEventArgs that contains the event data</param>
	public delegate void DataAvailableHandler(Object sender, DataAvailableEventArgs e);

	/// <summary>
	/// Represents the method that will handle the ExtractionProgress event of a Unrar object.
	/// </summary>
	/// <param name="sender">The source of the event</param>
	/// <param name="e">An ExtractionProgressEventArgs that contains the event data</param>
	public delegate void ExtractionProgressHandler(Object sender, ExtractionProgressEventArgs e);

	/// <summary>
	/// Represents the method that will handle the MissingVolume event of a Unrar object.
	/// </summary>
	/// <param name="sender">The source of the event</param>
	/// <param name="e">A MissingVolumeEventArgs that contains the event data</param>
	public delegate void MissingVolumeHandler(Object sender, MissingVolumeEventArgs e);

	/// <summary>
	/// Represents the method that will handle the NewFile event of a Unrar object.
	/// </summary>
	/// <param name="sender">The source of the event</param>
	/// <param name="e">A NewFileEventArgs that contains the event data</param>
	public delegate void NewFileHandler(Object sender, NewFileEventArgs e);

	/// <summary>
	/// Represents the method that will handle the NewVolume event of a Unrar object.
	/// </summary>
	/// <param name="sender">The source of the event</param>
	/// <param name="e">A NewVolumeEventArgs that contains the event data</param>
	public delegate void NewVolumeHandler(Object sender, NewVolumeEventArgs e);

	/// <summary>
	/// Represents the method that will handle the PasswordRequired event of a Unrar object.
	/// </summary>
	/// <param name="sender">The source of the event</param>
	/// <param name="e">A PasswordRequiredEventArgs that contains the event data</param>
	public delegate void PasswordRequiredHandler(Object sender, PasswordRequiredEventArgs e);

	#endregion

	/// <summary>
	/// Reads and extracts RAR archives (the archive is read through SharpCompress).
	/// </summary>
	public class Unrar
	{
		/// <summary>
		/// The mode an archive is opened in; both read the headers in order.
		/// </summary>
		public enum OpenMode
		{
			List,
			Extract
		}

		/// <summary>
		/// Occurs when a block of data has been extracted.
		/// </summary>
		public event DataAvailableHandler DataAvailable;

		/// <summary>
		/// Occurs as the current file is being extracted.
		/// </summary>
		public event ExtractionProgressHandler ExtractionProgress;

		/// <summary>
		/// Occurs when the header of a new file has been read.
		/// </summary>
		public event NewFileHandler NewFile;

		/// <summary>
		/// Occurs when a volume of the archive is opened.
		/// </summary>
		public event NewVolumeHandler NewVolume;

		/// <summary>
		/// Gets or sets the folder the files are extracted into.
		/// </summary>
		public String DestinationPath
		{
			get
			{
				return this._destinationPath;
			}
			set
			{
				this._destinationPath = value;
			}
		}

		/// <summary>
		/// Gets the file whose header was read last.
		/// </summary>
		public RarFile CurrentFile
		{
			get
			{
				return this._currentFile;
			}
		}

		/// <summary>
		/// Opens an archive; read its files with ReadHeader.
		/// </summary>
		/// <param name="archivePathName">The path of the archive</param>
		/// <param name="openMode">The mode to open it in</param>
		public void Open(String archivePathName, OpenMode openMode)
		{
			// Disposes any reader left by an earlier Open and clears CurrentFile, so one instance
			// can be reopened without keeping the old archive open.
			this.Close();
			this._reader = RarReader.Open(archivePathName, new ReaderOptions());
			// Raised once per Open, always as volume 1, after the reader exists.
			if (this.NewVolume != null)
				this.NewVolume(this, new NewVolumeEventArgs(archivePathName, 1, true));
		}

		/// <summary>
		/// Reads the header of the next file in the archive.
		/// </summary>
		/// <returns>false at the end of the archive or when a NewFile handler aborts</returns>
		public Boolean ReadHeader()
		{
			// Cleared first, so after the last entry CurrentFile is null rather than the previous
			// entry. Open must have been called, because _reader is used next without a check.
			this._currentFile = null;
			if (!this._reader.MoveToNextEntry())
				return false;
			this._currentFile = new RarFile(this._reader.Entry.Key, this._reader.Entry.IsDirectory, this._reader.Entry.Size);
			NewFileEventArgs e = new NewFileEventArgs(this._currentFile.FileName);
			if (this.NewFile != null)
				this.NewFile(this, e);
			// A handler that sets Abort ends the caller's loop even though entries remain, and
			// CurrentFile still holds the aborted entry.
			return !e.Abort;
		}

		/// <summary>
		/// Passes over the current file; the next ReadHeader moves beyond its data.
		/// </summary>
		public void Skip()
		{
		}

		/// <summary>
		/// Extracts the current file into DestinationPath, creating its folders.
		/// </summary>
		public void Extract()
		{
			// Entry names may use either separator, and both become the platform's. For example,
			// "a\b/c.txt" under destination "out" becomes out/a/b/c.txt on any OS.
			String path = Path.Combine(this._destinationPath, this._currentFile.FileName.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar));
			// Directory entries only produce the folder; there is no data stream to open.
			if (this._currentFile.IsDirectory)
			{
				Directory.CreateDirectory(path);
				return;
			}
			// GetFullPath keeps GetDirectoryName from returning an empty string. With
			// DestinationPath empty and an entry "x.txt", the relative path has no folder part, so
			// creating the folder would fail; the full path yields the working directory instead.
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			using (Stream input = this._reader.OpenEntryStream())
			using (FileStream output = new FileStream(path, FileMode.Create, FileAccess.Write))
			{
				// One 64 KiB buffer is reused for every block, which is why DataAvailable receives
				// its own trimmed copy below.
				Byte[] buffer = new Byte[65536];
				Int64 written = 0;
				Int32 read;
				while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
				{
					output.Write(buffer, 0, read);
					written += read;
					if (this.DataAvailable != null)
					{
						Byte[] data = new Byte[read];
						Array.Copy(buffer, data, read);
						this.DataAvailable(this, new DataAvailableEventArgs(data));
					}
					if (this.ExtractionProgress != null)
					{
						// Progress uses the size from the header, not the stream length. A zero
						// total reports 100 so nothing is divided by zero. Otherwise the Int64
						// product keeps written*100 from overflowing before the division: for
						// example, 131072 of 200000 bytes gives 65.
						Int64 total = this._currentFile.UnpackedSize;
						this.ExtractionProgress(this, new ExtractionProgressEventArgs(this._currentFile, (Int32)total, (Int32)written, total == 0 ? 100 : (Int32)(written * 100 / total)));
					}
				}
			}
		}

		/// <summary>
		/// Closes the archive.
		/// </summary>
		public void Close()
		{
			// Works with no archive open, which Open relies on when it calls Close first.
			if (this._reader != null)
				this._reader.Dispose();
			this._reader = null;
			this._currentFile = null;
		}

		/// <summary>
		/// Empty by default, so files land relative to the working directory unless a folder is
		/// set.
		/// </summary>
		private String _destinationPath = "";
		private IReader _reader;
		private RarFile _currentFile;
	}
}
