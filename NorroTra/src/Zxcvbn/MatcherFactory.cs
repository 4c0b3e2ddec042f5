/*
 * Lists the supported translations and declares a factory that builds a set of matchers from
 * user-supplied input strings.
 */
using System.Collections.Generic;
using Zxcvbn.Matcher;

namespace Zxcvbn
{
    public enum Translation
    {
        English = 0,
        German = 1,
        France = 2,    
    }
    
    public interface IMatcherFactory
    {
        IEnumerable<IMatcher> CreateMatchers(IEnumerable<string> userInputs);
    }
}
