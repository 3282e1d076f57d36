/*
 * Plain data holder with public fields only: a name and Guid string, two optional dates and a
 * start-period string, with no logic.
 */
using System;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
	public class Liefertermin
	{
		#region Public Fields
		public string VorgangsName;
		/// <summary>
		/// Nullable, so an unset date stays null rather than defaulting to DateTime.MinValue.
		/// </summary>
		public DateTime? LieferterminMandant;
		public DateTime? LieferterminKanzlei;
		public string Startperiode;
		public string VorgangsGuid;
		#endregion Public Fields
	}
}
