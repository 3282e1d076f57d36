/*
 * Builds the list of navigation paths offered for gadget selection and maps each path back to the
 * member that declared it. Reading GadgetNames fills the attribute cache when it is empty. It
 * loads navigation, authority and supported-container attributes from assemblies and keeps only
 * entries that pass every check. The same read then rebuilds the path lookup that GetMethod and
 * GetDescription use, so GadgetNames must be read before either of them. RefreshGadgetList empties
 * the cache, so the next read of GadgetNames loads the attributes again.
 */
using System;
using System.Collections.Generic;
using Dorrinex.Framework.Base;
using Dorrinex.Configuration;
using Dorrinex.IO;
using System.IO;
using Dorrinex.Reflection;
using Dorrinex.ExceptionManagement;
using System.Linq;
using Dorrinex.ApplicationModel;

namespace Dorrinex.App.Global.GadgetHosting
{
    internal class GadgetSelectionBO
    {
        #region Constructors

        public GadgetSelectionBO(string currentContainer)
        {
            _currentContainer = currentContainer;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Filtered navigation attributes, keyed by member; when this is empty, the next
        /// GadgetNames read reloads it.
        /// </summary>
        private Dictionary<LightweightMemberInfo, NavigationAttribute> _attributes = new Dictionary<LightweightMemberInfo, NavigationAttribute>();
        /// <summary>
        /// Display path, using backslashes and with subtrees expanded, mapped to its member;
        /// GadgetNames replaces the whole dictionary on each read.
        /// </summary>
        private Dictionary<string, LightweightMemberInfo> _navigations;
        /// <summary>
        /// Compared with the enum text of each WellKnownGadgetContainer value to decide which
        /// container is current.
        /// </summary>
        private string _currentContainer;
        public static string ConstructorMethodName = ".ctor";

        #endregion

        #region Private Methods

        /// <summary>
        /// Each attribute kind is loaded with its own file from the vendor application data profile
        /// location, all for assemblies matching the same prefix.
        /// </summary>
        private void FindGadgets()
        {
            string gadgetLocation = ProfileHelper.GetProfileLocation(new ProfileContext(
                        ProfileType.Main,
                        ModuleNumber.Global,
                        this.GetType()) { ProfileRoot = ProfileRoot.VendorApplicationData});
            string filterFileName = Path.Combine(gadgetLocation, "gadgetlist.bin");
            string authorizationFileName = Path.Combine(gadgetLocation, "gadgetauthority.bin");
            string supportedContainerFileName = Path.Combine(gadgetLocation, "supportedgadgetcontainer.bin");

            Dictionary<LightweightMemberInfo, NavigationAttribute> list =
                AssemblyHelper.FillAttributeList<NavigationAttribute>("NavigatableAssemblies",
                                                                      "dorrinex.app.", 
                                                                      filterFileName);
            Dictionary<LightweightMemberInfo, AuthorityAttribute> rights = 
                AssemblyHelper.FillAttributeList<AuthorityAttribute>("NavigatableAssemblies",
                                                                      "dorrinex.app.", 
                                                                      authorizationFileName);
            Dictionary<LightweightMemberInfo, SupportedContainerAttribute> supportedContainerAttributes = 
                AssemblyHelper.FillAttributeList<SupportedContainerAttribute>("NavigatableAssemblies",
                                                                      "dorrinex.app.",
                                                                      supportedContainerFileName);

            // An entry is kept only if its text contains a slash and it passes the authority and
            // container checks; a key seen again overwrites its earlier entry instead of adding a
            // duplicate.
            foreach (LightweightMemberInfo info in list.Keys)
            {
                if (list[info].Text != null
                    && list[info].Text.Contains("/")
                    && IsAuthorized(info, rights)
                    && SupportsCurrentContainer(info, supportedContainerAttributes))
                {
                    _attributes[info] = list[info];
                }
            } // end foreach
        } // end FindGadgets


        #region Ported Methods

        /// <summary>
        /// Matching uses TypeName only, and the first attribute found for that type wins. A type
        /// with no attribute supports every container. Otherwise the container name is resolved to
        /// an enum value, or None if no text matches, and the check passes when all bits of that
        /// value are set in SupportedContainer. For example, if A|B is supported and B is current,
        /// then (A|B)&amp;B equals B, so it passes.
        /// </summary>
        private bool SupportsCurrentContainer(LightweightMemberInfo info, Dictionary<LightweightMemberInfo, SupportedContainerAttribute> supportedContainerAttributes)
        {
            bool retVal = true;
            SupportedContainerAttribute attribute = supportedContainerAttributes.Where(item => item.Key.TypeName == info.TypeName).Select(item => item.Value).FirstOrDefault();
            if (attribute != null)
            {
                retVal = false;
                var containerValue = WellKnownGadgetContainer.None;
                foreach (WellKnownGadgetContainer container in Enum.GetValues(typeof(WellKnownGadgetContainer)).OfType<WellKnownGadgetContainer>())
                {
                    if (container.GetEnumText() == _currentContainer)
                    {
                        containerValue = container;
                        break;
                    }
                }
                if ((attribute.SupportedContainer & containerValue) == containerValue)
                {
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Every authority attribute with the same type name must pass, and the first failure ends
        /// the loop. Project alone needs GetRight to return true, project plus named right needs
        /// FullControl, and a feature other than None needs a license mode other than Unspecified.
        /// A type with no authority attributes counts as authorized.
        /// </summary>
        private bool IsAuthorized(LightweightMemberInfo info, Dictionary<LightweightMemberInfo, AuthorityAttribute> rights)
        {
            bool found = true;
            List<AuthorityAttribute> currentAttributes = new List<AuthorityAttribute>();
            foreach (KeyValuePair<LightweightMemberInfo, AuthorityAttribute> item in rights)
            {
                if (info.TypeName == item.Key.TypeName)
                {
                    currentAttributes.Add(item.Value);
                }
            }

            foreach (AuthorityAttribute authority in currentAttributes)
            {
                if ((!string.IsNullOrEmpty(authority.Project)) && (string.IsNullOrEmpty(authority.NamedRight))
                    && (!ApplicationFactory.Application.GetRight(authority.Project)))
                {
                    found = false; break;
                }

                if ((!string.IsNullOrEmpty(authority.Project)) && (!string.IsNullOrEmpty(authority.NamedRight))
                    && (ApplicationFactory.Application.GetRight(authority.Project, authority.NamedRight) != Right.FullControl))
                {
                    found = false; break;
                }

                if ((authority.Feature != Feature.None) 
                    && (ApplicationFactory.Application.GetLicense(authority.Feature) == LicenseMode.Unspecified))
                {
                    found = false; break;
                }

            }
            return found;
        }

        /// <summary>
        /// TypeName is split at commas: the first part is the type and the second is the assembly
        /// to load. Fewer than two parts, a missing type, or any exception, including a failed cast
        /// to IGadgetSubtree, yields an empty array. The exception message is traced.
        /// </summary>
        private string[] GetSubTrees(LightweightMemberInfo info)
        {
            string[] retVal = new string[] { };

            String[] typeParts = info.TypeName.Split(',');
            if (typeParts.Length >= 2)
            {
                try
                {
                    System.Reflection.Assembly declaringAssembly = System.Reflection.Assembly.Load(typeParts[1]);
                    if (declaringAssembly != null)
                    {
                        Type declaringType = declaringAssembly.GetType(typeParts[0]);
                        if (declaringType != null)
                        {
                            // Passing false means only a public parameterless constructor can be
                            // used.
                            IGadgetSubtree gadgetSubtree = (IGadgetSubtree)Activator.CreateInstance(declaringType, false);
                            if (gadgetSubtree != null)
                            {
                                retVal = gadgetSubtree.GetSubTrees();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Static.Trace.TraceInformation(ex.Message);
                }
            }
            return retVal;
        }

        #endregion Ported Methods


        #endregion

        #region Public Methods

        /// <summary>
        /// Only the attribute cache is cleared; the path lookup keeps its old entries until
        /// GadgetNames is read again.
        /// </summary>
        public void RefreshGadgetList()
        {
            this._attributes.Clear();
        }

        /// <summary>
        /// The path must match a key built by GadgetNames exactly, using backslashes; an unknown
        /// path returns null.
        /// </summary>
        public LightweightMemberInfo GetMethod(string path)
        {
            if (_navigations.ContainsKey(path))
            {
                return _navigations[path];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns an empty string when the path is unknown, or when its member has left the cache
        /// since the lookup was built.
        /// </summary>
        public string GetDescription(string path)
        {
            if (_navigations.ContainsKey(path))
            {
                LightweightMemberInfo info = _navigations[path];
                if (_attributes.ContainsKey(info))
                {
                   return _attributes[info].Description;
                }
            }
            return "";
        }

        /// <summary>
        /// Each read builds a new lookup and a new array, even when the cache is already filled.
        /// </summary>
        public string[] GadgetNames
        {
            get
            {
                if (_attributes.Count == 0)
                {
                    FindGadgets();
                }

                List<string> resultList = new List<string>();

                _navigations = new Dictionary<string, LightweightMemberInfo>();

                foreach (LightweightMemberInfo info in _attributes.Keys)
                {
                    if (!string.IsNullOrEmpty(_attributes[info].Text))
                    {
                        // Slashes become backslashes, so "Tools/Clock" is listed as "Tools\Clock".
                        string actualname = _attributes[info].Text.Replace('/', '\\');

                        // The placeholder counts only after a backslash that is not at the start.
                        // For "Tools/$(SUBTREE)", the index is 5, so subtree "Daily" gives
                        // "Tools\Daily". An empty subtree array adds no path for this member.
                        if (actualname.IndexOf("\\$(SUBTREE)") > 0)
                        {
                            string[] subTrees = GetSubTrees(info);
                            foreach (string subTree in subTrees)
                            {
                                string nameWithSubTree = actualname.Replace("$(SUBTREE)", subTree);
                                // If two members produce the same path, the later one owns the
                                // lookup entry, but the list still shows the path twice.
                                _navigations[nameWithSubTree] = info;
                                resultList.Add(nameWithSubTree);
                            }
                        }
                        else
                        {
                            _navigations[actualname] = info;
                            resultList.Add(actualname);
                        }
                    }
                }

                return resultList.ToArray();
            }
        }

        #endregion

    }
}
