using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hindi_Spell_Checker.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: buttons are pressed, the right-click is raised on rtx1, and
    /// the modal message boxes and file dialogs are answered from a timer.
    /// </summary>
    static class Ui
    {
        const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>Shows a new Form1, so that Form1_Load reads the shipped database.</summary>
        public static Form1 Open(string text = "")
        {
            Form1 form = new Form1();
            form.Show();
            Box(form).Text = text;
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        public static RichTextBox Box(Form1 form)
        {
            return Field<RichTextBox>(form, "rtx1");
        }

        /// <summary>Presses a button and returns the messages that its modal windows showed.</summary>
        public static List<string> Press(Form1 form, string button, string fileName = null)
        {
            return Answering(() => Field<Button>(form, button).PerformClick(), fileName);
        }

        /// <summary>Selects word in rtx1, right-clicks and returns the suggestions of l1.</summary>
        public static List<string> Suggest(Form1 form, string word, List<string> messages = null)
        {
            RichTextBox box = Box(form);
            box.Select(box.Text.IndexOf(word), word.Length);
            MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            List<string> shown = Answering(() => typeof(Control).GetMethod("OnMouseDown", Hidden).Invoke(box, new object[] { right }));
            if (messages != null)
            {
                messages.AddRange(shown);
            }
            return Field<ListBox>(form, "l1").Items.Cast<string>().ToList();
        }

        public static bool IsRed(Form1 form, string word)
        {
            RichTextBox box = Box(form);
            box.Select(box.Text.IndexOf(word), word.Length);
            return box.SelectionColor.ToArgb() == Color.Red.ToArgb();
        }

        /// <summary>
        /// Runs act while a timer answers its modal windows: a message box is read and closed, a
        /// file dialog is given fileName and confirmed.
        /// </summary>
        static List<string> Answering(Action act, string fileName = null)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form modal in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (modal.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Field<string>(modal, "msgbox_text"));
                        modal.Close();
                    }
                    else if (modal.GetType().Name == "DialogForm")
                    {
                        modal.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                        modal.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
