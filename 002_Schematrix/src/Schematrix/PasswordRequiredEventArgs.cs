/*
 * Gives a PasswordRequired handler a place to return a password or to ask for an abort. It takes
 * no constructor arguments, so Password starts null and Abort starts false.
 */
using System;

namespace Schematrix
{
	/// <summary>
	/// Represents the event arguments for the PasswordRequired event of the Unrar class.
	/// </summary>
	public class PasswordRequiredEventArgs : EventArgs
	{
		/// <summary>
		/// Get or sets the password to be used for the extraction
		/// </summary>
		public String Password
		{
			get
			{
				return this._password;
			}
			set
			{
				this._password = value;
			}
		}

		/// <summary>
		/// Gets or sets a value determining whether the current extraction process should abort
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

		private String _password;
		private Boolean _abort = false;
	}
}
