using WeldeVia.Definitions.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Connection to DORRINEX and 10-IT respectively WP-Controlling databases and resources.
    /// </summary>
    /// <example>
    /// <code>
    /// using System;
    /// using System.Collections.Generic;
    /// using System.Text;
    /// using RConnect.Definitions;
    /// 
    /// //Mandanten mit der Nummer 0999 suchen
    /// Anfrage anfrage = new Anfrage();
    /// anfrage.Ergebnisfelder.Add(Mandantenfelder.Mandant.ToFieldname());
    /// anfrage.AddEinzelwertfilter(Mandantenfelder.Mandant, 999, RConnect.Definitions.Operator.Gleich, Junktor.UND);
    /// 
    /// //Kanzlei verbinden
    /// IBOLibrary library = ResourceConnection.ConnectToLibrary();
    /// 
    /// //Matrix abfragen
    /// IGenTable result = library.Getter.GetMatrixAsGenTable(anfrage);
    /// 
    /// //Ergebnis prüfen
    /// if (result.Count() > 0)
    /// {
    /// 	//Mandant 0999 gefunden
    /// 	Mandant found = (Mandant)result[0].GetValue((uint)Mandantenfelder.Mandant);
    /// }
    /// else
    /// {
    /// 	//Mandant 0999 nicht gefunden
    /// }
    /// </code>
    /// </example>
    public class ResourceConnection
    {

        #region Panel Connect Konfiguration
        /// <summary>
        /// Alle zu konfigurierenden Typen
        /// </summary>
        /// <returns>Liste der Konfigurationen</returns>
        private List<string> EnumKonfigurationen()
        {
            var konfigurationen = new List<string>();

            return konfigurationen;
        }

        /// <summary>
        /// Konfiguration der zu aktivierenden Typen
        /// </summary>
        /// <param name="activierung">Konfiguartion</param>
        private void ActivateKonfiguration(string activierung)
        {
            _currentKonfiguration = activierung;
        }
        #endregion Panel Connect Konfiguration

        #region instance fields
        /// <summary>
        /// Konfiguration die geladen ist (über Connect zu setzen)
        /// </summary>
        /// <remarks>Standard</remarks>
        private string _currentKonfiguration = "Standard";
        #endregion own enums

        #region public enums
        /// <summary>
        /// Connection types. Describes DORRINEX or 10-IT.
        /// </summary>
        public enum ConnectionType
        {
            /// <summary>
            /// Dorrinex Client (RECHNUNGSWESEN)
            /// </summary>
            DORRINEX,
            /// <summary>
            /// 10IT (VIER)
            /// </summary>
            Akte,
            /// <summary>
            /// DALTETEC Client (SYMBIOSE RECHNUNGSWESEN plus DALTETEC STEUER)
            /// </summary>
            DALTETEC,
            /// <summary>
            /// DORRINEX library of the calling process, loaded by name from its own folder
            /// </summary>
            LocalDelegate,
            /// <summary>
            /// Older data source, read by the office monitoring on its legacy path
            /// </summary>
            Legacy,
            /// <summary>
            /// DORRINEX together with 10IT, as the office monitoring exports plans for it
            /// </summary>
            Dorrinex10it,
        };
        #endregion

        #region static fields
        /// <summary>
        /// The connection type that is used for connection.
        /// </summary>
        public static Nullable<ConnectionType> CurrentConnectionType { get; set; }

        #region protected fields
        /// <summary>
        /// Name des zu erstellenden Typs
        /// </summary>
        private static string _typeToCreate;

        /// <summary>
        /// Name der Assembly des zu erstellenden Typs
        /// </summary>
        private static string _assemblyOfType;
        #endregion protected fields
        #endregion static fields

        #region public methods
        /// <summary>
        /// Fügt eine Objekttyp zu dessen die Berechtigungsoberfläche angezeigt werden soll.
        /// </summary>
        /// <param name="assemblyName">Der Name der Assembly</param>
        /// <param name="typeName">Der Name des objektes</param>
        public static void SetTypeToCreate(string assemblyName, string typeName)
        {
            _assemblyOfType = assemblyName; _typeToCreate = typeName;
        }

        /// <summary>
        /// Bestimmt anhand der aktuell laufenden Prozesse wer der Anrufer ist.
        /// </summary>
        public static ConnectionType DetectConnectionType()
        {
            // Matching is by lower-cased prefix, so any executable whose name starts with a known
            // prefix counts as that host.
            string processName = Process.GetCurrentProcess().ProcessName.ToLowerInvariant();

            if (processName.StartsWith("dorrinex"))
                return ConnectionType.DORRINEX;

            if (processName.StartsWith("10it"))
                return ConnectionType.Akte;

            if (processName.StartsWith("srp"))
                return ConnectionType.DALTETEC;

            string self = Assembly.GetExecutingAssembly().Location.ToLower();
            if (self.Contains("akte") || self.Contains("10it"))
                return ConnectionType.Akte;

            throw new ApplicationException("RConnect: ResourceConnection.ConnectionType konnte nicht bestimmt werden.");
        }

        /// <summary>
        /// Gibt an ob es sich bei aktuellem Anrufer um 10IT handelt oder nicht?
        /// </summary>
        public static bool IsQuarinexProcess()
        {
            string processName = Process.GetCurrentProcess().ProcessName.ToLowerInvariant();

            if (processName.StartsWith("10it"))
                return true;

            return false;
        }

        /// <summary>
        /// Gibt an ob es sich bei aktuellem Anrufer um DORRINEX handelt oder nicht?
        /// </summary>
        public static bool IsDorrinexProcess()
        {
            string processName = Process.GetCurrentProcess().ProcessName.ToLowerInvariant();

            if (processName.StartsWith("dorrinex"))
                return true;

            return false;
        }

        /// <summary>
        /// Gibt an ob es sich bei aktuellem Anrufer um Creator handelt oder nicht?
        /// </summary>
        public static bool IsCommonProcess()
        {
            string processName = Process.GetCurrentProcess().ProcessName.ToLowerInvariant();

            if (processName.StartsWith("common"))
                return true;

            return false;
        }
        /// <summary>
        /// Gibt an ob es sich bei aktuellem Anrufer um den SRP-Client von DALTETEC handelt oder nicht?
        /// </summary>
        public static bool IsDALTETECProcess()
        {
            string processName = Process.GetCurrentProcess().ProcessName.ToLowerInvariant();

            if (processName.StartsWith("srp"))
                return true;

            return false;
        }
        /// <summary>
        /// Open connection to DORRINEX or 10-IT databases and resources.
        /// </summary>
        /// <returns>An connection object that is a subclass of IBOLibrary.</returns>
        public static IBOLibrary ConnectToLibrary()
        {
            // The parameterless overloads rely on CurrentConnectionType having been set
            // beforehand, for example from DetectConnectionType. Nothing here sets it.
            if (CurrentConnectionType == null)
            {
                throw new NullReferenceException("RConnect: ResourceConnection.CurrentConnectionType ist null.");
            }

            // Empty user and password together with a default DatabaseInformation means Open is
            // called without explicit credentials.
            return (ConnectToLibrary((ConnectionType)CurrentConnectionType, "", "", new DatabaseInformation(), Enums.OpenMode.Normal));
        }
        /// <summary>
        /// Open connection to DORRINEX or 10-IT databases and resources.
        /// </summary>
        /// <param name="openMode">The mode in which the library is opened.</param>
        /// <returns>An connection object that is a subclass of IBOLibrary.</returns>
        public static IBOLibrary ConnectToLibrary(Enums.OpenMode openMode)
        {
            if (CurrentConnectionType == null)
            {
                throw new NullReferenceException("RConnect: ResourceConnection.CurrentConnectionType ist null.");
            }

            return (ConnectToLibrary((ConnectionType)CurrentConnectionType, "", "", new DatabaseInformation(), openMode));
        }
        /// <summary>
        /// Open connection to DORRINEX or 10-IT databases and resources. The specified user will be logged on, if the password matches in
        /// the corresponding user management tables.
        /// </summary>
        /// <param name="type">The connection type. Specifies what library from what path should be connected.</param>
        /// <param name="user">Log on as this user in the library system.</param>
        /// <param name="pwd">Use this password for user logon in the library system.</param>
        /// <returns>An connection object that is a subclass of IBOLibrary.</returns>
        public static IBOLibrary ConnectToLibrary(ConnectionType type, string user, string pwd)
        {
            return (ConnectToLibrary(type, user, pwd, new DatabaseInformation(), Enums.OpenMode.Normal));
        }

        /// <summary>
        /// Open connection to DORRINEX or 10-IT databases and resources. The specified user will be logged on, if the password matches in
        /// the corresponding user management tables.
        /// </summary>
        /// <param name="type">The connection type. Specifies what library from what path should be connected.</param>
        /// <param name="user">Log on as this user in the library system.</param>
        /// <param name="pwd">Use this password for user logon in the library system.</param>
        /// <param name="database">The database where the data will be connected to. This parameter is used for SQL connections to distribute the connections over several SQL databases.</param>
        /// <returns>An connection object that is a subclass of IBOLibrary.</returns>
        public static IBOLibrary ConnectToLibrary(ConnectionType type, string user, string pwd, DatabaseInformation database, Enums.OpenMode openMode)
        {
            return (ConnectToLibrary(type, user, pwd, database, openMode, false));
        }
        /// <summary>
        /// Open connection to DORRINEX or 10-IT databases and resources. The specified user will be logged on, if the password matches in
        /// the corresponding user management tables.
        /// </summary>
        /// <param name="type">The connection type. Specifies what library from what path should be connected.</param>
        /// <param name="user">Log on as this user in the library system.</param>
        /// <param name="pwd">Use this password for user logon in the library system.</param>
        /// <param name="database">The database where the data will be connected to. This parameter is used for SQL connections to distribute the connections over several SQL databases.</param>
        /// <param name="useSchedulerPath">Whether to determine the ZMIS-Path by the registry or not.</param>
        /// <returns>An connection object that is a subclass of IBOLibrary.</returns>
        public static IBOLibrary ConnectToLibrary(ConnectionType type, string user, string pwd, DatabaseInformation database, OpenMode openMode, bool useSchedulerPath)
        {
            return (ConnectToLibrary(type, user, pwd, database, openMode, useSchedulerPath, null));
        }
        /// <summary>
        /// Open connection to DORRINEX or 10-IT databases and resources. The specified user will be logged on, if the password matches in
        /// the corresponding user management tables.
        /// </summary>
        /// <param name="type">The connection type. Specifies what library from what path should be connected.</param>
        /// <param name="user">Log on as this user in the library system.</param>
        /// <param name="pwd">Use this password for user logon in the library system.</param>
        /// <param name="database">The database where the data will be connected to. This parameter is used for SQL connections to distribute the connections over several SQL databases.</param>
        /// <param name="useSchedulerPath">Whether to determine the ZMIS-Path by the registry or not.</param>
        /// <returns>An connection object that is a subclass of IBOLibrary.</returns>
        public static IBOLibrary ConnectToLibrary(ConnectionType type, string user, string pwd, DatabaseInformation database, OpenMode openMode, bool useSchedulerPath, string zmisPathExtern)
        {
            // Every overload ends here. A ConnectionType value outside the switch falls through
            // and returns null.
            switch (type)
            {
                case ConnectionType.DORRINEX:
                case ConnectionType.LocalDelegate:
                    {
                        Assembly rconnect = null;
                        string rconnectDllPath = "";
                        // Inside the host process, a process whose name starts with "common", or
                        // for a local delegate, the library is loaded by name from the current
                        // probing path. No registry lookup is needed there.
                        if (type == ConnectionType.LocalDelegate || IsDorrinexProcess() || IsCommonProcess())
                        {
                            rconnect = Assembly.Load("rconnect");
                        }
                        else
                        {
                            // A caller-supplied path is used only if it is non-empty and exists.
                            // Otherwise the registry lookups below replace it.
                            object installationsverzeichnisDorrinex = zmisPathExtern;
                            // The scheduler keys are consulted only when useSchedulerPath is set.
                            // If both are empty, this throws instead of falling back to the setup
                            // keys.
                            if (((installationsverzeichnisDorrinex == null || string.IsNullOrEmpty(installationsverzeichnisDorrinex.ToString())
                                || Directory.Exists(installationsverzeichnisDorrinex.ToString()) == false) && useSchedulerPath))
                            {
                                //ZMISUNC
                                //HKEY_LOCAL_MACHINE\SOFTWARE\DORRINEX\Scheduler Server Wert ZMIS;
                                installationsverzeichnisDorrinex = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\DORRINEX\Scheduler Server",
                                                                              "ZMISUNC", "");
                                // The Wow6432Node key is read first and the native key second, so
                                // a 32-bit registration wins when both exist.
                                if (((installationsverzeichnisDorrinex == null || string.IsNullOrEmpty(installationsverzeichnisDorrinex.ToString()))))
                                {
                                    installationsverzeichnisDorrinex = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\DORRINEX\Scheduler Server",
                                                             "ZMISUNC", "");
                                    if (((installationsverzeichnisDorrinex == null || string.IsNullOrEmpty(installationsverzeichnisDorrinex.ToString()))))
                                    {
                                        throw new Exception("ZMIS-Pfad konnte aus Registry nicht gelesen werden!");
                                    }

                                }

                            }

                            // This runs even after the scheduler lookup, so a scheduler value that
                            // is a missing directory still falls back to the setup destinations.
                            // The order is ZMISPATH then ZMIS, 32-bit view before native.
                            if (((installationsverzeichnisDorrinex == null || string.IsNullOrEmpty(installationsverzeichnisDorrinex.ToString())
                                || Directory.Exists(installationsverzeichnisDorrinex.ToString()) == false)))
                            {
                                //                                    ZMISPATH
                                //HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\DORRINEX\setup\Destinations Wert ZMIS;
                                installationsverzeichnisDorrinex = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\DORRINEX\setup\Destinations",
                                                                              "ZMISPATH", "");
                                if (((installationsverzeichnisDorrinex == null || string.IsNullOrEmpty(installationsverzeichnisDorrinex.ToString()))))
                                {

                                    installationsverzeichnisDorrinex = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\DORRINEX\setup\Destinations",
                                                                              "ZMIS", "");
                                    if (((installationsverzeichnisDorrinex == null || string.IsNullOrEmpty(installationsverzeichnisDorrinex.ToString()))))
                                    {
                                        installationsverzeichnisDorrinex = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\DORRINEX\setup\Destinations",
                                                                   "ZMISPATH", "");
                                        if (((installationsverzeichnisDorrinex == null || string.IsNullOrEmpty(installationsverzeichnisDorrinex.ToString()))))
                                        {
                                            installationsverzeichnisDorrinex = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\DORRINEX\setup\Destinations",
                                                                   "ZMIS", "");
                                            if (((installationsverzeichnisDorrinex == null || string.IsNullOrEmpty(installationsverzeichnisDorrinex.ToString()))))
                                            {
                                                throw new Exception("ZMIS-Pfad konnte aus Registry nicht gelesen werden!");
                                            }

                                        }

                                    }

                                }

                            }

                            // A registry value can point to a directory that does not exist. That
                            // case throws here rather than failing later inside LoadFrom.
                            if (Directory.Exists(installationsverzeichnisDorrinex.ToString()))
                            {
                                // The resolver is registered before rconnect.dll is loaded, so
                                // that dependencies of that DLL can be resolved from the same
                                // directory.
                                ResourceAssemblyResolver.CreateInstance(installationsverzeichnisDorrinex.ToString());
                                rconnectDllPath = Path.Combine(installationsverzeichnisDorrinex.ToString(), "rconnect.dll");
                                rconnect = Assembly.LoadFrom(rconnectDllPath);
                            }
                            else
                            {
                                throw new Exception($"Der ZMIS-Pfad <{installationsverzeichnisDorrinex}> existiert nicht.");
                            }
                        }

                        // Assembly.Load and LoadFrom throw rather than return null, so this else
                        // branch exists only for an unexpected null result.
                        if (rconnect != null)
                        {
                            IBOLibrary dorrinexLibrary = null;
                            // The embedded variant is selected by the mode itself. The mode is
                            // then reset to Normal, because the library receives it as its
                            // OpenMode and should not see UseEmbedded.
                            if (openMode != OpenMode.UseEmbedded)
                                dorrinexLibrary = (IBOLibrary)rconnect.CreateInstance("rconnect.BOLibrary");
                            else
                            {
                                dorrinexLibrary = (IBOLibrary)rconnect.CreateInstance("rconnect.BOLibraryEmbedded");
                                openMode = OpenMode.Normal;
                            }

                            if (dorrinexLibrary != null)
                            {
                                dorrinexLibrary.OpenMode = openMode;
                                // On a failed Open, the library's system messages are collected
                                // into one string, for example "[1] msg | [2] msg | ".
                                if (dorrinexLibrary.Open(user, pwd, database) == true)
                                {
                                    return dorrinexLibrary;
                                }
                                else
                                {
                                    string strMessages = "";
                                    try
                                    {
                                        ISystemMessages messages = dorrinexLibrary.GetSystemMessages();
                                        if (messages != null)
                                        {
											int i = 1;
                                            foreach (string msg in messages.GetMessageList())
                                            {
                                                strMessages += $"[{i++}] {msg} | ";
                                            }
                                            (messages as IDisposable)?.Dispose();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        strMessages += "Unable to gather errors with exception: " + ex.ToString();
                                    }

                                    dorrinexLibrary.Close();
                                    dorrinexLibrary.Dispose();
                                    // null is returned only when no messages were collected and
                                    // authentication was not disabled. With
                                    // DisabledAuthentication, any failure throws, even one with no
                                    // messages.
                                    if (string.IsNullOrEmpty(strMessages) == true && openMode != Enums.OpenMode.DisabledAuthentication)
                                    {
                                        return null;
                                    }
                                    else
                                    {
                                        throw new Exception("Fehler beim Öffnen der Datenbank: " + strMessages);
                                    }
                                }

                            }
                            else
                            {
                                throw new Exception(@"Die Klasse ""rconnect.BOLibrary"" konnte nicht geladen werden.");
                            }
                        }
                        else
                        {
                            if (IsDorrinexProcess() || IsCommonProcess())
                            {
                                throw new Exception(@"Die ""rconnect.dll"" konnte nicht geladen werden.");
                            }
                            else
                            {
                                throw new Exception(@"Die DLL <" + rconnectDllPath + @"> konnte nicht geladen werden.");
                            }
                        }
                    }
                case ConnectionType.Akte:
                case ConnectionType.DALTETEC:
                    {
                        return (ConnectToLibraryAkteOrDALTETEC(user, pwd, database, openMode));
                    }
            }

            return null;
        }

        private static IBOLibrary ConnectToLibraryAkteOrDALTETEC(string user, string pwd, DatabaseInformation database, OpenMode openMode)
        {
            string installationsverzeichnisAkte = null;
            // Lookup order is the 32-bit then native App Paths entries for 10it.exe, then those
            // for SRP.exe. The first non-empty value wins.
            List<Tuple<string, string>> paths = new List<Tuple<string, string>>
                {
                    new Tuple<string, string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\10it.exe", "Path"),
                    // In 10-IT x86:
                    new Tuple<string, string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\10it.exe", "Path"),
                    // In DALTETEC:
                    new Tuple<string, string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\App Paths\SRP.exe", "Path"),
                    // In DALTETEC x86:
                    new Tuple<string, string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\SRP.exe", "Path")
                };
            // When this assembly is loaded from a path containing "ng\assemblies", the WACAT
            // destination keys come before the App Paths entries. Otherwise they are tried last.
            // Each Insert(0) puts its entry at the front, so the WOW6432Node key is tried before
            // the native key.
            if (Assembly.GetExecutingAssembly().Location.ToLower().Contains("ng\\assemblies"))
            {
                paths.Insert(0, new Tuple<string, string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\DORRINEX\Setup\Destinations",
                                                                   "WACAT"));

                paths.Insert(0, new Tuple<string, string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\DORRINEX\Setup\Destinations",
                                                                   "WACAT"));
            }
            else
            {
                paths.Add(new Tuple<string, string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\DORRINEX\Setup\Destinations",
                                                                        "WACAT"));

                paths.Add(new Tuple<string, string>(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\DORRINEX\Setup\Destinations",
                                                                        "WACAT"));
            }

            foreach (Tuple<string, string> path in paths)
            {
                // A missing key makes GetValue return null. The "?." turns that into null so the
                // loop can continue.
                installationsverzeichnisAkte = Microsoft.Win32.Registry.GetValue(path.Item1, path.Item2, "")?.ToString();
                if (!string.IsNullOrEmpty(installationsverzeichnisAkte))
                {
                    break;
                }
            }

            // If every lookup is empty, installationsverzeichnisAkte is null here and Path.Combine
            // throws ArgumentNullException.
            var assemblyToLoad = Path.Combine(installationsverzeichnisAkte, "Assemblies\\WAC.Business.RConnect.Base.dll");
            Assembly akteConnect = Assembly.LoadFrom(assemblyToLoad);

            if (akteConnect != null)
            {
                IBOLibrary akteLibrary = (IBOLibrary)akteConnect.CreateInstance("WAC.Business.RConnect.Base.BOLibrary");
                if (akteLibrary != null)
                {
                    akteLibrary.OpenMode = openMode;
                    // Unlike the DORRINEX branch, a failed Open collects no messages. It closes the
                    // library and returns null.
                    if (akteLibrary.Open(user, pwd, database) == true)
                    {
                        return akteLibrary;
                    }

                    akteLibrary.Close();
                    akteLibrary.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Gibt das Installationsverzeichnis von 10-IT bzw. DALTETEC zurück
        /// </summary>
        /// <returns>Verzeichnispfad</returns>
        private static object GetInstallationsverzeichnisAkte()
        {
            object installationsverzeichnisAkte = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\App Paths\10it.exe", "Path", "");
            if (((installationsverzeichnisAkte == null || string.IsNullOrEmpty(installationsverzeichnisAkte.ToString()))))
            {

                // In 10-IT x86:
                installationsverzeichnisAkte = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\10it.exe", "Path", "");

            }

            if (((installationsverzeichnisAkte == null || string.IsNullOrEmpty(installationsverzeichnisAkte.ToString()))))
            {

                // In DALTETEC:
                installationsverzeichnisAkte = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\App Paths\SRP.exe", "Path", "");

            }

            if (((installationsverzeichnisAkte == null || string.IsNullOrEmpty(installationsverzeichnisAkte.ToString()))))
            {

                // In DALTETEC x86:
                installationsverzeichnisAkte = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\SRP.exe", "Path", "");

            }

            return installationsverzeichnisAkte;
        }


        /// <summary>
        /// Stellt ein gewünschtes IResourceType-Objet zur Verfügung (mit Fehlerprüfungen)
        /// </summary>
        /// <param name="PathToLib">Name/Pfad der libary die das gewünschte IResrouceType-Objekt enthält</param>
        /// <param name="Typename">Name des gewünschten IResrouceType-Objekt</param>
        /// <param name="Servername">Name des SQl-Servers</param>
        /// <returns>gewünschtes IResourceType-Objekt</returns>
        public static IResourceType ConnectToType(string PathToLib, string Typename, string Servername)
        {
            // A missing file, a missing type, or a null assembly makes the method return null
            // instead of throwing.
            if (File.Exists(PathToLib) == false) { return null; }

            Assembly Lib;
            Lib = Assembly.LoadFile(PathToLib);

            if (Lib == null) return null;
            // The type lookup ignores case and does not throw on a miss.
            Type comperiod = Lib.GetType(Typename, false, true);

            if (comperiod == null) { return null; }

            // The constructor taking the server name is tried first. If it fails, the
            // parameterless constructor is used, so types without a server-name constructor still
            // load.
            try
            {
                return Activator.CreateInstance(comperiod, Servername) as IResourceType;
            }
            catch (Exception)
            {
                return Activator.CreateInstance(comperiod) as IResourceType;
            }
        }

        #endregion

    }
}
