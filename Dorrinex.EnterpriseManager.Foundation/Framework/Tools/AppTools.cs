using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dorrinex.EnterpriseManager.Foundation.Framework.Tools
{
    public static class AppTools
    {
        public enum PathCheckResponse
        {
            NoLoginRequired,
            RequireServiceCheck
        }

        /// <summary>
        /// Returns each flag set in <paramref name="flags"/>, without the zero value.
        /// </summary>
        public static IEnumerable<T> GetFlags<T>(T flags) where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>().Where(x => Convert.ToInt64(x) != 0 && flags.HasFlag(x));
        }

        /// <summary>
        /// A network (UNC) path that cannot be reached needs a login first.
        /// </summary>
        public static PathCheckResponse PathNeedsLogin(string path)
        {
            return path.StartsWith(@"\\") && !Directory.Exists(path) ? PathCheckResponse.RequireServiceCheck : PathCheckResponse.NoLoginRequired;
        }
    }
}
