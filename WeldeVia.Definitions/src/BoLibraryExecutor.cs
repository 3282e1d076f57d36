/*
 * Opens a connection to an IBOLibrary, holds a lock context for as long as the connection is open,
 * and releases both on Dispose. BoLibraryExecutor wraps a single call in that pattern. Each
 * Perform method builds a new embedded-mode helper, passes its library and any arguments to the
 * delegate, and disposes the helper in a using block. The connection is therefore released even
 * when the delegate throws, and no two Perform calls share a connection.
 */
using System;

namespace WeldeVia.Definitions
{
    public class BoLibraryConnectionHelper : IDisposable
    {
        /// <summary>
        /// Null when the connection attempt returned nothing; in that case no lock is taken and
        /// Dispose skips it.
        /// </summary>
        public readonly IBOLibrary BoLibrary;
        private readonly IContext _boLibContext;

        public BoLibraryConnectionHelper()
            : this(false)
        { }

        public BoLibraryConnectionHelper(bool useEmbedded)
        {
            // set default, use constructor with lib as parameter for other connection types
            ResourceConnection.CurrentConnectionType = ResourceConnection.CurrentConnectionType ?? ResourceConnection.DetectConnectionType();

            // Only this flag decides between embedded and network opening. The connection type is
            // detected once and then reused from the static CurrentConnectionType.
            var openMode = useEmbedded ? Enums.OpenMode.EMBEDDED : Enums.OpenMode.NETWORK;
            BoLibrary = ResourceConnection.ConnectToLibrary(openMode);
            if (BoLibrary != null)
                _boLibContext = BoLibrary.Lock();
        }

        public BoLibraryConnectionHelper(ResourceConnection.ConnectionType connectionType, string user, string password)
        {
            // Unless both user and password are given, this falls back to the default connection
            // and ignores connectionType.
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(password))
            {
                ResourceConnection.CurrentConnectionType = ResourceConnection.CurrentConnectionType ?? ResourceConnection.DetectConnectionType();
                BoLibrary = ResourceConnection.ConnectToLibrary();
            }
            else
            {
                BoLibrary = ResourceConnection.ConnectToLibrary(connectionType, user, password);
            }

            if (BoLibrary != null)
                _boLibContext = BoLibrary.Lock();
        }

        /// <summary>
        /// Releases in reverse order of acquisition: the lock context first, then Close and Dispose
        /// on the library.
        /// </summary>
        public void Dispose()
        {
            _boLibContext?.Dispose();
            BoLibrary?.Close();
            BoLibrary?.Dispose();
        }
    }

    public class BoLibraryExecutor
    {
        /// <summary>
        /// The delegate receives a null library if the connection failed. The result is returned
        /// after the helper has been disposed.
        /// </summary>
        public static TRes PerformFunc<TRes>(Func<IBOLibrary, TRes> func)
        {
            TRes res = default(TRes);
            using (var bh = new BoLibraryConnectionHelper(true))
            {
                res = func(bh.BoLibrary);
            }

            return res;
        }

        public static TRes PerformFunc<TArg, TRes>(Func<IBOLibrary, TArg, TRes> func, TArg arg)
        {
            TRes res = default(TRes);
            using (var bh = new BoLibraryConnectionHelper(true))
            {
                res = func(bh.BoLibrary, arg);
            }

            return res;
        }

        public static TRes PerformFunc<TArg1, TArg2, TRes>(Func<IBOLibrary, TArg1, TArg2, TRes> func, TArg1 arg1, TArg2 arg2)
        {
            TRes res = default(TRes);
            using (var bh = new BoLibraryConnectionHelper(true))
            {
                res = func(bh.BoLibrary, arg1, arg2);
            }

            return res;
        }

        /// <summary>
        /// Same pattern as PerformFunc without a return value: one embedded connection for this
        /// single call.
        /// </summary>
        public static void PerformAction(Action<IBOLibrary> meth)
        {
            using (var bh = new BoLibraryConnectionHelper(true))
            {
                meth(bh.BoLibrary);
            }
        }

        public static void PerformAction<TArg>(Action<IBOLibrary, TArg> meth, TArg arg)
        {
            using (var bh = new BoLibraryConnectionHelper(true))
            {
                meth(bh.BoLibrary, arg);
            }
        }

        public static void PerformAction<TArg1, TArg2>(Action<IBOLibrary, TArg1, TArg2> meth, TArg1 arg1, TArg2 arg2)
        {
            using (var bh = new BoLibraryConnectionHelper(true))
            {
                meth(bh.BoLibrary, arg1, arg2);
            }
        }
    }
}
