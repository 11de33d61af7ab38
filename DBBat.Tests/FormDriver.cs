using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DBBat.Tests
{
    /// <summary>Drives a form as a user does, closing each MessageBox it shows and keeping its text.</summary>
    static class FormDriver
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(Control form, string name) where T : Control
        {
            // Find searches nested controls too. Single throws if the name is missing or shared.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A click: OnClick raises Click (a CheckBox toggles first).</summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static void Click(Control form, string name)
        {
            Click(Get<Control>(form, name));
        }

        /// <summary>Runs the action and returns the texts of the message boxes it showed.</summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            // A Forms Timer ticks on the UI thread's message loop, which a modal box keeps
            // running. So the ticks reach the box while the action waits in it.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The message is read from the box's string fields, skipping empty ones and
                    // the one equal to the caption.
                    texts.AddRange(box.GetType().GetFields(Any).Where(f => f.FieldType == typeof(string))
                        .Select(f => (string)f.GetValue(box)).Where(t => !string.IsNullOrEmpty(t) && t != box.Text));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
