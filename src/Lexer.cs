using System;
using System.Diagnostics;
using FSharp.Text.Lexing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

/// <summary>
/// The lexer: reads one token per call from the LexBuffer, keeping its state in LexerData. Comments
/// go into the span of the token after them, pragmas are stored under that token's span, and EOF
/// ends the stream.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class Lexer
{
    /// <summary>
    /// A token read before its turn, with the start and end positions it had in the buffer.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class KeptToken
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Parser.token keptToken;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Position keptStart;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Position keptEnd;

        public KeptToken(Parser.token token, Position startPos, Position endPos)
        {
            keptToken = token;
            keptStart = startPos;
            keptEnd = endPos;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Parser.token Token => keptToken;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Position StartPos => keptStart;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public Position EndPos => keptEnd;
    }

    // The values of LexerData.CurrentState: the rule that reads the next characters.
    internal const int TokenRule = 0;
    internal const int CommentRule = 1;
    internal const int PragmaRule = 2;

    // Type suffixes of TYPED_INTEGER_LIT and TYPED_FLOAT_LIT, written right after the number.
    internal static readonly string[] IntegerSuffixes = { "i8", "i16", "i32", "i64", "ui8", "ui16", "ui32", "ui64" };
    internal static readonly string[] FloatSuffixes = { "f32", "f64" };

    /// <summary>
    /// Puts the lexer back to the start of a text: no comment or pragma pending, no token kept, the
    /// token rule active, and no spans or pragmas left from an earlier parse.
    /// </summary>
    internal static void reset()
    {
        LexerData.CurrentPosition.contents = SourcePosition.PositionSpan.initial;
        LexerData.StartPosition.contents = SourcePosition.PositionSpan.initial;
        LexerData.PendingNames.contents = FSharpList<string>.Empty;
        LexerData.ExpectedSymbols.contents = FSharpList<string>.Empty;
        LexerData.PendingKeptToken.contents = FSharpOption<KeptToken>.None;
        LexerData.CurrentState = TokenRule;
        SourcePosition.PositionStore.Clear();
        SyntaxState.PragmasByPosition.Clear();
    }

    /// <summary>
    /// Returns the next token, first the one kept back if any. Whitespace, comments and pragmas are
    /// read by the rule that CurrentState names, until a rule gives a token.
    /// </summary>
    public static Parser.token tokenize(LexBuffer<char> lexbuf)
    {
        FSharpOption<KeptToken> kept = LexerData.PendingKeptToken.contents;
        if (kept != null)
        {
            LexerData.PendingKeptToken.contents = FSharpOption<KeptToken>.None;
            lexbuf.StartPos = kept.Value.StartPos;
            lexbuf.EndPos = kept.Value.EndPos;
            return kept.Value.Token;
        }
        Parser.token result = null;
        while (result == null)
        {
            lexbuf.StartPos = lexbuf.EndPos;
            switch (LexerData.CurrentState)
            {
                case CommentRule:
                    comment(lexbuf);
                    break;
                case PragmaRule:
                    pragma(lexbuf);
                    break;
                default:
                    result = token(lexbuf);
                    break;
            }
        }
        return result;
    }

    /// <summary>
    /// The token rule. Gives null after whitespace, a line comment or the opening of a block comment
    /// or pragma.
    /// </summary>
    internal static Parser.token token(LexBuffer<char> lexbuf)
    {
        int start = lexbuf.StartPos.pos_cnum;
        if (start >= lexbuf.Length)
        {
            lexbuf.IsPastEndOfStream = true;
            return Parser.token.NewEOF(tokenSpan(lexbuf));
        }
        char c = lexbuf.CharAt(start);
        char next = lexbuf.CharAt(start + 1);
        if (char.IsWhiteSpace(c))
        {
            skip(lexbuf, 1);
            return null;
        }
        if (at(lexbuf, start, "//"))
        {
            skip(lexbuf, scan(lexbuf, start, ch => ch != '\n') - start);
            addComment(lexemeSpan(SourcePosition.PositionSpan.initial, lexbuf));
            return null;
        }
        if (at(lexbuf, start, "/*") || at(lexbuf, start, "#pragma"))
        {
            skip(lexbuf, c == '/' ? 2 : 7);
            LexerData.StartPosition.contents = lexemeSpan(SourcePosition.PositionSpan.initial, lexbuf);
            LexerData.CurrentState = c == '/' ? CommentRule : PragmaRule;
            return null;
        }
        if (char.IsLetter(c) || c == '_')
        {
            return word(lexbuf);
        }
        if (char.IsDigit(c))
        {
            return number(lexbuf);
        }
        // $ident is a LUID, $digits a LUNUM and ?ident a NAME; the string leaves the mark out.
        if ((c == '$' && (char.IsLetter(next) || next == '_' || char.IsDigit(next))) || (c == '?' && (char.IsLetter(next) || next == '_')))
        {
            skip(lexbuf, scan(lexbuf, start + 1, char.IsDigit(next) ? char.IsDigit : isWordChar) - start);
            SourcePosition.StringWithSourcePosition text = new SourcePosition.StringWithSourcePosition(new string(lexbuf.Lexeme).Substring(1), tokenSpan(lexbuf));
            return c == '?' ? Parser.token.NewNAME(text) : char.IsDigit(next) ? Parser.token.NewLUNUM(text) : Parser.token.NewLUID(text);
        }
        // A character literal: one character, or a backslash and one character, between quotes.
        int charLength = next == '\\' ? 4 : 3;
        if (c == '\'' && next != '\'' && next != '\n' && lexbuf.CharAt(start + 2) != '\n' && lexbuf.CharAt(start + charLength - 1) == '\'')
        {
            skip(lexbuf, charLength);
            return Parser.token.NewCHAR_LIT(tokenSpan(lexbuf));
        }
        // The longest symbol first: two characters, then one.
        FSharpOption<FSharpFunc<SourcePosition.PositionSpan, Parser.token>> factory = LexerData.PositionalTokenFactories.TryFind(new string(new[] { c, next }));
        int length = 2;
        if (factory == null)
        {
            factory = LexerData.PositionalTokenFactories.TryFind(c.ToString());
            length = 1;
        }
        if (factory == null)
        {
            throw new ParserTools.LexicalError(c.ToString(), string.Format("no token starts with this character, at {0}", lexbuf.StartPos));
        }
        skip(lexbuf, length);
        return factory.Value.Invoke(tokenSpan(lexbuf));
    }

    /// <summary>
    /// A keyword, a markup name followed by ":{", or an identifier.
    /// </summary>
    internal static Parser.token word(LexBuffer<char> lexbuf)
    {
        int start = lexbuf.StartPos.pos_cnum;
        skip(lexbuf, scan(lexbuf, start, isWordChar) - start);
        string text = new string(lexbuf.Lexeme);
        FSharpOption<FSharpFunc<Raw.MarkupToken, Parser.token>> markup = LexerData.TokenFactoriesByName.TryFind(text);
        if (markup != null && at(lexbuf, lexbuf.EndPos.pos_cnum, ":{"))
        {
            int close = scan(lexbuf, lexbuf.EndPos.pos_cnum + 2, ch => ch != '{' && ch != '}');
            if (lexbuf.CharAt(close) != '}')
            {
                skip(lexbuf, close - lexbuf.EndPos.pos_cnum);
                throw new ParserTools.LexicalError(new string(lexbuf.Lexeme), string.Format("markup not closed by }}, at {0}", lexbuf.StartPos));
            }
            skip(lexbuf, close + 1 - lexbuf.EndPos.pos_cnum);
            SourcePosition.PositionSpan span = lexemeSpan(LexerData.CurrentPosition.contents, lexbuf);
            Raw.MarkupToken raw = Raw.rawOfToken(text, span);
            // A raw identifier looks its pragmas up at the span of its text (Parser.RawToIdReducer).
            storeSpan(lexbuf, span, Raw.getRawStringSourcePosition(raw));
            return markup.Value.Invoke(raw);
        }
        FSharpOption<FSharpFunc<SourcePosition.PositionSpan, Parser.token>> keyword = LexerData.PositionalTokenFactories.TryFind(text);
        if (keyword != null)
        {
            return keyword.Value.Invoke(tokenSpan(lexbuf));
        }
        return Parser.token.NewID(new SourcePosition.StringWithSourcePosition(text, tokenSpan(lexbuf)));
    }

    /// <summary>
    /// An integer or float literal, typed when a type suffix follows. Digits followed by ".." give the
    /// integer and keep DOTDOT back, so "1..n" is no float "1.".
    /// </summary>
    internal static Parser.token number(LexBuffer<char> lexbuf)
    {
        int start = lexbuf.StartPos.pos_cnum;
        int end = scan(lexbuf, start, char.IsDigit);
        if (at(lexbuf, end, ".."))
        {
            skip(lexbuf, end - start);
            Parser.token integer = Parser.token.NewINTEGER_LIT(tokenSpan(lexbuf));
            Position integerStart = lexbuf.StartPos;
            Position integerEnd = lexbuf.EndPos;
            lexbuf.StartPos = integerEnd;
            skip(lexbuf, 2);
            LexerData.PendingKeptToken.contents = FSharpOption<KeptToken>.Some(new KeptToken(Parser.token.NewDOTDOT(tokenSpan(lexbuf)), lexbuf.StartPos, lexbuf.EndPos));
            lexbuf.StartPos = integerStart;
            lexbuf.EndPos = integerEnd;
            return integer;
        }
        bool isFloat = lexbuf.CharAt(end) == '.';
        if (isFloat)
        {
            end = scan(lexbuf, end + 1, char.IsDigit);
        }
        int exponent = lexbuf.CharAt(end + 1) == '+' || lexbuf.CharAt(end + 1) == '-' ? end + 2 : end + 1;
        if ((lexbuf.CharAt(end) == 'e' || lexbuf.CharAt(end) == 'E') && char.IsDigit(lexbuf.CharAt(exponent)))
        {
            end = scan(lexbuf, exponent, char.IsDigit);
            isFloat = true;
        }
        string suffix = Array.Find(isFloat ? FloatSuffixes : IntegerSuffixes, s => at(lexbuf, end, s) && !isWordChar(lexbuf.CharAt(end + s.Length)));
        skip(lexbuf, end + (suffix == null ? 0 : suffix.Length) - start);
        SourcePosition.PositionSpan span = tokenSpan(lexbuf);
        if (isFloat)
        {
            return suffix == null ? Parser.token.NewFLOAT_LIT(span) : Parser.token.NewTYPED_FLOAT_LIT(span);
        }
        return suffix == null ? Parser.token.NewINTEGER_LIT(span) : Parser.token.NewTYPED_INTEGER_LIT(span);
    }

    /// <summary>
    /// The block comment rule, from "/*" to the first "*/". The whole comment joins the comment part
    /// of the span being built.
    /// </summary>
    internal static void comment(LexBuffer<char> lexbuf)
    {
        if (lexbuf.StartPos.pos_cnum >= lexbuf.Length)
        {
            throw unclosed(lexbuf, "comment not closed by */");
        }
        if (at(lexbuf, lexbuf.StartPos.pos_cnum, "*/"))
        {
            skip(lexbuf, 2);
            addComment(closeConstruct(lexbuf));
        }
        else
        {
            skip(lexbuf, 1);
        }
    }

    /// <summary>
    /// The pragma rule, from "#pragma" to the first "#end". The pragma's whole text waits in
    /// PendingNames for the next token.
    /// </summary>
    internal static void pragma(LexBuffer<char> lexbuf)
    {
        if (lexbuf.StartPos.pos_cnum >= lexbuf.Length)
        {
            throw unclosed(lexbuf, "pragma not closed by #end");
        }
        if (at(lexbuf, lexbuf.StartPos.pos_cnum, "#end"))
        {
            skip(lexbuf, 4);
            LexerData.PendingNames.contents = FSharpList<string>.Cons(closeConstruct(lexbuf).source(), LexerData.PendingNames.contents);
        }
        else
        {
            skip(lexbuf, 1);
        }
    }

    /// <summary>
    /// Ends the construct opened at StartPosition with the current lexeme and goes back to the token
    /// rule. The span keeps the column of the construct's start.
    /// </summary>
    internal static SourcePosition.PositionSpan closeConstruct(LexBuffer<char> lexbuf)
    {
        SourcePosition.PositionSpan construct = LexerData.StartPosition.contents;
        LexerData.StartPosition.contents = construct.sourcePosition(construct.SourceStart, lexbuf.EndPos.pos_cnum, construct.LineStart, lexbuf.EndPos.pos_lnum, construct.SourceCol);
        LexerData.CurrentState = TokenRule;
        return LexerData.StartPosition.contents;
    }

    /// <summary>
    /// The error for a construct that the end of the text cuts off: its text from StartPosition on,
    /// and where it starts.
    /// </summary>
    internal static ParserTools.LexicalError unclosed(LexBuffer<char> lexbuf, string reason)
    {
        SourcePosition.PositionSpan construct = closeConstruct(lexbuf);
        return new ParserTools.LexicalError(construct.source(), string.Format("{0}, at {1}({2}:{3})", reason, lexbuf.StartPos.pos_fname, construct.LineStart, construct.SourceCol));
    }

    /// <summary>
    /// Adds a comment to the comment part of the span being built; its lines start at the first
    /// comment's line.
    /// </summary>
    internal static void addComment(SourcePosition.PositionSpan part)
    {
        SourcePosition.PositionSpan current = LexerData.CurrentPosition.contents;
        LexerData.CurrentPosition.contents = current.commentPosition(part.SourceStart, part.SourceEnd, SourcePosition.minCol(current.LineStart, part.LineStart), part.LineEnd, part.SourceCol);
    }

    /// <summary>
    /// The code part from StartPos to EndPos added to span.
    /// </summary>
    internal static SourcePosition.PositionSpan lexemeSpan(SourcePosition.PositionSpan span, LexBuffer<char> lexbuf)
    {
        Position start = lexbuf.StartPos;
        return span.sourcePosition(start.pos_cnum, lexbuf.EndPos.pos_cnum, start.pos_lnum, lexbuf.EndPos.pos_lnum, start.pos_cnum - start.pos_bol);
    }

    /// <summary>
    /// The span of the token just read, with the comments before it, stored in PositionStore under
    /// StartPos; the pending pragmas go under its span. The next token starts a new span.
    /// </summary>
    internal static SourcePosition.PositionSpan tokenSpan(LexBuffer<char> lexbuf)
    {
        SourcePosition.PositionSpan span = lexemeSpan(LexerData.CurrentPosition.contents, lexbuf);
        storeSpan(lexbuf, span, span);
        return span;
    }

    /// <summary>
    /// Stores span in PositionStore under StartPos and the pending pragmas under pragmaKey, and starts
    /// a new span for the next token.
    /// </summary>
    internal static void storeSpan(LexBuffer<char> lexbuf, SourcePosition.PositionSpan span, SourcePosition.PositionSpan pragmaKey)
    {
        LexerData.CurrentPosition.contents = SourcePosition.PositionSpan.initial;
        SourcePosition.PositionStore[lexbuf.StartPos] = span;
        if (!LexerData.PendingNames.contents.IsEmpty)
        {
            SyntaxState.PragmasByPosition[pragmaKey] = ListModule.Reverse(LexerData.PendingNames.contents);
            LexerData.PendingNames.contents = FSharpList<string>.Empty;
        }
    }

    /// <summary>
    /// Moves EndPos on by n characters, to a new line after each '\n'.
    /// </summary>
    internal static void skip(LexBuffer<char> lexbuf, int n)
    {
        for (int i = 0; i < n; i++)
        {
            Position pos = lexbuf.EndPos.ShiftColumnBy(1);
            lexbuf.EndPos = lexbuf.CharAt(pos.pos_cnum - 1) == '\n' ? pos.NextLine : pos;
        }
    }

    /// <summary>
    /// The offset of the first character from offset on that is not inside, or the end of the text.
    /// </summary>
    internal static int scan(LexBuffer<char> lexbuf, int offset, Func<char, bool> inside)
    {
        while (offset < lexbuf.Length && inside(lexbuf.CharAt(offset)))
        {
            offset++;
        }
        return offset;
    }

    internal static bool at(LexBuffer<char> lexbuf, int offset, string text)
    {
        for (int i = 0; i < text.Length; i++)
        {
            if (lexbuf.CharAt(offset + i) != text[i])
            {
                return false;
            }
        }
        return true;
    }

    internal static bool isWordChar(char c)
    {
        return char.IsLetterOrDigit(c) || c == '_';
    }
}
