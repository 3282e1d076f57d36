/*
 * Named, numbered configuration with included and excluded ConfigDataItem lists, change metadata,
 * and lock, unlock and legacy-save calls returning int.
 */
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
	public interface IConfigData
	{
		#region DataMembers

		int Number { get; set; }
		/// <summary>
		/// Read-only, unlike the settable Number.
		/// </summary>
		int OriginalCreatedNumber { get; }
		string Name { get; set; }
		IList<ConfigDataItem> ListIncluded { get; set; }
		IList<ConfigDataItem> ListExcluded { get; set; }
        string ChangeDate { get; }
        string ChangeUser { get; }
        bool IsNew { get; }
        #endregion // DataMembers

        #region Interface methods
        int LockObject();
        int UnLockObject();
        int SaveLegacyObject();
		#endregion // Interface methods
	}

}
