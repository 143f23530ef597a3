using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SylaLor.Controls.Tests
{
    /// <summary>
    /// A shown form holding the controls under test, and ways to reach their parts as a user does.
    /// </summary>
    internal sealed class TestForm : IDisposable
    {
        public readonly Form Form = new Form();

        public TestForm(params Control[] controls)
        {
            this.Form.Controls.AddRange(controls);
            this.Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            this.Form.Dispose();
        }

        /// <summary>
        /// The first control under root, depth first, of type T that matches.
        /// </summary>
        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                T found = child as T;
                if (found != null && match(found))
                {
                    return found;
                }
                found = Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static Button FindButton(Control root, string text)
        {
            return Find<Button>(root, b => b.Text == text);
        }

        /// <summary>
        /// Calls the control's protected On* method, raising its event as the user's action does.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { e });
        }
    }
}
