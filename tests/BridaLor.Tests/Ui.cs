using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BridaLor.Tests
{
    /// <summary>
    /// Drives the forms as a user would: private controls are reached by name, and the modal
    /// windows an action opens are answered by a timer that runs inside their message loop.
    /// </summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] arguments)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, arguments);
        }

        public static void Click(Control owner, string name)
        {
            Field<Button>(owner, name).PerformClick();
        }

        /// <summary>
        /// Runs the action and answers every modal window it opens: a message box by its button
        /// named answer (else its first button), a file dialog with fileName, any other form by
        /// onForm (else it is closed). Returns the titles of the windows, in order. onForm only
        /// gathers what the test asserts afterwards: an exception there would end the test host.
        /// </summary>
        public static List<string> Answer(Action action, string answer = "OK", string fileName = null,
            Action<Form> onForm = null)
        {
            List<string> titles = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(form) || !form.Visible || !handled.Add(form)) continue;
                    titles.Add(form.Text);
                    List<Button> buttons = form.Controls.OfType<Button>().ToList();
                    if (form.GetType().Name == "MessageBoxForm")
                        (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons[0]).PerformClick();
                    else if (form.GetType().Name == "DialogForm")
                    {
                        form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "")
                            .Text = fileName;
                        buttons.First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                    // Later, not inside this tick: the timer must tick again to answer what onForm opens.
                    else if (onForm != null) form.BeginInvoke(onForm, form);
                    else form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return titles;
        }
    }
}
