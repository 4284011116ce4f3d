/*
 * Turns the character stream into tokens one at a time: mTokens peeks at the next character,
 * consumes the run of characters of the same kind, and sets the token type. Comments, line breaks
 * and spaces are also put on the hidden channel, so a parser reading the default channel skips
 * them. The four punctuation marks each give a one-character token. A quoted string runs to the
 * next quote of the same kind. Anything else is a word that stops at whitespace, a line break,
 * punctuation, # or a quote.
 */
namespace Safeguard.Oracle.OracleNetworking.NetServices.Parser.ANTLR {
using Antlr.Runtime;

/// <summary>
/// Splits a network-service configuration file (tnsnames.ora, listener.ora, sqlnet.ora) into the
/// tokens OracleNetServicesV3Parser reads. Comments (# to the end of the line), whitespace and
/// newlines go to the hidden channel. A quoted string keeps its quotes; a word is any run of
/// characters that are none of these.
/// </summary>
public class OracleNetServicesV3Lexer : Lexer
{
    public OracleNetServicesV3Lexer(ICharStream input)
        : base(input)
    {
    }

    override public string GrammarFileName {
        get { return "OracleNetServicesV3.g"; }
    }

    override public void mTokens()
    {
        // c is only peeked here, not consumed. Any character that reaches the default branch and
        // is not a space, tab or form feed is a word character, because every other excluded
        // character has its own case.
        int c = input.LA(1);
        switch (c)
        {
            case '=': MatchAny(); state.type = OracleNetServicesV3Parser.EQUALS; break;
            case '(': MatchAny(); state.type = OracleNetServicesV3Parser.LEFT_PAREN; break;
            case ')': MatchAny(); state.type = OracleNetServicesV3Parser.RIGHT_PAREN; break;
            case ',': MatchAny(); state.type = OracleNetServicesV3Parser.COMMA; break;
            // The comment stops before the line break, so the break still becomes its own NEWLINE
            // token.
            case '#':
                while (input.LA(1) != '\n' && input.LA(1) != '\r' && input.LA(1) != CharStreamConstants.EndOfFile) MatchAny();
                state.type = OracleNetServicesV3Parser.COMMENT;
                state.channel = Hidden;
                break;
            // A string opened with a double quote ends only at a double quote, and one opened with
            // a single quote only at a single quote. The other quote kind is kept as ordinary text
            // inside it.
            case '"':
            case '\'':
                MatchAny();
                while (input.LA(1) != c && input.LA(1) != CharStreamConstants.EndOfFile) MatchAny();
                // If the end of input came first, the loop stops there and Match(c) reports a
                // mismatch rather than closing the string.
                Match(c);
                state.type = OracleNetServicesV3Parser.QUOTED_STRING;
                break;
            // Any mix of \r and \n, such as \r\n\r\n, becomes a single NEWLINE token, so blank
            // lines add no extra tokens.
            case '\r':
            case '\n':
                while (input.LA(1) == '\r' || input.LA(1) == '\n') MatchAny();
                state.type = OracleNetServicesV3Parser.NEWLINE;
                state.channel = Hidden;
                break;
            default:
                if (isWhitespace(c))
                {
                    while (isWhitespace(input.LA(1))) MatchAny();
                    state.type = OracleNetServicesV3Parser.WHITESPACE;
                    state.channel = Hidden;
                }
                else
                {
                    while (isWordCharacter(input.LA(1))) MatchAny();
                    state.type = OracleNetServicesV3Parser.WORD;
                }
                break;
        }
    }

    private static bool isWhitespace(int c)
    {
        return c == ' ' || c == '\t' || c == '\f';
    }

    private static bool isWordCharacter(int c)
    {
        // EndOfFile is tested first so the word loop stops at the end of input; the cast to char
        // is only reached for real characters.
        return c != CharStreamConstants.EndOfFile && !isWhitespace(c) && "\r\n=(),#\"'".IndexOf((char)c) < 0;
    }
}
}
