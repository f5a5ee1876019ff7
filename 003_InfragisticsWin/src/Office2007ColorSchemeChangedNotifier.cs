/*
 * Keeps a static list of color scheme change handlers and calls all of them when
 * RaiseColorSchemeChanged runs; adding and removing handlers share one lock, so concurrent
 * subscriptions don't overwrite each other's list.
 */
namespace Infragistics.Win {
    internal static class Office2007ColorSchemeChangedNotifier {
        private static object colorSchemeChangedSynchLock = new object();
        private static System.EventHandler colorSchemeChanged;
        internal static event System.EventHandler ColorSchemeChanged {
            add {
                lock (colorSchemeChangedSynchLock)
                {
                    // Combine builds a new delegate rather than changing the old one, so the field
                    // is swapped for the new list under the lock.
                    Office2007ColorSchemeChangedNotifier.colorSchemeChanged = (System.EventHandler)System.Delegate.Combine(Office2007ColorSchemeChangedNotifier.colorSchemeChanged, value);
                }
            }
            remove {
                lock (colorSchemeChangedSynchLock)
                {
                    Office2007ColorSchemeChangedNotifier.colorSchemeChanged = (System.EventHandler)System.Delegate.Remove(Office2007ColorSchemeChangedNotifier.colorSchemeChanged, value);
                }
            }
        }
        internal static void RaiseColorSchemeChanged() {
            if (Office2007ColorSchemeChangedNotifier.colorSchemeChanged != null) {
                // The sender is null because the notifier is static, and the arguments are always
                // EventArgs.Empty.
                Office2007ColorSchemeChangedNotifier.colorSchemeChanged.Invoke(null, System.EventArgs.Empty);
            }
        }
    }
}
