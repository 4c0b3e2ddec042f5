/*
 * Three password pattern finders implement IMatcher and lazily yield Match records: pattern name,
 * token, inclusive indexes i and j, and an entropy in bits. DictionaryMatcher builds its word list
 * once in the constructor and reuses it for every password. RepeatMatcher and SequenceMatcher keep
 * no state, scan left to right, and price a token as log2 of Zxcvbn.Cardinality plus log2 of its
 * length.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zxcvbn.Matcher
{
    /// <summary>
    /// Finds words an attacker tries first: the most common passwords and words, and the user's
    /// own data (name, e-mail). A word's entropy is its rank in the list, plus one bit when it is
    /// capitalised and a bit for each letter written as a digit or symbol.
    /// </summary>
    public class DictionaryMatcher : IMatcher
    {
        private static readonly string[] Common =
        {
            "password", "123456", "12345678", "qwerty", "abc123", "letmein", "monkey", "dragon", "iloveyou",
            "welcome", "admin", "login", "master", "sunshine", "princess", "football", "baseball", "shadow",
            "superman", "trustno1", "passw0rd", "starwars", "whatever", "freedom", "hello", "secret", "summer",
            "winter", "spring", "autumn", "love", "god", "money", "computer", "internet", "michael", "jennifer",
            "doctor", "clinic", "patient", "health", "office", "change", "changeme", "default", "user", "test"
        };
        private static readonly Dictionary<char, char> Leet = new Dictionary<char, char>
        {
            { '4', 'a' }, { '@', 'a' }, { '8', 'b' }, { '3', 'e' }, { '1', 'i' }, { '!', 'i' }, { '0', 'o' },
            { '$', 's' }, { '5', 's' }, { '7', 't' }
        };

        private readonly List<string> words;

        public DictionaryMatcher(IEnumerable<string> userInputs)
        {
            var inputs = userInputs.Where(x => !string.IsNullOrEmpty(x))
                .SelectMany(x => new[] { x }.Concat(x.Split('@', '.', ' ', '_', '-'))).Select(x => x.ToLower())
                .Where(x => x.Length >= 3);
            // User words come first, so they take the lowest ranks and the smallest entropy.
            words = inputs.Concat(Common).Distinct().ToList();
        }

        public IEnumerable<Match> MatchPassword(string password)
        {
            string lower = password.ToLower();
            // Each replacement swaps one character for one, so indexes in plain line up with
            // password.
            string plain = new string(lower.Select(c => Leet.ContainsKey(c) ? Leet[c] : c).ToArray());
            for (int rank = 0; rank < words.Count; rank++)
            {
                string word = words[rank];
                int at = -1;
                // Restarting one past the previous hit also finds overlapping occurrences.
                while ((at = plain.IndexOf(word, at + 1, StringComparison.Ordinal)) > -1)
                {
                    string token = password.Substring(at, word.Length);
                    // Counts positions where the token differs from the word, which are the leet
                    // substitutions.
                    int subs = token.ToLower().Where((c, n) => c != word[n]).Count();
                    // Example: "Passw0rd" matches rank 0 "password", giving 0 + 1 for the capital
                    // + 1 substitution = 2 bits.
                    double entropy = Math.Log(rank + 1, 2) + (token.Any(char.IsUpper) ? 1 : 0) + subs;
                    yield return new Match { Pattern = "dictionary", Token = token, i = at, j = at + word.Length - 1, Entropy = entropy };
                }
            }
        }
    }

    /// <summary>Finds a character repeated three times or more ("aaaa"): the character, then the count.</summary>
    public class RepeatMatcher : IMatcher
    {
        public IEnumerable<Match> MatchPassword(string password)
        {
            int start = 0;
            // k runs up to Length so the last run is closed too; in "xaaab" the run from 1 closes
            // at k = 4, giving "aaa" with i = 1, j = 3.
            for (int k = 1; k <= password.Length; k++)
            {
                if (k < password.Length && password[k] == password[start])
                    continue;
                if (k - start >= 3)
                {
                    string token = password.Substring(start, k - start);
                    yield return new Match { Pattern = "repeat", Token = token, i = start, j = k - 1,
                        Entropy = Math.Log(Zxcvbn.Cardinality(token), 2) + Math.Log(token.Length, 2) };
                }
                start = k;
            }
        }
    }

    /// <summary>Finds runs of next or previous characters three long or more ("abcd", "4321").</summary>
    public class SequenceMatcher : IMatcher
    {
        public IEnumerable<Match> MatchPassword(string password)
        {
            int start = 0;
            // For "abcdz", step is 1, k grows to 3 and "abcd" is yielded with i = 0, j = 3; start
            // then moves to 3 so a new run may begin on that character.
            while (start < password.Length - 2)
            {
                int step = password[start + 1] - password[start];
                int k = start + 1;
                if (step == 1 || step == -1)
                    while (k + 1 < password.Length && password[k + 1] - password[k] == step)
                        k++;
                if (k - start + 1 >= 3)
                {
                    string token = password.Substring(start, k - start + 1);
                    yield return new Match { Pattern = "sequence", Token = token, i = start, j = k,
                        Entropy = Math.Log(Zxcvbn.Cardinality(token.Substring(0, 1)), 2) + Math.Log(token.Length, 2) + (step < 0 ? 1 : 0) };
                    start = k;
                }
                else
                    start++;
            }
        }
    }
}
