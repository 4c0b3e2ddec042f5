using System;
using System.Collections.Generic;
using System.Linq;
using Zxcvbn.Matcher;

namespace Zxcvbn
{
    /// <summary>
    /// Estimates how guessable a password is. The matchers find the parts an attacker would try
    /// first (known words and the user's own data, repeats, runs of characters); the cheapest
    /// way to cover the whole password with those parts and plain characters gives its entropy.
    /// </summary>
    public class Zxcvbn : IDisposable
    {
        private IMatcherFactory matcherFactory;

        public Zxcvbn(Translation translation = Translation.English)
        {
            Translation = translation;
            matcherFactory = new DefaultMatcherFactory();
        }

        public Translation Translation { get; }

        public Result EvaluatePassword(string password, IEnumerable<string> userInputs = null)
        {
            password = password ?? "";
            var matches = (matcherFactory ?? (matcherFactory = new DefaultMatcherFactory())).CreateMatchers(userInputs ?? Enumerable.Empty<string>())
                .SelectMany(m => m.MatchPassword(password)).ToList();

            // best[k]: the least entropy that covers the first k characters.
            int bruteCardinality = Cardinality(password);
            double charEntropy = bruteCardinality > 0 ? Math.Log(bruteCardinality, 2) : 0;
            var best = new double[password.Length + 1];
            for (int k = 1; k <= password.Length; k++)
            {
                best[k] = best[k - 1] + charEntropy;
                foreach (var m in matches.Where(x => x.j == k - 1))
                    best[k] = Math.Min(best[k], best[m.i] + m.Entropy);
            }

            double entropy = best[password.Length];
            double guesses = Math.Pow(2, entropy);
            return new Result { Score = guesses < 1e3 ? 0 : guesses < 1e6 ? 1 : guesses < 1e8 ? 2 : guesses < 1e10 ? 3 : 4 };
        }

        public void Dispose()
        {
            matcherFactory = null;
        }

        /// <summary>The size of the alphabets the characters come from.</summary>
        internal static int Cardinality(string text)
        {
            int c = 0;
            if (text.Any(char.IsLower)) c += 26;
            if (text.Any(char.IsUpper)) c += 26;
            if (text.Any(char.IsDigit)) c += 10;
            if (text.Any(x => !char.IsLetterOrDigit(x))) c += 33;
            return c;
        }
    }

    public class Result
    {
        /// <summary>0 too guessable, 1 very guessable, 2 somewhat guessable, 3 safely unguessable, 4 very unguessable.</summary>
        public int Score { get; set; }
    }

    /// <summary>A part of the password (characters i to j) that a matcher recognised, and its entropy.</summary>
    public class Match
    {
        public string Pattern { get; set; }
        public string Token { get; set; }
        public int i { get; set; }
        public int j { get; set; }
        public double Entropy { get; set; }
    }

    public class DefaultMatcherFactory : IMatcherFactory
    {
        public IEnumerable<IMatcher> CreateMatchers(IEnumerable<string> userInputs)
        {
            return new IMatcher[] { new DictionaryMatcher(userInputs), new RepeatMatcher(), new SequenceMatcher() };
        }
    }
}
