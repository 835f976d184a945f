/*
 * Exercises the main window's start and its buttons through the Ui helpers, reading private fields
 * by reflection to check the results. RunProgram instead starts the whole program: a timer hands
 * the shown window to the test on its first tick and closes it on the next, which lets Main
 * return. The other tests show a Form1 directly and dispose it at the end of a using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Hindi_Spell_Checker.Tests
{
    /// <summary>One test for each thing the main window does.</summary>
    public class MainWindowTests
    {
        /// <summary>Runs Program.Main; onShown gets its window on the first timer tick.</summary>
        static void RunProgram(Action<Form1> onShown)
        {
            Timer timer = new Timer { Interval = 200 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                // Single throws unless exactly one Form1 is open; Ui turns off parallel test runs,
                // so no other test's window is present.
                Form1 form = Application.OpenForms.OfType<Form1>().Single();
                // The first tick runs the test; the second closes the window, which ends
                // Application.Run so Main returns.
                if (++ticks == 1)
                {
                    onShown(form);
                }
                else
                {
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                // Program is internal and Main is private, so Main is found and called through
                // reflection; Invoke blocks until the message loop ends.
                typeof(Form1).Assembly.GetType("Hindi_Spell_Checker.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void Start_opens_the_window_with_the_dictionary_loaded()
        {
            bool visible = false;
            string[] words = null, marks = null;
            RunProgram(form =>
            {
                visible = form.Visible;
                // Private arrays that Form1_Load fills from the database; one known word and one
                // punctuation mark show that both were read.
                words = Ui.Field<string[]>(form, "f1शब्दar");
                marks = Ui.Field<string[]>(form, "arrविराम");
            });
            Assert.True(visible);
            Assert.Contains("घर", words);
            Assert.Contains("।", marks);
        }

        [Fact]
        public void Exit_ends_the_program()
        {
            bool exited = false;
            RunProgram(form =>
            {
                Ui.Field<Button>(form, "btnसमाप्त").PerformClick();
                // Either a disposed or a hidden window counts as exited.
                exited = form.IsDisposed || !form.Visible;
            });
            Assert.True(exited);
        }

        [Fact]
        public void Open_a_file_fills_the_box_with_its_text()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "मेरा घर\nकमरा साफ़ है");
            using (Form1 form = Ui.Open("पुराना पाठ"))
            {
                Ui.Press(form, "btnफाइल", path);
                Assert.Equal("मेरा घर\nकमरा साफ़ है", Ui.Box(form).Text);
            }
        }

        [Fact]
        public void Check_colours_the_unknown_words_of_each_paragraph()
        {
            using (Form1 form = Ui.Open("मेरा घर बहुत बड़ा है\nउसका कमरा कीताब ञञ"))
            {
                Assert.Equal(new[] { "संपन्न!" }, Ui.Press(form, "btnजाँच"));
                Assert.True(Ui.IsRed(form, "कीताब"));
                Assert.True(Ui.IsRed(form, "ञञ"));
                foreach (string known in new[] { "मेरा", "घर", "बहुत", "बड़ा", "है", "उसका", "कमरा" })
                {
                    Assert.False(Ui.IsRed(form, known), known);
                }
                Assert.Equal("2/2", Ui.Field<RichTextBox>(form, "ptx").Text);
                Assert.Equal(2, Ui.Field<ProgressBar>(form, "pbr").Value);

                // Checking an empty box shows a prompt before the completion message and leaves
                // the counters at the previous 2/2.
                Ui.Box(form).Clear();
                Assert.Equal(new[] { "कृपया टेक्स्टबॉक्स में इनपुट दें।", "संपन्न!" }, Ui.Press(form, "btnजाँच"));
                Assert.Equal("2/2", Ui.Field<RichTextBox>(form, "ptx").Text);
            }
        }

        [Fact]
        public void Suggest_lists_dictionary_words_for_the_selected_word()
        {
            using (Form1 form = Ui.Open("मेरी कीताब ञञ"))
            {
                Assert.Contains("किताब", Ui.Suggest(form, "कीताब"));

                List<string> messages = new List<string>();
                // ञञ gets no suggestions and a message; the list is empty even though the call
                // before filled it, so each right-click refills it from scratch.
                Assert.Empty(Ui.Suggest(form, "ञञ", messages));
                Ui.Suggest(form, "", messages);
                Assert.Equal(new[] { "सुझाव उपलब्ध नहीं हैं।", "कृपया डबल क्लिक द्वारा शब्द को सलेक्ट करने के पश्चात् राइट क्लिक करें।" }, messages);
            }
        }

        [Fact]
        public void Replace_puts_the_chosen_suggestion_in_place_of_the_word()
        {
            using (Form1 form = Ui.Open("मेरी कीताब यहाँ है"))
            {
                ListBox list = Ui.Field<ListBox>(form, "l1");
                // Choosing a list item replaces the word still selected in the box; a missing
                // किताब would give index -1, select nothing and leave the text unchanged.
                list.SelectedIndex = Ui.Suggest(form, "कीताब").IndexOf("किताब");
                Assert.Equal("मेरी किताब यहाँ है", Ui.Box(form).Text);
            }
        }

        [Fact]
        public void Save_writes_the_box_as_rtf_with_its_red_marks()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".doc");
            using (Form1 form = Ui.Open("मेरा घर\nकमरा घरो"))
            {
                Ui.Press(form, "btnजाँच");
                Ui.Press(form, "btnआउटपुट", path);
            }
            string rtf = File.ReadAllText(path);
            Assert.StartsWith(@"{\rtf", rtf);
            // घरो is marked red by the check, so the colour table of the saved RTF must hold pure
            // red.
            Assert.Contains(@"\red255\green0\blue0", rtf);
        }

        [Fact]
        public void Clear_empties_text_suggestions_and_progress()
        {
            using (Form1 form = Ui.Open("मेरी कीताब"))
            {
                Ui.Press(form, "btnजाँच");
                Ui.Suggest(form, "कीताब");
                Ui.Press(form, "btnखाली");
                Assert.Equal("", Ui.Box(form).Text);
                Assert.Empty(Ui.Field<ListBox>(form, "l1").Items);
                Assert.Equal(0, Ui.Field<ProgressBar>(form, "pbr").Value);
                Assert.Equal("", Ui.Field<RichTextBox>(form, "ptx").Text);
            }
        }

        [Fact]
        public void Help_opens_the_help_window()
        {
            using (Form1 form = Ui.Open())
            {
                Ui.Press(form, "btnसहायता");
                // Press returns while the help window is still open, so it is shown without
                // blocking; its only control is the help text box.
                Form2 help = Application.OpenForms.OfType<Form2>().Single();
                Assert.Contains("राइट क्लिक", help.Controls[0].Text);
                help.Close();
            }
        }

        [Fact]
        public void Auto_correct_says_it_is_not_available_yet()
        {
            using (Form1 form = Ui.Open("मेरी कीताब"))
            {
                // Only the not-available message appears, and the misspelt text is left as it was.
                Assert.Equal(new[] { "अभी यह सुविधा उपलब्ध नहीं है।" }, Ui.Press(form, "btAuto"));
                Assert.Equal("मेरी कीताब", Ui.Box(form).Text);
            }
        }
    }
}
