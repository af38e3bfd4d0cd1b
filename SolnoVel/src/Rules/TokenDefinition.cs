/*
 * Pairs a token value with a RegexMatcher that recognises its pattern at the start of input.
 */
namespace SolnoVel.Rules {
    public sealed class TokenDefinition {
        public readonly RegexMatcher Matcher;
        public readonly object Token;

        public TokenDefinition(string regex, object token) {
            this.Matcher = new RegexMatcher(regex);
            this.Token = token;
        }
    }
}
