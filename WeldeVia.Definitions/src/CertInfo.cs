/*
 * Holds the settings of one certificate and reads them from an order's XML in Initialize. A static
 * table, filled by the first constructor call, maps each smart-card id to a driver file name.
 * Setting SmartCardID looks up that name and stores it in PathToKeystore, and StickID is derived
 * from that path. Initialize sets Owner, DeviceType, Scope and BBSSchutz, then fills the keystore
 * according to the device type: 0 a certificate file or embedded PSE bytes, 1 a stick driver, 2 a
 * smart card. IsValid checks only Owner and DeviceType.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contains Certificate-Info from Certificate-Maintenance
    /// </summary>
    public class CertInfo
    {
        /// <summary>
        /// Shared by all instances and filled once, on the first construction; several ids map to
        /// the same driver file.
        /// </summary>
        private static Dictionary<SmartCardId, string> dictSmartCardDrivers;
        private SmartCardId _smartCardId;

        /// <summary>
        /// Constructor
        /// </summary>
        public CertInfo()
        {
            DeviceType = 0;
            if (dictSmartCardDrivers == null)
            {
                dictSmartCardDrivers = new Dictionary<SmartCardId, string>();

                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_DORRINEX,        "siqP11.dll");

                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_BND_NOTARKAMMER,"dvccsap11002.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_DB_SIGNATURCARD,"aetpkss1.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_DTRUST_2048,    "personal.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_DTRUST,         "SmartP11.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_MEDISIGN,       "kpkcs11hash.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_SIGNTRUST,      "siqP11.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_STRUST,         "aetpkss1.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_SPARKASSENCARD, "siqp11.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_DATEV_CLASSIC, "dvccsap11002.dll"); 
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_DATEV_MIDENTITY, "dvccsap11002.dll"); 
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_DATEV_ZERT, "siqp11.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_STB_KAMMER, "dvccsap11002.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_TELESEC, "siqp11.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_TELESEC_PKS, "P11TCOS3Elster.dll");
                dictSmartCardDrivers.Add(SmartCardId.SMARTCARD_ID_DTRUST_INTARSYS, "pkcs11l.dll");                                                                                                                         
            }
        }

        #region Value Properties
        /// <summary>
        /// BBS-Schutzklassennummer (CertMaint c_stiff_protec)
        /// </summary>
        public int BBSSchutz { get; set; }


        /// <summary>
        /// Selects the keystore branch in Initialize: 0 certificate file, 1 stick, 2 smart card.
        /// IsValid rejects any value outside 0 to 2.
        /// </summary>
        public int DeviceType { get; set; }

        public int Info_Pin_Support { get; set; }
        public CertScope Scope { get; set; }

        public UInt32 HandleToken { get; set; }

        public string Id { get; set; }
        public string Owner { get; set; }
        public string PathToKeystore { get; set; }
        public string Pin { get; set; }
        public string Notiz { get; set; }
        public string PublicKey { get; set; }
        public byte[] PSE { get; set; }

        /// <summary>
        /// Setting an id that isn't in the driver table throws KeyNotFoundException after
        /// _smartCardId has already been updated, and leaves PathToKeystore unchanged.
        /// </summary>
        public SmartCardId SmartCardID
        {
            get { return _smartCardId; }
            set
            {
                _smartCardId = value;
                PathToKeystore = dictSmartCardDrivers[value];
            }
        }
        /// <summary>
        /// Derived only from PathToKeystore: one driver file name maps to the crypto stick, and
        /// every other value, including null, maps to the other stick id.
        /// </summary>
        public StickId StickID
        {
            get
            {
                if (PathToKeystore == "aetpkss1.dll")
                    return StickId.STICK_ID_CRYPTO;
                    else
                    return StickId.STICK_ID_SICHERHEITSSTICK;
            }
        }

        #endregion

        /// <summary>
        /// Expects AuftragDat to hold XML whose root has Owner, DeviceType, Scope and BBSSchutz
        /// children; a missing one throws NullReferenceException on .Value. A number that fails to
        /// parse keeps the property's previous value.
        /// </summary>
        public void Initialize(IAuftrag certAuftrag)
        {
            XDocument doc = XDocument.Load(new MemoryStream(certAuftrag.AuftragDat));
            if (doc != null && doc.Root != null)
            {
                XElement ownerElement = doc.Root.Element("Owner");
                Owner = ownerElement.Value;

                int help;
                if (Int32.TryParse(doc.Root.Element("DeviceType").Value, out help))
                    DeviceType = help;

                if (Int32.TryParse(doc.Root.Element("Scope").Value, out help))
                    Scope = (CertScope)help;

                if (Int32.TryParse(doc.Root.Element("BBSSchutz").Value, out help))
                    BBSSchutz = help;

                // DeviceType here is the parsed value, or the earlier value (0 after construction)
                // if parsing failed.
                switch (DeviceType)
                {
                    case 0:
                        {
                            // The explicit string cast returns null instead of throwing when
                            // Certfilename is absent.
                            string certFilename = (string)doc.Root.Element("Certfilename");
                            PathToKeystore = certFilename;

                            // Embedded PSE bytes under data id 0 replace the file path. They are
                            // copied only if no PSE was set yet, so a second Initialize keeps the
                            // first bytes.
                            if (certAuftrag.VerarbAuftragData.ContainsKey(0u))
                            {
                                var pseData = certAuftrag.GetVerarbAuftragDataOnDemand(0);
                                if (PSE == null && pseData.Item1.Length > 0)
                                {
                                    PathToKeystore = string.Empty;
                                    PSE = new Byte[pseData.Item1.Length];
                                    if (PSE.Length > 0)
                                    {
                                        Array.Copy(pseData.Item1, PSE, PSE.Length);
                                    }
                                }
                            }

                            break;
                        }
                    case 1:
                        {
                            // The stick number indexes a three-entry list: 0 gives an empty path,
                            // 1 and 2 give a driver file, and any other number throws
                            // ArgumentOutOfRangeException.
                            int idStick = 1;
                            List<string> sticks = new List<string>();
                            sticks.Add("");
                            sticks.Add("aetpkss1.dll");
                            sticks.Add("starsignpkcs11_w32.dll");
                            if (Int32.TryParse(doc.Root.Element("Stick").Value, out idStick))
                            {
                                PathToKeystore = sticks[idStick];
                            }

                            break;
                        }
                    case 2:
                        {
                            int idSmartCard = 0;
                            // A parsed id of 0 or below selects the default card. An unparsable
                            // value leaves SmartCardID and PathToKeystore unchanged.
                            if (Int32.TryParse(doc.Root.Element("Smartcard").Value, out idSmartCard))
                            {
                                if (idSmartCard > 0)
                                    SmartCardID = (SmartCardId)idSmartCard;
                                else
                                    SmartCardID = SmartCardId.SMARTCARD_ID_DORRINEX;
                            }
                            break;
                        }
                }

                // Pin and Notiz are optional and keep their previous values when absent.
                if (doc.Root.Element("Pin") != null)
                    Pin = doc.Root.Element("Pin").Value;

                XElement notizElement = doc.Root.Element("Notiz");
                if (notizElement != null)
                    Notiz = notizElement.Value;
            }
            // Id comes from the order itself, not from the XML.
            Id = certAuftrag.Id;
        }

        /// <summary>
        /// Checks only that Owner is set and that DeviceType is 0, 1 or 2; keystore path, pin and
        /// PSE are not checked.
        /// </summary>
        public bool IsValid()
        {
            if (string.IsNullOrEmpty(Owner))
                return false;
            if (DeviceType < 0 || DeviceType > 2)
                return false;

            return true;
        }
    }
}
