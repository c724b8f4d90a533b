/*
 * Reduction actions for the grammar rules that build equations, definitions by case, left-hand
 * sides, emission sections and activations. Each nested class overrides Invoke: it reads the
 * values of the rule's symbols by 1-based position from the IParseState, then returns a BnfSyntax
 * node boxed as object for the parser to push. Lists are built left to right by prepending, so the
 * newest item is at the head. The rule that consumes a finished list reverses it once. Source
 * spans are combined with SourcePosition.merge from the spans of the left-hand side and from
 * parser input ranges.
 */
using System;
using FSharp.Text.Lexing;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        internal sealed partial class EquationRule : FSharpFunc<IParseState, object>
        {
            /// <summary>
            /// Reduces a five-symbol equation rule: a left-hand side, an optional name, a token at
            /// position 3, an expression and a closing token. The result passes the optional name
            /// first, then the left-hand side and the expression. This order differs from the order
            /// of the symbols.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                BnfSyntax.Lhs _1 = UnboxGeneric<BnfSyntax.Lhs>(parseState.GetInput(1));
                // A plain cast is used for the option because F# represents None as null. Casting
                // null to a reference type gives null, so a missing name passes through as None.
                FSharpOption<SourcePosition.StringWithSourcePosition> _2 = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(2);
                SourcePosition.PositionSpan __val = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
                BnfSyntax.Expr _4 = UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(4));
                SourcePosition.PositionSpan __endp = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
                // The outer span is built from the range of symbol 3, not from the expression. The
                // two spans merged are the left-most span of the left-hand side and that range.
                Tuple<Position, Position> range3 = parseState.InputRange(3);
                SourcePosition.PositionSpan _3sp = SourcePosition.parserSourcePosition(range3.Item1, range3.Item2);
                SourcePosition.PositionSpan _1sp = BnfSyntax.leftMostSpOfLhs(_1);
                // SourcePosition.merge takes an F# list. The list is built with Cons as [lhs span;
                // symbol-3 span].
                SourcePosition.PositionSpan outerRangeSp = SourcePosition.merge(
                    FSharpList<SourcePosition.PositionSpan>.Cons(_1sp,
                        FSharpList<SourcePosition.PositionSpan>.Cons(_3sp, FSharpList<SourcePosition.PositionSpan>.Empty)));
                return BnfSyntax.Equation.NewEquation(_2, _1, _4, outerRangeSp);
            }

            /// <summary>
            /// The class has no instance fields, so the parser tables can share this one instance
            /// for every reduction of this rule.
            /// </summary>
            internal static readonly EquationRule Instance = new EquationRule();
        }

        [Serializable]
        internal sealed class DefByCaseEquationRule : FSharpFunc<IParseState, object>
        {
            internal DefByCaseEquationRule()
            {
            }

            /// <summary>
            /// Wraps an already reduced DefByCase, which comes from DAutomatonRule or
            /// DActivateRule, into an Equation. The token at position 2 is read but not kept, and
            /// no span is added here because the DefByCase carries its own.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                BnfSyntax.DefByCase _1 = UnboxGeneric<BnfSyntax.DefByCase>(parseState.GetInput(1));
                SourcePosition.PositionSpan _2 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                return BnfSyntax.Equation.NewDefByCaseEquation(_1);
            }

            internal static readonly DefByCaseEquationRule Instance = new DefByCaseEquationRule();
        }

        [Serializable]
        internal sealed class SetSensorEquationRule : FSharpFunc<IParseState, object>
        {
            internal SetSensorEquationRule()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The identifier list is passed on as received. It is not reversed, unlike the
                // item lists of the left-hand side and of emissions.
                FSharpList<BnfSyntax.Identifier> _1 = UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
                SourcePosition.PositionSpan _2 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                BnfSyntax.Expr _3 = UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(3));
                SourcePosition.PositionSpan _4 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
                // The range of symbol 3, the expression, is used here.
                Tuple<Position, Position> range3 = parseState.InputRange(3);
                SourcePosition.PositionSpan _3sp = SourcePosition.parserSourcePosition(range3.Item1, range3.Item2);
                // Head throws on an empty F# list, so this rule needs at least one identifier. Its
                // name position starts the outer span.
                BnfSyntax.Identifier firstId = _1.Head;
                SourcePosition.PositionSpan _1sp = firstId.Name.Position;

                // The span is merged from the first identifier's position and the range of the
                // expression, symbol 3. The closing token at position 4 adds nothing to the span.
                SourcePosition.PositionSpan outerRangeSp = SourcePosition.merge(
                    FSharpList<SourcePosition.PositionSpan>.Cons(_1sp,
                        FSharpList<SourcePosition.PositionSpan>.Cons(_3sp, FSharpList<SourcePosition.PositionSpan>.Empty)));
                return BnfSyntax.Equation.NewSetSensorEquation(_1, _3, outerRangeSp);
            }

            internal static readonly SetSensorEquationRule Instance = new SetSensorEquationRule();
        }

        [Serializable]
        internal sealed class DAutomatonRule : FSharpFunc<IParseState, object>
        {
            internal DAutomatonRule()
            {
            }

            /// <summary>
            /// Builds a DAutomaton case from an optional left-hand side and a pair of an optional
            /// name with the state machine items. The whole pair is passed on unchanged.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                // A null here is None, as produced by NoLhsRule. LhsSomeRule produces Some.
                FSharpOption<BnfSyntax.Lhs> _1 = (FSharpOption<BnfSyntax.Lhs>)parseState.GetInput(1);
                Tuple<FSharpOption<SourcePosition.StringWithSourcePosition>, FSharpList<BnfSyntax.StateMachineItem>> _2 =
                    UnboxGeneric<Tuple<FSharpOption<SourcePosition.StringWithSourcePosition>, FSharpList<BnfSyntax.StateMachineItem>>>(parseState.GetInput(2));
                Tuple<Position, Position> range2 = parseState.InputRange(2);
                SourcePosition.PositionSpan _2sp = SourcePosition.parserSourcePosition(range2.Item1, range2.Item2);
                SourcePosition.PositionSpan outerRangeSp;
                // With no left-hand side, the span is only the range of symbol 2. Otherwise it is
                // merged from the left-hand side's left-most span and that range. If the source
                // has no left-hand side, the node starts at the automaton body.
                if (_1 == null)
                {
                    outerRangeSp = _2sp;
                }
                else
                {
                    BnfSyntax.Lhs lhsVal = _1.Value;
                    SourcePosition.PositionSpan leftMostLhsSp = BnfSyntax.leftMostSpOfLhs(lhsVal);
                    outerRangeSp = SourcePosition.merge(
                        FSharpList<SourcePosition.PositionSpan>.Cons(leftMostLhsSp,
                            FSharpList<SourcePosition.PositionSpan>.Cons(_2sp, FSharpList<SourcePosition.PositionSpan>.Empty)));
                }
                return BnfSyntax.DefByCase.NewDAutomaton(_1, _2, outerRangeSp);
            }

            internal static readonly DAutomatonRule Instance = new DAutomatonRule();
        }

        [Serializable]
        internal sealed class DActivateRule : FSharpFunc<IParseState, object>
        {
            internal DActivateRule()
            {
            }

            /// <summary>
            /// Does the same as DAutomatonRule, but symbol 2 is an Activate built by IfActivateRule
            /// or WhenActivateRule. The same null check decides whether the span includes the
            /// left-hand side.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                FSharpOption<BnfSyntax.Lhs> _1 = (FSharpOption<BnfSyntax.Lhs>)parseState.GetInput(1);
                BnfSyntax.Activate _2 = UnboxGeneric<BnfSyntax.Activate>(parseState.GetInput(2));
                Tuple<Position, Position> range2 = parseState.InputRange(2);
                SourcePosition.PositionSpan _2sp = SourcePosition.parserSourcePosition(range2.Item1, range2.Item2);
                SourcePosition.PositionSpan outerRangeSp;
                // Here null means the option is None. Reading _1.Value in the else branch is only
                // reached when the option is Some.
                if (_1 == null)
                {
                    outerRangeSp = _2sp;
                }
                else
                {
                    BnfSyntax.Lhs lhsVal = _1.Value;
                    SourcePosition.PositionSpan leftMostLhsSp = BnfSyntax.leftMostSpOfLhs(lhsVal);
                    outerRangeSp = SourcePosition.merge(
                        FSharpList<SourcePosition.PositionSpan>.Cons(leftMostLhsSp,
                            FSharpList<SourcePosition.PositionSpan>.Cons(_2sp, FSharpList<SourcePosition.PositionSpan>.Empty)));
                }
                return BnfSyntax.DefByCase.NewDActivate(_1, _2, outerRangeSp);
            }

            internal static readonly DActivateRule Instance = new DActivateRule();
        }

        [Serializable]
        internal sealed class NoLhsRule : FSharpFunc<IParseState, object>
        {
            internal NoLhsRule()
            {
            }

            /// <summary>
            /// Returns null, which F# uses for None. For this reason the DAutomaton and DActivate
            /// rules test the optional left-hand side with == null.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                return null;
            }

            internal static readonly NoLhsRule Instance = new NoLhsRule();
        }

        [Serializable]
        internal sealed class LhsSomeRule : FSharpFunc<IParseState, object>
        {
            internal LhsSomeRule()
            {
            }

            /// <summary>
            /// Wraps a reduced Lhs in Some. The trailing token at position 2 is read but dropped.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                BnfSyntax.Lhs _1 = UnboxGeneric<BnfSyntax.Lhs>(parseState.GetInput(1));
                SourcePosition.PositionSpan _2 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                return FSharpOption<BnfSyntax.Lhs>.Some(_1);
            }

            internal static readonly LhsSomeRule Instance = new LhsSomeRule();
        }

        [Serializable]
        internal sealed class EmptyLhsRule : FSharpFunc<IParseState, object>
        {
            internal EmptyLhsRule()
            {
            }

            /// <summary>
            /// Builds an empty left-hand side from two tokens. Neither token value is used for the
            /// span: ResultRange covers the whole reduced rule, so the span runs from the start of
            /// the first token to the end of the second.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan _1 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                SourcePosition.PositionSpan _2 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                Tuple<Position, Position> resultRange = parseState.ResultRange;
                SourcePosition.PositionSpan outerRange = SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2);
                return BnfSyntax.Lhs.NewLhsEmpty(outerRange);
            }

            internal static readonly EmptyLhsRule Instance = new EmptyLhsRule();
        }

        [Serializable]
        internal sealed class LhsOfItemsRule : FSharpFunc<IParseState, object>
        {
            internal LhsOfItemsRule()
            {
            }

            /// <summary>
            /// Turns the item list from SingleLhsItemListRule and PrependLhsItemRule back into
            /// source order. For items a, b, c, the list grows as [a], then [b;a], then [c;b;a],
            /// and reversing gives [a;b;c].
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                FSharpList<BnfSyntax.LhsItem> _1 = UnboxGeneric<FSharpList<BnfSyntax.LhsItem>>(parseState.GetInput(1));
                return BnfSyntax.Lhs.NewLhsOfItems(ListModule.Reverse(_1));
            }

            internal static readonly LhsOfItemsRule Instance = new LhsOfItemsRule();
        }

        [Serializable]
        internal sealed class LhsWithRestRule : FSharpFunc<IParseState, object>
        {
            internal LhsWithRestRule()
            {
            }

            /// <summary>
            /// Uses the same reversal as LhsOfItemsRule, but builds LhsWithRest. The two trailing
            /// tokens at positions 2 and 3 only select this case and are not stored.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                FSharpList<BnfSyntax.LhsItem> _1 = UnboxGeneric<FSharpList<BnfSyntax.LhsItem>>(parseState.GetInput(1));
                SourcePosition.PositionSpan _2 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                SourcePosition.PositionSpan _3 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
                return BnfSyntax.Lhs.NewLhsWithRest(ListModule.Reverse(_1));
            }

            internal static readonly LhsWithRestRule Instance = new LhsWithRestRule();
        }

        [Serializable]
        internal sealed class SingleLhsItemListRule : FSharpFunc<IParseState, object>
        {
            internal SingleLhsItemListRule()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Starts the left-recursive item list with a single element.
                BnfSyntax.LhsItem _1 = UnboxGeneric<BnfSyntax.LhsItem>(parseState.GetInput(1));
                return FSharpList<BnfSyntax.LhsItem>.Cons(_1, FSharpList<BnfSyntax.LhsItem>.Empty);
            }

            internal static readonly SingleLhsItemListRule Instance = new SingleLhsItemListRule();
        }

        [Serializable]
        internal sealed class PrependLhsItemRule : FSharpFunc<IParseState, object>
        {
            internal PrependLhsItemRule()
            {
            }

            /// <summary>
            /// Prepends the new item (symbol 3) to the list built so far (symbol 1). This is O(1)
            /// per item, and it leaves the list newest-first until a Lhs rule reverses it. The
            /// separator token at position 2 is dropped.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                FSharpList<BnfSyntax.LhsItem> _1 = UnboxGeneric<FSharpList<BnfSyntax.LhsItem>>(parseState.GetInput(1));
                SourcePosition.PositionSpan _2 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                BnfSyntax.LhsItem _3 = UnboxGeneric<BnfSyntax.LhsItem>(parseState.GetInput(3));
                return FSharpList<BnfSyntax.LhsItem>.Cons(_3, _1);
            }

            internal static readonly PrependLhsItemRule Instance = new PrependLhsItemRule();
        }

        [Serializable]
        internal sealed class LhsIdItemRule : FSharpFunc<IParseState, object>
        {
            internal LhsIdItemRule()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Wraps an identifier as a named left-hand-side item.
                BnfSyntax.Identifier _1 = UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
                return BnfSyntax.LhsItem.NewLhsId(_1);
            }

            internal static readonly LhsIdItemRule Instance = new LhsIdItemRule();
        }

        [Serializable]
        internal sealed class AnyLhsItemRule : FSharpFunc<IParseState, object>
        {
            internal AnyLhsItemRule()
            {
            }

            /// <summary>
            /// The span of the wildcard item comes from the parser's input range of symbol 1, not
            /// from the token's own PositionSpan value read just above it.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan _1 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                Tuple<Position, Position> range1 = parseState.InputRange(1);
                SourcePosition.PositionSpan _1sp = SourcePosition.parserSourcePosition(range1.Item1, range1.Item2);
                return BnfSyntax.LhsItem.NewLhsAny(_1sp);
            }

            internal static readonly AnyLhsItemRule Instance = new AnyLhsItemRule();
        }

        [Serializable]
        internal sealed class EmissionSectionRule : FSharpFunc<IParseState, object>
        {
            internal EmissionSectionRule()
            {
            }

            /// <summary>
            /// Builds an emission section from a leading token and the list of emission bodies.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan _1 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                FSharpList<BnfSyntax.EmissionBody> _2 = UnboxGeneric<FSharpList<BnfSyntax.EmissionBody>>(parseState.GetInput(2));
                // The list is built in reverse, so it is put back into source order.
                FSharpList<BnfSyntax.EmissionBody> emissions = ListModule.Reverse(_2);
                Tuple<Position, Position> range2 = parseState.InputRange(2);
                // The section span merges the leading token's span with the input range of the
                // whole emission list, symbol 2.
                return BnfSyntax.ScopeSection.NewSEmission(emissions, SourcePosition.merge(
                    FSharpList<SourcePosition.PositionSpan>.Cons(_1,
                        FSharpList<SourcePosition.PositionSpan>.Cons(SourcePosition.parserSourcePosition(range2.Item1, range2.Item2), FSharpList<SourcePosition.PositionSpan>.Empty))));
            }

            internal static readonly EmissionSectionRule Instance = new EmissionSectionRule();
        }

        [Serializable]
        internal sealed class EmptyEmissionListRule : FSharpFunc<IParseState, object>
        {
            internal EmptyEmissionListRule()
            {
            }

            /// <summary>
            /// Gives the base case of the emission list. Starting from an empty list lets a section
            /// hold zero emission bodies.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                return FSharpList<BnfSyntax.EmissionBody>.Empty;
            }

            internal static readonly EmptyEmissionListRule Instance = new EmptyEmissionListRule();
        }

        [Serializable]
        internal sealed class PrependEmissionRule : FSharpFunc<IParseState, object>
        {
            internal PrependEmissionRule()
            {
            }

            /// <summary>
            /// Prepends the newest body (symbol 2) to the list built so far. The trailing token at
            /// position 3 is dropped. EmissionSectionRule later reverses the result, so for bodies
            /// x then y it receives [y;x] and stores [x;y].
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                FSharpList<BnfSyntax.EmissionBody> _1 = UnboxGeneric<FSharpList<BnfSyntax.EmissionBody>>(parseState.GetInput(1));
                BnfSyntax.EmissionBody _2 = UnboxGeneric<BnfSyntax.EmissionBody>(parseState.GetInput(2));
                SourcePosition.PositionSpan _3 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
                return FSharpList<BnfSyntax.EmissionBody>.Cons(_2, _1);
            }

            internal static readonly PrependEmissionRule Instance = new PrependEmissionRule();
        }

        [Serializable]
        internal sealed class EmissionBodyRule : FSharpFunc<IParseState, object>
        {
            internal EmissionBodyRule()
            {
            }

            /// <summary>
            /// Builds an emission body with an optional name and a name list. The name list is
            /// reversed into source order because SingleNameListRule and PrependNameRule build it
            /// newest-first.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                FSharpOption<SourcePosition.StringWithSourcePosition> _1 = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(1);
                FSharpList<SourcePosition.StringWithSourcePosition> _2 = UnboxGeneric<FSharpList<SourcePosition.StringWithSourcePosition>>(parseState.GetInput(2));
                // The third argument is null, which is None for an F# option, so this body has no
                // expression.
                return new BnfSyntax.EmissionBody(_1, ListModule.Reverse(_2), null);
            }

            internal static readonly EmissionBodyRule Instance = new EmissionBodyRule();
        }

        [Serializable]
        internal sealed class EmissionBodyWithExprRule : FSharpFunc<IParseState, object>
        {
            internal EmissionBodyWithExprRule()
            {
            }

            /// <summary>
            /// Builds the same node as EmissionBodyRule but with an expression (symbol 4) after a
            /// token at position 3. The expression is stored as Some.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                FSharpOption<SourcePosition.StringWithSourcePosition> _1 = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(1);
                FSharpList<SourcePosition.StringWithSourcePosition> _2 = UnboxGeneric<FSharpList<SourcePosition.StringWithSourcePosition>>(parseState.GetInput(2));
                SourcePosition.PositionSpan _3 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
                BnfSyntax.Expr _4 = UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(4));
                return new BnfSyntax.EmissionBody(_1, ListModule.Reverse(_2), FSharpOption<BnfSyntax.Expr>.Some(_4));
            }

            internal static readonly EmissionBodyWithExprRule Instance = new EmissionBodyWithExprRule();
        }

        [Serializable]
        internal sealed class SingleNameListRule : FSharpFunc<IParseState, object>
        {
            internal SingleNameListRule()
            {
            }

            /// <summary>
            /// Starts the left-recursive name list with one element.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                SourcePosition.StringWithSourcePosition _1 = UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
                return FSharpList<SourcePosition.StringWithSourcePosition>.Cons(_1, FSharpList<SourcePosition.StringWithSourcePosition>.Empty);
            }

            internal static readonly SingleNameListRule Instance = new SingleNameListRule();
        }

        [Serializable]
        internal sealed class PrependNameRule : FSharpFunc<IParseState, object>
        {
            internal PrependNameRule()
            {
            }

            /// <summary>
            /// Prepends name symbol 3 to the list in symbol 1, skipping the separator at position
            /// 2. For names p, q, r the list becomes [r;q;p], and the emission body rules reverse
            /// it back to [p;q;r].
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                FSharpList<SourcePosition.StringWithSourcePosition> _1 = UnboxGeneric<FSharpList<SourcePosition.StringWithSourcePosition>>(parseState.GetInput(1));
                SourcePosition.PositionSpan _2 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                SourcePosition.StringWithSourcePosition _3 = UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(3));
                return FSharpList<SourcePosition.StringWithSourcePosition>.Cons(_3, _1);
            }

            internal static readonly PrependNameRule Instance = new PrependNameRule();
        }

        [Serializable]
        internal sealed class IfActivateRule : FSharpFunc<IParseState, object>
        {
            internal IfActivateRule()
            {
            }

            /// <summary>
            /// Builds an if-style activation from the optional name (symbol 2) and the IfActivation
            /// (symbol 3). The leading keyword token's span is not kept.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan _1 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                FSharpOption<SourcePosition.StringWithSourcePosition> _2 = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(2);
                BnfSyntax.IfActivation _3 = UnboxGeneric<BnfSyntax.IfActivation>(parseState.GetInput(3));
                return BnfSyntax.Activate.NewActivateIf(_2, _3);
            }

            internal static readonly IfActivateRule Instance = new IfActivateRule();
        }

        [Serializable]
        internal sealed class WhenActivateRule : FSharpFunc<IParseState, object>
        {
            internal WhenActivateRule()
            {
            }

            /// <summary>
            /// Works like IfActivateRule but wraps a WhenActivation. The leading token is likewise
            /// dropped.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan _1 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                FSharpOption<SourcePosition.StringWithSourcePosition> _2 = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(2);
                BnfSyntax.WhenActivation _3 = UnboxGeneric<BnfSyntax.WhenActivation>(parseState.GetInput(3));
                return BnfSyntax.Activate.NewActivateWhen(_2, _3);
            }

            internal static readonly WhenActivateRule Instance = new WhenActivateRule();
        }

        [Serializable]
        internal sealed class IfActivationRule : FSharpFunc<IParseState, object>
        {
            internal IfActivationRule()
            {
            }

            /// <summary>
            /// Collects the condition and branch pairs of an if activation. The first condition
            /// (symbol 2) and its branch (symbol 4) form the first pair. Symbol 5 holds any further
            /// pairs, and symbol 7 is the final branch. The tokens at positions 1, 3 and 6 are read
            /// but not stored.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan _1 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                BnfSyntax.ExprOrRaw _2 = UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
                SourcePosition.PositionSpan _3 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
                BnfSyntax.IfteBranch _4 = UnboxGeneric<BnfSyntax.IfteBranch>(parseState.GetInput(4));
                FSharpList<Tuple<BnfSyntax.ExprOrRaw, BnfSyntax.IfteBranch>> _5 = UnboxGeneric<FSharpList<Tuple<BnfSyntax.ExprOrRaw, BnfSyntax.IfteBranch>>>(parseState.GetInput(5));
                SourcePosition.PositionSpan _6 = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(6));
                BnfSyntax.IfteBranch _7 = UnboxGeneric<BnfSyntax.IfteBranch>(parseState.GetInput(7));
                // _5 is reversed before the first pair is put in front. If _5 holds
                // [(c3,b3);(c2,b2)], the list becomes [(c1,b1);(c2,b2);(c3,b3)]. The final branch
                // _7 is kept apart as the second constructor argument.
                return new BnfSyntax.IfActivation(
                    FSharpList<Tuple<BnfSyntax.ExprOrRaw, BnfSyntax.IfteBranch>>.Cons(new Tuple<BnfSyntax.ExprOrRaw, BnfSyntax.IfteBranch>(_2, _4), ListModule.Reverse(_5)),
                    _7);
            }

            internal static readonly IfActivationRule Instance = new IfActivationRule();
        }
    }
}
