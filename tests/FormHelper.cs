/*
 * Test helpers that open a MainForm and reach private fields and protected On methods by
 * reflection. The assembly attribute turns off xUnit's parallel runs, because the tests share
 * Settings.Default and the static WSFFunctions state.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using WidescreenFixer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WidescreenFixer.Tests
{
    /// <summary>
    /// Reaches MainForm's private controls, and raises a control's own events as a user would.
    /// </summary>
    static class FormHelper
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static MainForm ShowForm ()
        {
            var form = new MainForm();
            // Showing the form, not just constructing it, raises its Load event.
            form.Show();
            return form;
        }

        public static T Get<T> (this object owner, string field)
        {
            // GetField searches only the runtime type's own instance fields, so the named field
            // must be declared on that class.
            return (T) owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static void Set (this object owner, string field, object value)
        {
            owner.GetType().GetField(field, Private).SetValue(owner, value);
        }

        public static void Raise (this Control control, string onEvent, EventArgs e)
        {
            MethodInfo method = null;
            // DeclaredOnly matches only methods declared on the type itself. The loop therefore
            // climbs base types until one declares the method, for example Control for a TextBox's
            // OnKeyDown.
            for (Type type = control.GetType(); method == null; type = type.BaseType)
                method = type.GetMethod(onEvent, Private | BindingFlags.DeclaredOnly);
            method.Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Lets the form's timers run for a while.
        /// </summary>
        public static void Pump (int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                // DoEvents lets the form's timers tick on this thread. The short sleep keeps the
                // loop from spinning.
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }
    }
}
