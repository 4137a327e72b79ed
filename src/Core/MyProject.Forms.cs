/*
 * Lazily supplies default form instances: a live instance is returned as is, and a missing or
 * disposed one is replaced by a new one. A per-type table of forms under construction makes a form
 * whose constructor asks for its own default instance throw InvalidOperationException instead of
 * recursing without end. The table entry is removed in a finally block, so a constructor that
 * throws does not block later attempts.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;

namespace Core
{
    internal sealed partial class MyProject
    {
        internal sealed partial class ProjectForms
        {
            [DebuggerHidden]
            private static T Create__Instance__<T>(T instance) where T : Form, new()
            {
                if ((instance != null) && !instance.IsDisposed)
                {
                    return instance;
                }
                if (formBeingCreated == null)
                {
                    formBeingCreated = new Hashtable();
                }
                else if (formBeingCreated.ContainsKey(typeof(T)))
                {
                    throw new InvalidOperationException("The form " + typeof(T).Name + " refers to itself while it is being created.");
                }
                formBeingCreated.Add(typeof(T), null);
                try
                {
                    return Activator.CreateInstance<T>();
                }
                finally
                {
                    formBeingCreated.Remove(typeof(T));
                }
            }

            [DebuggerHidden]
            private void Dispose__Instance__<T>(ref T instance) where T : Form
            {
                instance.Dispose();
                // Clearing the caller's field means the next request builds a fresh form instead
                // of returning the disposed one.
                instance = default(T);
            }
        }
    }
}
