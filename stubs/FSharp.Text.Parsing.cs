// Stand-in for the FsLexYacc parsing runtime (namespace FSharp.Text.Parsing), which no registry
// here serves. Written from the library's callers: what a reduction action reads of the parse,
// what an error handler is given, and the tables that Reader runs.
using System;
using System.Collections.Generic;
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

    /// <summary>Raised by the tables after a syntax error, once the error handler has run.</summary>
    public class SyntaxError : Exception
    {
        public SyntaxError(string message) : base(message)
        {
        }
    }

    public enum Associativity
    {
        Left,
        Right,
        NonAssoc
    }

    /// <summary>
    /// One production: its left-hand nonterminal, its right-hand side as symbol names separated by
    /// spaces (empty for an empty production), the action that builds its value, and the terminal
    /// whose precedence it takes when that is not its last terminal's (%prec).
    /// </summary>
    public sealed class Production
    {
        public Production(string lhs, string rhs, FSharpFunc<IParseState, object> action, string prec = null)
        {
            Lhs = lhs;
            Rhs = rhs.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Action = action;
            Prec = prec;
        }

        public string Lhs { get; }

        public string[] Rhs { get; }

        public FSharpFunc<IParseState, object> Action { get; }

        public string Prec { get; }
    }

    /// <summary>
    /// The parser tables of a grammar. Terminals are named by the grammar and numbered by the
    /// token tags; precedence levels are given lowest first; each start symbol has the entry number
    /// that Interpret takes.
    /// </summary>
    public sealed partial class Tables<T>
    {
        public Tables(IReadOnlyDictionary<string, int> terminals, IEnumerable<Tuple<Associativity, string>> precedence,
            IEnumerable<Tuple<int, string>> startSymbols, IEnumerable<Production> productions,
            Func<T, int> tagOfToken, Func<T, object> dataOfToken, FSharpOption<FSharpFunc<ParseErrorContext<T>, Unit>> errorHandler)
        {
            Terminals = terminals;
            Precedence = new List<Tuple<Associativity, string>>(precedence);
            StartSymbols = new List<Tuple<int, string>>(startSymbols);
            Productions = new List<Production>(productions);
            TagOfToken = tagOfToken;
            DataOfToken = dataOfToken;
            ErrorHandler = errorHandler;
            _automaton = new Lazy<Automaton>(() => new Automaton(this));
        }

        public IReadOnlyDictionary<string, int> Terminals { get; }

        public IReadOnlyList<Tuple<Associativity, string>> Precedence { get; }

        public IReadOnlyList<Tuple<int, string>> StartSymbols { get; }

        public IReadOnlyList<Production> Productions { get; }

        public Func<T, int> TagOfToken { get; }

        public Func<T, object> DataOfToken { get; }

        public FSharpOption<FSharpFunc<ParseErrorContext<T>, Unit>> ErrorHandler { get; }

        /// <summary>The reduction actions, in production order.</summary>
        public FSharpFunc<IParseState, object>[] Reductions
        {
            get
            {
                FSharpFunc<IParseState, object>[] actions = new FSharpFunc<IParseState, object>[Productions.Count];
                for (int i = 0; i < actions.Length; i++)
                {
                    actions[i] = Productions[i].Action;
                }
                return actions;
            }
        }
    }
}
