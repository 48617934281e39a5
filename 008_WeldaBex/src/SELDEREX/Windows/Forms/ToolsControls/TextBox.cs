/*
 * A Windows Forms text box that filters keystrokes by a text or numeric mode and turns Enter into
 * a Tab. On focus it switches the keyboard input language and alignment and shows highlight
 * colours; it also flags required fields that are blank. OnEnter stores the current colours in
 * static fields and OnLeave restores them, so the two must run as a pair in that order. Validation
 * runs from the normal Validating event and also whenever IsValid is read. It reports through one
 * ErrorProvider shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SELDEREX.Windows.Forms.Enums;
using SELDEREX.Windows.Forms.ToolsControls;
using System.Globalization;

namespace SELDEREX.Windows.Forms.ToolsControls
{
	public class TextBox : System.Windows.Forms.TextBox
	{
		#region Variable

		private static CultureInfo _en;
		private static CultureInfo _fa;
		/// <summary>
		/// Static, so every instance of this control reports errors through the same ErrorProvider.
		/// </summary>
		private static System.Windows.Forms.ErrorProvider _errorProvider=new ErrorProvider();

		/// <summary>
		/// Static, so all instances share one saved colour pair: each OnEnter overwrites it and the
		/// next OnLeave restores from it.
		/// </summary>
		private static System.Drawing.Color _tempBackColorEffcet;
		private static System.Drawing.Color _tempForeColorEffect;

		private System.Drawing.Color _backColorEffect;
		private System.Drawing.Color _foreColorEffect;

		private Enums.Enums.TextModes _textModes;
		private Enums.Enums.LanguageModes _languageModes;
		private ErrorIconAlignment _errorIconAlignment;

		private string _errorMessage;
		private bool _requiered;
		private bool _isValid=false;
		
		private long _minLength;

		#endregion 

		#region Properties

		public System.Drawing.Color BackColorEffect
		{
			get { return _backColorEffect; }
			set { _backColorEffect = value; }
		}

		public System.Drawing.Color ForeColorEffect
		{
			get { return _foreColorEffect; }
			set { _foreColorEffect = value; }
		}

		public Enums.Enums.TextModes TextMode
		{
			get { return _textModes; }
			set { _textModes = value; }
		}

		public Enums.Enums.LanguageModes LanguageModes
		{
			get { return _languageModes; }
			set { _languageModes = value; }
		}

		public ErrorIconAlignment ErrorIconAlignment
		{
			get { return _errorIconAlignment; }
			set { _errorIconAlignment = value; }
		}

		public string ErrorMessage
		{
			get
			{
				if (string.IsNullOrEmpty(_errorMessage))
				{
					// A null or empty message is replaced by this default on read, so assigning ""
					// also yields the default.
					_errorMessage = "این فیلد باید مقدار داشته باشد";
				}
				return _errorMessage;
			}
			set { _errorMessage = value; }
		}

		public bool Requiered
		{
			get { return _requiered; }
			set { _requiered = value; }
		}

		public bool IsValid
		{
			get
			{
				// Reading IsValid reruns validation and can show or clear the error icon; when
				// Requiered is false the field is reported valid.
				OnValidating(new CancelEventArgs());
				return _isValid;
			}
			set { _isValid = value; }
		}
		

		public long MinLength
		{
			get { return _minLength; }
			set { _minLength = value; }
		}
		#endregion

		#region Constructor

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public TextBox()
		{
			InitializeComponent();
		}

		public TextBox(System.ComponentModel.IContainer container)
		{
			// Adding to the container lets it dispose this control along with its other
			// components.
			container.Add(this);

			InitializeComponent();
		}

		#endregion 
			
		#region Override Methods

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			// Text mode rejects digits; Nemeric mode lets through only digits and the listed
			// control codes. For example, typing 'a' (97) in Nemeric mode is outside '0'..'9' and
			// is not 8, 22, 3 or 26, so it is swallowed, while Ctrl+V arrives as 22 and passes.
			switch (TextMode)
			{
				case Enums.Enums.TextModes.Text:
					if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 24) //24 cancel
					{
						e.Handled = true;
					}
					break;

				case Enums.Enums.TextModes.Nemeric:
					if ((e.KeyChar < '0' || e.KeyChar > '9') && 
						(e.KeyChar != 8 && e.KeyChar != 22 && e.KeyChar != 3) && 
						(e.KeyChar != 26))
					//8: backspace, 22: v (v+ctr=spast ,3:c(c+ctr=copy)26:Z(Z+ctr=undo)  
					{
						e.Handled = true;
					}
					break;
			}

			// This runs after the mode filter, so Enter moves focus in every mode even if the
			// filter already marked it handled. Setting Handled keeps the carriage return out of
			// the text.
			if (e.KeyChar == '\r')
			{
				SendKeys.Send("{tab}");
				e.Handled = true;
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			
			// The current colours are saved before the focus colours are applied, so OnLeave can
			// put them back.
			_tempBackColorEffcet = this.BackColor;
			_tempForeColorEffect = this.ForeColor;

			this.BackColor = BackColorEffect;
			this.ForeColor = ForeColorEffect;

			switch (LanguageModes)
			{
				case Enums.Enums.LanguageModes.English:
					_en = new CultureInfo("en-US");
					InputLanguage.CurrentInputLanguage = 
						InputLanguage.FromCulture(_en);
					TextAlign=HorizontalAlignment.Left;
					break;

				case Enums.Enums.LanguageModes.Persian:
					_fa = new CultureInfo("fa-IR");
					InputLanguage.CurrentInputLanguage = 
						InputLanguage.FromCulture(_fa);

					// Persian multiline boxes switch to right-to-left; single-line boxes are
					// centred instead.
					if (this.Multiline)
					{
						this.RightToLeft = RightToLeft.Yes;
					}
					else
					{
						TextAlign = HorizontalAlignment.Center; 
					}
					break;
			}

			// Single-line text is fully selected so typing replaces it; multiline boxes place the
			// selection start at the end of the text.
			if (!this.Multiline)
			{
				this.SelectAll();
			}
			else
			{
				this.Select(this.Text.Length, 1);
			}
			
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			this.BackColor = _tempBackColorEffcet;
			this.ForeColor = _tempForeColorEffect;
			// Empty text skips the length check. Otherwise focus is pulled back when the length is
			// outside MinLength..MaxLength: with MinLength 3, the text "ab" (length 2) keeps
			// focus.
			if (this.Text.Length != 0)
			{
				if (this.Text.Length < MinLength || 
					this.Text.Length > this.MaxLength)
				{
					this.Focus();
				}
			}
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			// Only required fields are checked and only for blank or whitespace-only text;
			// a field that is not required is always valid.
			if (Requiered)
			{
				if (string.IsNullOrEmpty(this.Text.Trim()))
				{
					// Whitespace-only text such as three spaces trims to empty and counts as
					// missing. e.Cancel is never set, so the error icon appears but focus may
					// still leave.
					_isValid = false;
					_errorProvider.SetError(this, ErrorMessage);
					_errorProvider.SetIconAlignment(this,ErrorIconAlignment );
				}
				else
				{
					_isValid = true;
					// An empty string clears any icon this control set earlier on the shared
					// provider.
					_errorProvider.SetError(this, "");
				}
			}
			else
			{
				_isValid = true;
			}
		}
		
		#endregion 

		#region Dispose For Causing Container Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					// components is the container created in InitializeComponent; disposing it
					// releases whatever was added to it.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

		}
	}
}
