/*
 * Builds readable diagnostics for a parser from FSharp.Text.Parsing. parse_error_rich wraps a
 * shared handler object whose Invoke passes each ParseErrorContext to my_parse_error. That method
 * builds a multi-part message and stores it in ParserTools._parseErrorContext, where other code
 * can read it. parserTrace separately writes any value to the debug log.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using FSharp.Text.Lexing;
using FSharp.Text.Parsing;

public static partial class Parser
{
    public static void parserTrace<T>(T msg)
    {
        // F# %A structural printing renders any T, such as lists or records, after the "Parse
        // State: " prefix.
        string trace = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, T>("Parse State: %A", new object[] { msg }, new Type[] { typeof(T) }));
        ParserTools.getLogger().Debug(FormatStrings.ccu(20967), trace);
    }

    public static void my_parse_error<TToken>(ParseErrorContext<TToken> ctx)
    {
        // The message grows in this ref cell in a fixed order: location header, source fragment,
        // then the reduce tokens, reducible productions, shift tokens and state stack.
        FSharpRef<string> errMsgRef = new FSharpRef<string>("");

        Tuple<Position, Position> range = ctx.ParseState.ResultRange;
        Position startPos = range.Item1;
        Position endPos = range.Item2;
        int startLine = startPos.pos_lnum;
        // The column is zero-based within the line: the absolute character offset minus the offset
        // of the line start, so pos_cnum 57 with pos_bol 50 gives column 7.
        int startCol = startPos.pos_cnum - startPos.pos_bol;

        errMsgRef.contents = errMsgRef.contents + PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, int, int, FSharpOption<TToken>>>("%s (%d:%d): Parse Error at %A: ", new object[] { startPos.pos_fname, startLine, startCol, ctx.CurrentToken }, new Type[] { typeof(FSharpOption<TToken>) }));

        // The span covers the error's result range by character offsets and lines, so fragment()
        // can render the source text under the header.
        SourcePosition.PositionSpan pos = new SourcePosition.PositionSpan(-1, -1, -1, startPos.pos_cnum, endPos.pos_cnum, startCol, startLine, endPos.pos_lnum);
        errMsgRef.contents = errMsgRef.contents + PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, string>("%s\n\n", new object[] { pos.fragment() }, null));

        errMsgRef.contents = errMsgRef.contents + PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, FSharpList<int>>("Reduce Tokens is: %A\n", new object[] { ctx.ReduceTokens }, new Type[] { typeof(FSharpList<int>) }));
        errMsgRef.contents = errMsgRef.contents + PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, FSharpList<FSharpList<int>>>("Reducbile Productions is: %A\n", new object[] { ctx.ReducibleProductions }, new Type[] { typeof(FSharpList<FSharpList<int>>) }));
        errMsgRef.contents = errMsgRef.contents + PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, FSharpList<int>>("ShiftTokens is: %A\n", new object[] { ctx.ShiftTokens }, new Type[] { typeof(FSharpList<int>) }));
        errMsgRef.contents = errMsgRef.contents + PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, FSharpList<int>>("State Stack is: %A\n\n", new object[] { ctx.StateStack }, new Type[] { typeof(FSharpList<int>) }));
        // This assignment replaces the stored text rather than appending to it, so only the latest
        // error's message remains.
        ParserTools._parseErrorContext.contents = errMsgRef.contents;
    }

    public static FSharpOption<FSharpFunc<ParseErrorContext<TToken>, Unit>> parse_error_rich<TToken>()
    {
        // Wrapped in Some, so it fills an optional error-handler slot; every call for the same
        // TToken returns the same instance.
        return new FSharpOption<FSharpFunc<ParseErrorContext<TToken>, Unit>>(Parser.ParseErrorHandlers<TToken>.Instance);
    }

    /// <summary>
    /// The rich parse-error handler as an F# function value, one shared instance per token type:
    /// it hands the error context to my_parse_error.
    /// </summary>
    internal sealed class ParseErrorHandlers<TToken> : FSharpFunc<ParseErrorContext<TToken>, Unit>
    {
        internal static readonly FSharpFunc<ParseErrorContext<TToken>, Unit> Instance = new ParseErrorHandlers<TToken>();

        public override Unit Invoke(ParseErrorContext<TToken> ctx)
        {
            my_parse_error(ctx);
            // F# represents the unit value as null in .NET.
            return null;
        }
    }

}
