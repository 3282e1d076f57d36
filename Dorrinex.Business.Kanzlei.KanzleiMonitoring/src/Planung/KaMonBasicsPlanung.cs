namespace Dorrinex.App.Kanzlei.Planung
{
	/// <summary>
	/// Grundwerte der Planung.
	/// </summary>
	public class KaMonBasicsPlanung
	{
		/// <summary>
		/// Anfang der Namen der Unterordner, in denen Planungsdatenbanken weiterer Kanzleien liegen; die Ordner
		/// tragen die Nummer der Kanzlei, daher ohne weiteren Anfang.
		/// </summary>
		public const string gsPREFIX_DIRECTORY_PLANUNG = "";
	}
}
