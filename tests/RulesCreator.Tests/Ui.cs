using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RulesCreator.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: reads its controls, clicks its buttons and
    /// menu items, and answers the modal dialogs and message boxes they open.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object control = owner.GetType().GetField(name, Any).GetValue(owner);
            if (control is ToolStripItem)
            {
                ToolStripItem item = (ToolStripItem)control;
                // A click on a menu item tells its menu too (ItemClicked); Mono's PerformClick
                // raises only the item's own Click.
                if (item.Owner != null && Type.GetType("Mono.Runtime") != null)
                {
                    typeof(ToolStrip).GetMethod("OnItemClicked", Any).Invoke(item.Owner, new object[] { new ToolStripItemClickedEventArgs(item) });
                }
                item.PerformClick();
            }
            else
            {
                // A button on another tab is clicked after opening its tab.
                for (Control c = (Control)control; c != null; c = c.Parent)
                {
                    if (c is TabPage && c.Parent is TabControl)
                    {
                        ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                    }
                }
                ((Button)control).PerformClick();
            }
        }

        /// <summary>Runs act on the next window of type T that opens (a modal dialog), then stops watching.</summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            Watch(f => f is T, f => act((T)f));
        }

        /// <summary>Presses the button with this text on the next message box or file dialog.</summary>
        public static void Answer(string button)
        {
            Watch(f => f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "DialogForm", f =>
            {
                Button b = Controls(f).OfType<Button>().First(c => c.Text.Replace("&", "") == button);
                b.PerformClick();
            });
        }

        private static void Watch(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c))
                {
                    yield return d;
                }
            }
        }
    }
}
