using System;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core
{
    // Raises a control's or timer's event as the user or the clock would, through its protected On... method.
    internal static class Events
    {
        internal static void Raise(object source, string onMethod, EventArgs e) => 
            source.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(source, new object[] { e });
    }
}
