/*
 * Holds a name and a container key, both set once in the constructor and exposed read-only through
 * IServiceQualifier.
 */
using Dorrinex.Framework.Base;

namespace Dorrinex.App.Global.GadgetHosting
{
    internal class PropertyProviderServiceQualifier : IServiceQualifier
    {
        #region Constructors

        public PropertyProviderServiceQualifier(string name, object containerKey)
        {
            _name = name;
            _containerKey = containerKey;
        }

        #endregion

        #region Properties

        private string _name;
        /// <summary>
        /// Any object can serve as the key; it is stored as passed, and nothing here checks it.
        /// </summary>
        private object _containerKey;

        #endregion

        #region IServiceQualifier Members

        public string Name
        {
            get { return _name; }
        }

        public object ContainerKey
        {
            get { return _containerKey; }
        }

        #endregion

    }
}
