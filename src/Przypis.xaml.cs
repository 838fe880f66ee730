namespace BajkaOkienkowa
{
	/// <summary>
	/// A footnote window; the caller shows the footnote it needs.
	/// </summary>
	public partial class Przypis : System.Windows.Window
	{
		public Przypis()
		{
			InitializeComponent();
		}
	}
}
