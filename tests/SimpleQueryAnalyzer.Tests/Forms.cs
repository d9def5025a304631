using System.Reflection;
using Xunit;

// The jobs share the static Globals and run Windows Forms on one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimpleQueryAnalyzer.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, so a test clicks as a user would.
    /// </summary>
    static class Forms
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Private).GetValue(form);
        }

        public static void Call(object form, string method)
        {
            form.GetType().GetMethod(method, Private).Invoke(form, new object[] { null, System.EventArgs.Empty });
        }
    }
}
