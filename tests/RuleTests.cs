/*
 * Each helper opens a Form1 on the given text, then checks it or right-clicks a word and reports
 * colours or suggestions; IsRed reads only a word's first occurrence.
 */
using System.Collections.Generic;
using Xunit;

namespace Hindi_Spell_Checker.Tests
{
    /// <summary>The rules that checking and suggesting rest on.</summary>
    public class RuleTests
    {
        /// <summary>Checks text and returns, for each word, whether it turned red.</summary>
        static Dictionary<string, bool> Check(string text, params string[] words)
        {
            using (Form1 form = Ui.Open(text))
            {
                Ui.Press(form, "btnजाँच");
                Dictionary<string, bool> red = new Dictionary<string, bool>();
                foreach (string word in words)
                {
                    red[word] = Ui.IsRed(form, word);
                }
                return red;
            }
        }

        [Fact]
        public void Punctuation_is_stripped_at_the_ends_of_a_token()
        {
            // Commas, brackets and ! are trimmed from the ends of tokens, so the bare words pass,
            // a lone ? is not marked, and only घरो is.
            Dictionary<string, bool> red = Check("घर, (कमरा), बड़ा!) ? घरो", "घर", "कमरा", "बड़ा", "?", "घरो");
            Assert.False(red["घर"]);
            Assert.False(red["कमरा"]);
            Assert.False(red["बड़ा"]);
            Assert.False(red["?"]);
            Assert.True(red["घरो"]);
        }

        [Fact]
        public void Hyphenated_and_slashed_tokens_are_checked_by_their_parts()
        {
            // None of these tokens turns red when its parts are known words, including the dotted
            // बी.ए.
            Dictionary<string, bool> red = Check("घर-घर कमरा-बड़ा घर/कमरा बी.ए", "घर-घर", "कमरा-बड़ा", "घर/कमरा", "बी.ए");
            Assert.DoesNotContain(true, red.Values);
        }

        [Fact]
        public void Words_with_a_latin_or_digit_first_letter_are_accepted()
        {
            // Tokens that start with a Latin letter or a digit are skipped, even with Hindi after
            // the digits.
            Dictionary<string, bool> red = Check("Kushal 2024वाँ घरो", "Kushal", "2024वाँ", "घरो");
            Assert.False(red["Kushal"]);
            Assert.False(red["2024वाँ"]);
            Assert.True(red["घरो"]);
        }

        [Fact]
        public void A_misspelt_word_is_coloured_in_the_third_paragraph_and_after_blank_lines()
        {
            // Colouring must land in the right place in a third paragraph and after empty ones,
            // including leading blank lines.
            Assert.True(Check("मेरा घर\nकमरा साफ़ है\nवह घरो में", "घरो")["घरो"]);
            Assert.True(Check("मेरा घर\n\n\nकमरा घरो", "घरो")["घरो"]);
            Assert.True(Check("\n\nकमरा घरो", "घरो")["घरो"]);
        }

        static List<string> Suggest(string word)
        {
            // The word is the whole text, so Suggest finds and selects it at index 0.
            using (Form1 form = Ui.Open(word))
            {
                return Ui.Suggest(form, word);
            }
        }

        [Fact]
        public void Suggestions_follow_the_swap_truncation_and_closeSet_rules()
        {
            // Pairs such as दीन to दिन, हिन्दी to हिंदी and गये to गए show swapped signs; घरो to
            // घर and कमर to कमरा show a word shortened or lengthened.
            Assert.Contains("दिन", Suggest("दीन"));
            Assert.Contains("हिंदी", Suggest("हिन्दी"));
            Assert.Contains("गए", Suggest("गये"));
            Assert.Contains("जाएँ", Suggest("जायें"));
            Assert.Contains("घर", Suggest("घरो"));
            Assert.Contains("कमरा", Suggest("कमर"));
            Assert.Contains("उसने", Suggest("उसन"));
        }

        [Fact]
        public void The_suggestion_list_holds_at_most_sixteen_words()
        {
            // A short word with many near matches yields exactly sixteen suggestions.
            Assert.Equal(16, Suggest("ना").Count);
        }
    }
}
