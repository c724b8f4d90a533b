using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FSharp.Text.Lexing;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
using Xunit;

namespace BnfParsing.Tests;

/// <summary>Lexer.tokenize as Reader runs it: token kinds, their spans and what the lexer keeps aside.</summary>
public class LexerTests
{
    /// <summary>
    /// Maps each token tag to its case name by reflecting over the public static TOKEN_ properties
    /// of Parser.tokenId and cutting the six-character prefix, so TOKEN_PLUS gives "PLUS";
    /// ToDictionary throws if two properties share a tag.
    /// </summary>
    private static readonly Dictionary<int, string> Names = typeof(Parser.tokenId)
        .GetProperties(BindingFlags.Public | BindingFlags.Static)
        .Where(p => p.Name.StartsWith("TOKEN_") && p.PropertyType == typeof(Parser.tokenId))
        .ToDictionary(p => ((Parser.tokenId)p.GetValue(null)).Tag, p => p.Name.Substring(6));

    /// <summary>Each token as its case name and the code text of the span stored for it.</summary>
    private static List<string> Tokens(string text)
    {
        // Spans read their text from sourceVar, so it must hold the text before lexing, and reset
        // clears lexer state left by an earlier run.
        SourcePosition.sourceVar = text;
        Lexer.reset();
        LexBuffer<char> lexbuf = LexBuffer<char>.FromString(text);
        // Both positions start at line one of Parse.File, so the first token's span begins at the
        // start of the text.
        lexbuf.StartPos = lexbuf.EndPos = Position.FirstLine(Parse.File);
        List<string> tokens = new List<string>();
        // The EOF token is still recorded, as every expected list ends with "EOF ", whose span
        // text is empty.
        while (!lexbuf.IsPastEndOfStream)
        {
            Parser.token token = Lexer.tokenize(lexbuf);
            // After tokenize, StartPos is the start of the token just read, and that position is
            // the key to its span in PositionStore.
            tokens.Add(Names[token.Tag] + " " + SourcePosition.PositionStore[lexbuf.StartPos].source());
        }
        return tokens;
    }

    [Fact]
    public void KeywordsSymbolsByLongestMatchIdentifiersAndMarks()
    {
        // Longest match decides: "<<" is one LTLT, not two LT tokens, and "<>" is DIFF; "$b" gives
        // LUID but "$7" gives LUNUM.
        Assert.Equal(
            new[] { "NODE node", "ID n_1", "LTLT <<", "LEQ <=", "LT <", "DIFF <>", "GTGT >>", "GEQ >=", "COLONEQUAL :=", "CLCL ::", "COLON :",
                "DOTDOT ..", "DOT .", "ARROW ->", "RARROW =>", "EQUAL =", "USCORE _", "NAME ?a", "LUID $b", "LUNUM $7", "RESERVED_KW public", "EOF " },
            Tokens("node n_1 << <= < <> >> >= := :: : .. . -> => = _ ?a $b $7 public"));
    }

    [Fact]
    public void LiteralsOfEachKindAndTheRangeAfterAnInteger()
    {
        // "'T" has no closing quote, so it lexes as QUOTE then ID; "1..n" yields INTEGER_LIT 1
        // then DOTDOT, not a float "1.".
        Assert.Equal(
            new[] { "INTEGER_LIT 12", "TYPED_INTEGER_LIT 3ui8", "FLOAT_LIT 4.5e-3", "TYPED_FLOAT_LIT 2.0f64", "CHAR_LIT 'x'", "CHAR_LIT '\\n'",
                "QUOTE '", "ID T", "INTEGER_LIT 1", "DOTDOT ..", "ID n", "EOF " },
            Tokens("12 3ui8 4.5e-3 2.0f64 'x' '\\n' 'T 1..n"));
    }

    [Fact]
    public void CommentsGoIntoTheNextTokensSpanAndPragmasIntoThePragmaStore()
    {
        Assert.Equal(new[] { "ID a", "PLUS +", "RAW raw:{x y}", "EOF " }, Tokens("a // one\n + /* two\n */ #pragma p 1 #end raw:{x y}"));
        SourcePosition.PositionSpan plus = SourcePosition.PositionStore.Values.Single(span => span.source() == "+");
        Assert.Equal("// one", plus.comment());
        Assert.Equal(2, plus.LineEnd);
        Assert.Equal(new[] { "#pragma p 1 #end" }, SyntaxState.PragmasByPosition.Values.Single());
        Raw.MarkupToken markup = Raw.rawOfToken("raw", SourcePosition.PositionStore.Values.Single(span => span.source() == "raw:{x y}"));
        // The span of the whole "raw:{x y}" token yields, through rawOfToken, a span of just the
        // text inside the braces.
        Assert.Equal("x y", Raw.getRawStringSourcePosition(markup).source());
    }

    [Fact]
    public void AnUnclosedCommentIsALexicalError()
    {
        ParserTools.LexicalError error = Assert.Throws<ParserTools.LexicalError>(() => Tokens("a /* b"));
        Assert.Equal("/* b", error.Data0);
    }
}
