using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Dorrinex.EnterpriseManager.Foundation.Framework.Tools
{
    /// <summary>
    /// A login with a user's credentials on the share of a network (UNC) path.
    /// </summary>
    public class UncAccess
    {
        private const int ResourceTypeDisk = 1;
        private readonly string _uncPath;
        private readonly string _user;
        private readonly string _password;

        /// <param name="user">The user, as "Domäne\Benutzer" where the share needs a domain.</param>
        public UncAccess(string uncPath, string user, string password)
        {
            _uncPath = uncPath;
            _user = user;
            _password = password;
        }

        /// <summary>
        /// Logs on to the share; returns null, or why the login failed.
        /// </summary>
        public string Login()
        {
            try
            {
                // Angemeldet wird an der Freigabe "\\server\freigabe" des Pfads.
                string[] teile = _uncPath.TrimStart('\\').Split('\\');
                string share = @"\\" + String.Join(@"\", teile, 0, Math.Min(2, teile.Length));
                int fehler = WNetAddConnection2(new NetResource { Type = ResourceTypeDisk, RemoteName = share }, _password, _user, 0);
                return fehler == 0 ? null : new Win32Exception(fehler).Message;
            }
            catch (DllNotFoundException)
            {
                return "Die Netzwerkanmeldung ist auf diesem System nicht verfügbar.";
            }
        }

#pragma warning disable 0649   // Felder der Win32-Struktur NETRESOURCE, die nicht gesetzt werden
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class NetResource
        {
            public int Scope;
            public int Type;
            public int DisplayType;
            public int Usage;
            public string LocalName;
            public string RemoteName;
            public string Comment;
            public string Provider;
        }
#pragma warning restore 0649

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(NetResource netResource, string password, string userName, int flags);
    }
}
