using System;
using System.Windows.Forms;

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
}
