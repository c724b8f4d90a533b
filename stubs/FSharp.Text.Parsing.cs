// Stand-in for the FsLexYacc parsing runtime (namespace FSharp.Text.Parsing), which no registry
// here serves. Written from the library's callers: what a reduction action reads of the parse,
// what an error handler is given, and the tables that Reader runs.
using System;
using FSharp.Text.Lexing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace FSharp.Text.Parsing
{
    /// <summary>What a reduction action sees: the values and ranges of its right-hand side.</summary>
    public interface IParseState
    {
        /// <summary>The value of the n-th symbol of the right-hand side, counted from 1.</summary>
        object GetInput(int index);

        /// <summary>Start and end of the n-th symbol of the right-hand side, counted from 1.</summary>
        Tuple<Position, Position> InputRange(int index);

        /// <summary>Start and end of the whole right-hand side.</summary>
        Tuple<Position, Position> ResultRange { get; }
    }

    /// <summary>What the parser knows at a syntax error, handed to the grammar's error handler.</summary>
    public sealed class ParseErrorContext<T>
    {
        public ParseErrorContext(IParseState parseState, FSharpOption<T> currentToken, FSharpList<int> reduceTokens,
            FSharpList<FSharpList<int>> reducibleProductions, FSharpList<int> shiftTokens, FSharpList<int> stateStack, string message)
        {
            ParseState = parseState;
            CurrentToken = currentToken;
            ReduceTokens = reduceTokens;
            ReducibleProductions = reducibleProductions;
            ShiftTokens = shiftTokens;
            StateStack = stateStack;
            Message = message;
        }

        public IParseState ParseState { get; }

        /// <summary>The token that could not be shifted; None at end of input.</summary>
        public FSharpOption<T> CurrentToken { get; }

        /// <summary>Terminals on which the state could reduce.</summary>
        public FSharpList<int> ReduceTokens { get; }

        /// <summary>The productions (as lists of symbol numbers) that the state could reduce.</summary>
        public FSharpList<FSharpList<int>> ReducibleProductions { get; }

        /// <summary>Terminals that the state could shift.</summary>
        public FSharpList<int> ShiftTokens { get; }

        /// <summary>The parser's states, top first.</summary>
        public FSharpList<int> StateStack { get; }

        public string Message { get; }
    }

    /// <summary>Raised by the tables when the parse cannot go on.</summary>
    public class RecoverableParseError : Exception
    {
        public RecoverableParseError(string message) : base(message)
        {
        }
    }
}
