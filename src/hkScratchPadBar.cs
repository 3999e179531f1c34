using System.Windows.Forms;

namespace LanroRen
{
	// Header bar of a scratch-pad panel: shows TitleString as its text.
	public class hkScratchPadBar : Label
	{
		public string TitleString { get { return Text; } set { Text = value; } }
	}
}
