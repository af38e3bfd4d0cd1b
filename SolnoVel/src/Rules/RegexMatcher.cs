/*
 * Wraps a regex anchored with ^, so it matches only at the start of the text, and reports the
 * match length.
 */
using System.Text.RegularExpressions;

namespace SolnoVel.Rules {
    public sealed class RegexMatcher {
        private readonly Regex regex;

        public RegexMatcher(string regex) {
            this.regex = new Regex($"^{regex}");
        }

        public int Match(string text) {
            var m = regex.Match(text);

            if (!m.Success) {
                // A zero-length match also returns 0, the same as no match.
                return 0;
            }

            return m.Length;
        }

        public override string ToString() {
            return regex.ToString();
        }
    }
}
