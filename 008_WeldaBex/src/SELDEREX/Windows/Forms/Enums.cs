/*
 * Both enums nest inside class Enums in namespace Enums, so full names read Enums.Enums.TextModes.
 */
namespace SELDEREX.Windows.Forms.Enums
{
	/// <summary>
	/// Modes of SELDEREX.Windows.Forms.ToolsControls.TextBox.
	/// </summary>
	public class Enums
	{
		public enum TextModes
		{
			Text,
			Nemeric,
			Complex
		}

		public enum LanguageModes
		{
			English,
			Persian
		}
	}
}
