using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Samples.Tests
{
    // Drives a sample form the way a user does: runs a button's Click handler and closes each
    // message box the handler shows, keeping its text. Message boxes are modal, so a timer that
    // ticks inside their message loop closes them.
    internal static class FormDriver
    {
        internal static List<string> Click(Form form, string handler)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => CloseMessageBoxes(form, shown);
            timer.Start();
            try
            {
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        // Pumps the form's messages until the condition holds, closing message boxes on the way.
        internal static void WaitFor(Form form, Func<bool> done, List<string> shown)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                CloseMessageBoxes(form, shown);
                System.Threading.Thread.Sleep(20);
            }
        }

        private static void CloseMessageBoxes(Form form, List<string> shown)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                shown.Add(MessageText(open));
                open.Close();
            }
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        // Mono's message box keeps its text in a private field; the caption is the form's Text.
        private static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(box) : box.Text;
        }
    }
}
