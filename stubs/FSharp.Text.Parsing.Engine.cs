// Stand-in for the FsLexYacc parser runtime and its table generator (namespace FSharp.Text.Parsing),
// which no registry here serves. Written from the library's callers: the tables are built once,
// on first use, from the grammar given as data (LALR(1): the LR(0) states, then their lookaheads
// by the relations of DeRemer and Pennello), and Interpret runs them on a lexer's tokens, calling
// each production's action when it is reduced. There is no error recovery.
using System;
using System.Collections.Generic;
using System.Linq;
using FSharp.Text.Lexing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace FSharp.Text.Parsing
{
    public sealed partial class Tables<T>
    {
        // Made by the constructor; the tables are built on first use, by one thread.
        private readonly Lazy<Automaton> _automaton;

        private Automaton Built => _automaton.Value;

        /// <summary>
        /// The conflicts that precedence did not settle, one readable line each (state, terminal,
        /// the productions involved and how it was settled). Reading it builds the tables.
        /// </summary>
        public IReadOnlyList<string> Conflicts => Built.Conflicts;

        /// <summary>Builds the tables now rather than on the first Interpret; throws if the grammar is malformed.</summary>
        public void Build()
        {
            _ = Built;
        }

        /// <summary>
        /// Parses the tokens of <paramref name="lexer"/> from the start symbol whose entry number is
        /// <paramref name="startEntry"/> and returns the start symbol's value. On a syntax error the
        /// error handler (if any) is given the context, then SyntaxError is thrown.
        /// </summary>
        public object Interpret(FSharpFunc<LexBuffer<char>, T> lexer, LexBuffer<char> lexbuf, int startEntry)
        {
            Automaton a = Built;
            if (!a.StartStates.TryGetValue(startEntry, out int startState))
            {
                throw new ArgumentException("No start symbol has entry number " + startEntry + ".", nameof(startEntry));
            }
            // The three stacks stay in step; the bottom entry is the start state, with no symbol.
            List<int> states = new List<int> { startState };
            List<object> values = new List<object> { null };
            List<Tuple<Position, Position>> ranges = new List<Tuple<Position, Position>> { null };
            bool haveLookahead = false, atEnd = false;
            int terminal = 0;
            T token = default;
            Tuple<Position, Position> tokenRange = null;
            while (true)
            {
                if (!haveLookahead)
                {
                    // Once the lexer has returned its EOF token the lookahead is the end of input,
                    // an empty range at the buffer's end; the lexer is not called again.
                    atEnd = lexbuf.IsPastEndOfStream;
                    if (atEnd)
                    {
                        terminal = a.Eof;
                        tokenRange = Tuple.Create(lexbuf.EndPos, lexbuf.EndPos);
                    }
                    else
                    {
                        token = lexer.Invoke(lexbuf);
                        int tag = TagOfToken(token);
                        // A tag that the grammar does not name is an error in any state.
                        terminal = tag >= 0 && tag < a.Eof ? tag : -1;
                        tokenRange = Tuple.Create(lexbuf.StartPos, lexbuf.EndPos);
                    }
                    haveLookahead = true;
                }
                int state = states[states.Count - 1];
                int action = terminal < 0 ? 0 : a.Action[state * a.TerminalCount + terminal];
                if (action > 0)
                {
                    states.Add(action - 1);
                    values.Add(DataOfToken(token));
                    ranges.Add(tokenRange);
                    haveLookahead = false;
                }
                else if (action < 0)
                {
                    int production = -action - 1;
                    int length = a.Rhs[production].Length;
                    if (production >= Productions.Count)
                    {
                        // The augmented production start' : start is reduced: accept.
                        return values[values.Count - 1];
                    }
                    // The range of an empty right-hand side is empty: it sits at the end of the
                    // symbol before it, or at the start of the lookahead when the stack holds none.
                    int first = ranges.Count - length;
                    Tuple<Position, Position> range = length > 0
                        ? Tuple.Create(ranges[first].Item1, ranges[ranges.Count - 1].Item2)
                        : ranges.Count > 1
                            ? Tuple.Create(ranges[first - 1].Item2, ranges[first - 1].Item2)
                            : Tuple.Create(tokenRange.Item1, tokenRange.Item1);
                    object value = Productions[production].Action.Invoke(new ParseState(values, ranges, length, range));
                    states.RemoveRange(first, length);
                    values.RemoveRange(first, length);
                    ranges.RemoveRange(first, length);
                    states.Add(a.Next[states[first - 1]][a.Lhs[production]]);
                    values.Add(value);
                    ranges.Add(range);
                }
                else
                {
                    ParseErrorContext<T> context = a.ErrorContext(states, new ParseState(values, ranges, 0, tokenRange),
                        atEnd ? FSharpOption<T>.None : FSharpOption<T>.Some(token));
                    if (ErrorHandler != null)
                    {
                        ErrorHandler.Value.Invoke(context);
                    }
                    throw new SyntaxError(context.Message);
                }
            }
        }

        /// <summary>The parse state that an action reads: the top <c>length</c> symbols of the stacks.</summary>
        private sealed class ParseState : IParseState
        {
            private readonly List<object> _values;
            private readonly List<Tuple<Position, Position>> _ranges;
            private readonly int _length;

            public ParseState(List<object> values, List<Tuple<Position, Position>> ranges, int length, Tuple<Position, Position> resultRange)
            {
                _values = values;
                _ranges = ranges;
                _length = length;
                ResultRange = resultRange;
            }

            public Tuple<Position, Position> ResultRange { get; }

            public object GetInput(int index)
            {
                return _values[Slot(index)];
            }

            public Tuple<Position, Position> InputRange(int index)
            {
                return _ranges[Slot(index)];
            }

            private int Slot(int index)
            {
                if (index < 1 || index > _length)
                {
                    throw new ArgumentOutOfRangeException(nameof(index), index, "The right-hand side has " + _length + " symbols.");
                }
                return _values.Count - _length + index - 1;
            }
        }

        /// <summary>
        /// The built tables. Symbols are numbered as follows: a terminal by its tag, then Eof (the
        /// end-of-input pseudo-terminal, one past the highest tag), then the nonterminals in the
        /// order their productions first name them, then one augmented start' per start symbol.
        /// Productions are the grammar's, in order, then the augmented start' : start ones.
        /// </summary>
        private sealed class Automaton
        {
            internal readonly int Eof;
            internal readonly int TerminalCount;
            internal readonly List<string> Names = new List<string>();
            internal readonly List<int> Lhs = new List<int>();
            internal readonly List<int[]> Rhs = new List<int[]>();
            internal readonly Dictionary<int, int> StartStates = new Dictionary<int, int>();
            internal readonly List<Dictionary<int, int>> Next = new List<Dictionary<int, int>>();
            internal readonly List<int[]> Items = new List<int[]>();
            internal readonly List<int[]> Reductions = new List<int[]>();
            internal readonly List<string> Conflicts = new List<string>();
            // Per state and terminal: shift to state s as s + 1, reduce production p as -(p + 1), error as 0.
            internal int[] Action;
            private readonly List<int> _itemBase = new List<int>();
            private readonly List<int> _itemProduction = new List<int>();
            private List<int>[] _productionsOf;

            internal Automaton(Tables<T> tables)
            {
                Eof = tables.Terminals.Count == 0 ? 0 : tables.Terminals.Values.Max() + 1;
                TerminalCount = Eof + 1;
                Dictionary<string, int> symbols = new Dictionary<string, int>(tables.Terminals);
                Names.AddRange(new string[TerminalCount]);
                foreach (KeyValuePair<string, int> terminal in tables.Terminals)
                {
                    Names[terminal.Value] = terminal.Key;
                }
                Names[Eof] = "<end of input>";
                foreach (Production production in tables.Productions)
                {
                    if (tables.Terminals.ContainsKey(production.Lhs))
                    {
                        throw new InvalidOperationException("The terminal " + production.Lhs + " is the left-hand side of a production.");
                    }
                    if (symbols.TryAdd(production.Lhs, Names.Count))
                    {
                        Names.Add(production.Lhs);
                    }
                }
                foreach (Production production in tables.Productions)
                {
                    Lhs.Add(symbols[production.Lhs]);
                    Rhs.Add(production.Rhs.Select(name => symbols.TryGetValue(name, out int symbol) ? symbol
                        : throw new InvalidOperationException("The symbol " + name + " (in " + production.Lhs + " : "
                            + string.Join(" ", production.Rhs) + ") is neither a terminal nor the left-hand side of a production.")).ToArray());
                }
                foreach (Tuple<int, string> start in tables.StartSymbols)
                {
                    if (!symbols.TryGetValue(start.Item2, out int symbol) || symbol < TerminalCount)
                    {
                        throw new InvalidOperationException("The start symbol " + start.Item2 + " has no production.");
                    }
                    Lhs.Add(Names.Count);
                    Names.Add(start.Item2 + "'");
                    Rhs.Add(new[] { symbol });
                }
                for (int p = 0; p < Rhs.Count; p++)
                {
                    _itemBase.Add(_itemProduction.Count);
                    _itemProduction.AddRange(Enumerable.Repeat(p, Rhs[p].Length + 1));
                }
                BuildStates(tables);
                BuildActions(tables, Lookaheads(tables));
            }

            private int NonterminalCount => Names.Count - TerminalCount;

            private int Dot(int item) => item - _itemBase[_itemProduction[item]];

            /// <summary>The symbol after the item's dot, or -1 at the end.</summary>
            private int After(int item)
            {
                int[] rhs = Rhs[_itemProduction[item]];
                return Dot(item) < rhs.Length ? rhs[Dot(item)] : -1;
            }

            /// <summary>The LR(0) states: kernels closed over the productions of the nonterminals after a dot.</summary>
            private void BuildStates(Tables<T> tables)
            {
                _productionsOf = new List<int>[NonterminalCount];
                for (int p = 0; p < Rhs.Count; p++)
                {
                    (_productionsOf[Lhs[p] - TerminalCount] ??= new List<int>()).Add(p);
                }
                Dictionary<string, int> stateOfKernel = new Dictionary<string, int>();
                int StateOf(IEnumerable<int> kernel)
                {
                    int[] items = kernel.OrderBy(item => item).ToArray();
                    string key = string.Join(",", items);
                    if (!stateOfKernel.TryGetValue(key, out int state))
                    {
                        stateOfKernel.Add(key, state = Items.Count);
                        Items.Add(items);
                    }
                    return state;
                }
                for (int s = 0; s < tables.StartSymbols.Count; s++)
                {
                    StartStates[tables.StartSymbols[s].Item1] = StateOf(new[] { _itemBase[tables.Productions.Count + s] });
                }
                for (int state = 0; state < Items.Count; state++)
                {
                    List<int> closure = new List<int>(Items[state]);
                    bool[] closed = new bool[NonterminalCount];
                    for (int i = 0; i < closure.Count; i++)
                    {
                        int symbol = After(closure[i]);
                        if (symbol >= TerminalCount && !closed[symbol - TerminalCount])
                        {
                            closed[symbol - TerminalCount] = true;
                            closure.AddRange(_productionsOf[symbol - TerminalCount].Select(p => _itemBase[p]));
                        }
                    }
                    Items[state] = closure.ToArray();
                    Reductions.Add(closure.Where(item => After(item) < 0).Select(item => _itemProduction[item]).OrderBy(p => p).ToArray());
                    Next.Add(closure.Where(item => After(item) >= 0).GroupBy(After)
                        .ToDictionary(group => group.Key, group => StateOf(group.Select(item => item + 1))));
                }
            }

            /// <summary>
            /// The lookaheads of each state's reductions, by DeRemer and Pennello: over the
            /// transitions (state, A) on nonterminals, Read = DR closed over reads, Follow = Read
            /// closed over includes, and a reduction's lookaheads are the union of the Follow sets
            /// of the transitions it looks back to. Indexed as [state][index in Reductions[state]].
            /// </summary>
            private ulong[][][] Lookaheads(Tables<T> tables)
            {
                bool[] nullable = new bool[Names.Count];
                for (bool changed = true; changed;)
                {
                    changed = false;
                    for (int p = 0; p < Rhs.Count; p++)
                    {
                        if (!nullable[Lhs[p]] && Rhs[p].All(symbol => nullable[symbol]))
                        {
                            nullable[Lhs[p]] = changed = true;
                        }
                    }
                }
                List<(int State, int Symbol)> transitions = new List<(int, int)>();
                Dictionary<(int, int), int> transitionIndex = new Dictionary<(int, int), int>();
                for (int state = 0; state < Next.Count; state++)
                {
                    foreach (int symbol in Next[state].Keys.Where(symbol => symbol >= TerminalCount))
                    {
                        transitionIndex.Add((state, symbol), transitions.Count);
                        transitions.Add((state, symbol));
                    }
                }
                int words = (TerminalCount + 63) / 64;
                ulong[][] sets = new ulong[transitions.Count][];
                List<int>[] reads = new List<int>[transitions.Count];
                List<int>[] includes = new List<int>[transitions.Count];
                Dictionary<(int, int), List<int>> lookback = new Dictionary<(int, int), List<int>>();
                for (int x = 0; x < transitions.Count; x++)
                {
                    // DR: the terminals shifted after the transition; reads: the nullable nonterminals.
                    sets[x] = new ulong[words];
                    reads[x] = new List<int>();
                    includes[x] = new List<int>();
                    foreach (int symbol in Next[Next[transitions[x].State][transitions[x].Symbol]].Keys)
                    {
                        if (symbol < TerminalCount)
                        {
                            sets[x][symbol >> 6] |= 1UL << (symbol & 63);
                        }
                        else if (nullable[symbol])
                        {
                            reads[x].Add(transitionIndex[(Next[transitions[x].State][transitions[x].Symbol], symbol)]);
                        }
                    }
                }
                for (int s = 0; s < tables.StartSymbols.Count; s++)
                {
                    // The start symbol is followed by the end of input.
                    int x = transitionIndex[(StartStates[tables.StartSymbols[s].Item1], Rhs[tables.Productions.Count + s][0])];
                    sets[x][Eof >> 6] |= 1UL << (Eof & 63);
                }
                for (int x = 0; x < transitions.Count; x++)
                {
                    // (state, A) includes (p, B) when B : w A v, v is nullable and p goes to state on w;
                    // the reduction of B : w in the state p goes to on w looks back to (p, B).
                    (int p, int b) = transitions[x];
                    foreach (int production in _productionsOf[b - TerminalCount])
                    {
                        int state = p;
                        int[] rhs = Rhs[production];
                        for (int i = 0; i < rhs.Length; i++)
                        {
                            if (rhs[i] >= TerminalCount && rhs.Skip(i + 1).All(symbol => nullable[symbol]))
                            {
                                includes[transitionIndex[(state, rhs[i])]].Add(x);
                            }
                            state = Next[state][rhs[i]];
                        }
                        if (!lookback.TryGetValue((state, production), out List<int> back))
                        {
                            lookback.Add((state, production), back = new List<int>());
                        }
                        back.Add(x);
                    }
                }
                Digraph(reads, sets);
                Digraph(includes, sets);
                ulong[][][] lookaheads = new ulong[Next.Count][][];
                for (int state = 0; state < Next.Count; state++)
                {
                    lookaheads[state] = new ulong[Reductions[state].Length][];
                    for (int r = 0; r < Reductions[state].Length; r++)
                    {
                        ulong[] set = lookaheads[state][r] = new ulong[words];
                        if (Reductions[state][r] >= tables.Productions.Count)
                        {
                            set[Eof >> 6] |= 1UL << (Eof & 63);
                        }
                        foreach (int x in lookback.GetValueOrDefault((state, Reductions[state][r]), new List<int>()))
                        {
                            Union(set, sets[x]);
                        }
                    }
                }
                return lookaheads;
            }

            /// <summary>Closes each set over the relation: sets[x] gets the union of sets[y] for every y reachable from x.</summary>
            private static void Digraph(List<int>[] relation, ulong[][] sets)
            {
                // Tarjan's traversal: the members of a strongly connected component share one set.
                int[] depth = new int[sets.Length];
                Stack<int> stack = new Stack<int>();
                void Traverse(int x)
                {
                    stack.Push(x);
                    int d = depth[x] = stack.Count;
                    foreach (int y in relation[x])
                    {
                        if (depth[y] == 0)
                        {
                            Traverse(y);
                        }
                        depth[x] = Math.Min(depth[x], depth[y]);
                        Union(sets[x], sets[y]);
                    }
                    if (depth[x] == d)
                    {
                        for (int top = -1; top != x;)
                        {
                            top = stack.Pop();
                            depth[top] = int.MaxValue;
                            Array.Copy(sets[x], sets[top], sets[x].Length);
                        }
                    }
                }
                for (int x = 0; x < sets.Length; x++)
                {
                    if (depth[x] == 0)
                    {
                        Traverse(x);
                    }
                }
            }

            private static void Union(ulong[] into, ulong[] from)
            {
                for (int i = 0; i < into.Length; i++)
                {
                    into[i] |= from[i];
                }
            }

            /// <summary>
            /// Fills Action: shifts first, then each terminal's reduction (the earliest production
            /// that reduces on it), with the conflicts settled by precedence where both sides have one.
            /// </summary>
            private void BuildActions(Tables<T> tables, ulong[][][] lookaheads)
            {
                // Levels count from 1, lowest first; 0 is no precedence. %prec names need not be terminals.
                Dictionary<string, (int Level, Associativity Assoc)> precedence = new Dictionary<string, (int, Associativity)>();
                for (int level = 0; level < tables.Precedence.Count; level++)
                {
                    foreach (string name in tables.Precedence[level].Item2.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                    {
                        precedence[name] = (level + 1, tables.Precedence[level].Item1);
                    }
                }
                // A production's precedence is its %prec's, else its last terminal's.
                (int Level, Associativity Assoc)[] precedenceOf = new (int, Associativity)[Rhs.Count];
                for (int p = 0; p < tables.Productions.Count; p++)
                {
                    int last = Array.FindLastIndex(Rhs[p], symbol => symbol < TerminalCount);
                    string prec = tables.Productions[p].Prec ?? (last >= 0 ? Names[Rhs[p][last]] : null);
                    if (prec != null && !precedence.TryGetValue(prec, out precedenceOf[p]) && tables.Productions[p].Prec != null)
                    {
                        throw new InvalidOperationException("%prec " + prec + " (in " + Text(p, -1) + ") has no precedence level.");
                    }
                }
                Action = new int[Next.Count * TerminalCount];
                for (int state = 0; state < Next.Count; state++)
                {
                    int row = state * TerminalCount;
                    foreach (KeyValuePair<int, int> next in Next[state].Where(next => next.Key < TerminalCount))
                    {
                        Action[row + next.Key] = next.Value + 1;
                    }
                    Dictionary<int, int> reduceOn = new Dictionary<int, int>();
                    for (int r = 0; r < Reductions[state].Length; r++)
                    {
                        int production = Reductions[state][r];
                        for (int t = 0; t < TerminalCount; t++)
                        {
                            if ((lookaheads[state][r][t >> 6] & (1UL << (t & 63))) == 0)
                            {
                                continue;
                            }
                            if (reduceOn.TryGetValue(t, out int earlier))
                            {
                                Conflicts.Add("state " + state + " on " + Names[t] + ": reduce/reduce conflict settled by default, reducing "
                                    + Text(earlier, -1) + " rather than " + Text(production, -1));
                            }
                            else
                            {
                                reduceOn.Add(t, production);
                            }
                        }
                    }
                    foreach (KeyValuePair<int, int> reduce in reduceOn)
                    {
                        int t = reduce.Key;
                        (int level, Associativity assoc) = precedenceOf[reduce.Value];
                        int tokenLevel = precedence.GetValueOrDefault(Names[t]).Level;
                        if (Action[row + t] == 0)
                        {
                            Action[row + t] = -(reduce.Value + 1);
                        }
                        else if (level > 0 && tokenLevel > 0)
                        {
                            if (level > tokenLevel || level == tokenLevel && assoc == Associativity.Left)
                            {
                                Action[row + t] = -(reduce.Value + 1);
                            }
                            else if (level == tokenLevel && assoc == Associativity.NonAssoc)
                            {
                                Action[row + t] = 0;
                            }
                        }
                        else
                        {
                            Conflicts.Add("state " + state + " on " + Names[t] + ": shift/reduce conflict settled by default, shifting ("
                                + string.Join(", ", Items[state].Where(item => After(item) == t).Select(item => Text(_itemProduction[item], Dot(item))))
                                + ") rather than reducing " + Text(reduce.Value, -1));
                        }
                    }
                }
            }

            /// <summary>A production as "#n lhs : rhs", with a dot at <paramref name="dot"/> unless it is -1.</summary>
            private string Text(int production, int dot)
            {
                IEnumerable<string> rhs = Rhs[production].Select(symbol => Names[symbol]);
                if (dot >= 0)
                {
                    rhs = rhs.Take(dot).Append(".").Concat(rhs.Skip(dot));
                }
                return "#" + production + " " + Names[Lhs[production]] + " :" + (Rhs[production].Length == 0 && dot < 0 ? " /* empty */" : " " + string.Join(" ", rhs));
            }

            /// <summary>
            /// What the parser knows in the state on top of <paramref name="states"/>. Terminals are
            /// their tags, Eof included; a reducible production is its left-hand side's symbol
            /// number followed by those of its right-hand side.
            /// </summary>
            internal ParseErrorContext<T> ErrorContext(List<int> states, IParseState parseState, FSharpOption<T> currentToken)
            {
                int row = states[states.Count - 1] * TerminalCount;
                IEnumerable<int> terminals = Enumerable.Range(0, TerminalCount);
                return new ParseErrorContext<T>(parseState, currentToken,
                    ListModule.OfSeq(terminals.Where(t => Action[row + t] < 0)),
                    ListModule.OfSeq(Reductions[states[states.Count - 1]].Select(p => ListModule.OfSeq(Rhs[p].Prepend(Lhs[p])))),
                    ListModule.OfSeq(terminals.Where(t => Action[row + t] > 0)),
                    ListModule.OfSeq(Enumerable.Reverse(states)),
                    "syntax error");
            }
        }
    }
}
