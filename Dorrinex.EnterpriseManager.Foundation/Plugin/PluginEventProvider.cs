/*
 * Passes progress, command, result and dashboard-update events from the plug-ins to the host
 * through the one shared Instance. Each OnRaise method hands its event to Raise, which does
 * nothing when no one has subscribed. Otherwise handlers run directly on the raising thread, or
 * through a blocking Send when a context is set and the caller is on another thread. Until the
 * host calls SetSynchronizationContext, every handler runs on whatever thread raised the event.
 */
using System;
using System.Threading;

namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// Carries the events between the plug-ins and the host. An event raised on another thread is
    /// handed to the host's thread given by <see cref="SetSynchronizationContext"/>.
    /// </summary>
    public class PluginEventProvider
    {
        private static SynchronizationContext _context;

        public static PluginEventProvider Instance { get; } = new PluginEventProvider();

        public event EventHandler<ProgressValueEventArgs> ProgressValueChanged;

        public event EventHandler<PluginCommandEventArgs> PluginCommandSent;

        public event EventHandler<PluginResultEventArgs> PluginResultSent;

        public event EventHandler<DashboardUpdateEventArgs> DashboardUpdateRequested;

        public static void SetSynchronizationContext(SynchronizationContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Reports progress; null clears the progress shown.
        /// </summary>
        public void OnRaiseProgressEvent(ProgressValueEventArgs e)
        {
            Raise(ProgressValueChanged, e);
        }

        public void OnRaisePluginCommandEvent(PluginCommandEventArgs e)
        {
            Raise(PluginCommandSent, e);
        }

        public void OnRaisePluginResultEvent(PluginResultEventArgs e)
        {
            Raise(PluginResultSent, e);
        }

        public void OnRaiseDashboardUpdateEvent(DashboardUpdateEventArgs e)
        {
            Raise(DashboardUpdateRequested, e);
        }

        private void Raise<T>(EventHandler<T> handler, T e)
        {
            if (handler == null)
            {
                return;
            }

            // The static field is copied to a local once, so the check and the Send below use the
            // same context even if it is replaced meanwhile.
            SynchronizationContext context = _context;
            if (context != null && SynchronizationContext.Current != context)
            {
                // Send blocks the plug-in's thread until the host's handlers have finished.
                context.Send(state => handler(this, e), null);
            }
            else
            {
                handler(this, e);
            }
        }
    }
}
