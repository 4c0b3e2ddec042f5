/*
 * One matching strategy that returns the Match results it finds in a password.
 */
using System.Collections.Generic;

namespace Zxcvbn.Matcher
{
    public interface IMatcher
    {
        IEnumerable<Match> MatchPassword(string password);
    }
}
