/*
 * Supplies the semantic actions the FSharp.Text.Parsing engine runs when it reduces productions
 * for returns items, last/default options, operator calls, operator prefixes and expression lists.
 * Each action is an FSharpFunc from IParseState to object. It reads values already on the value
 * stack with GetInput(n), where n is the 1-based position of the symbol in the production, casts
 * them, and builds the matching BnfSyntax node. Several actions also read ResultRange, the span of
 * text just reduced, and turn it into a source position through
 * SourcePosition.parserSourcePosition. List actions grow lists by prepending, so accumulated lists
 * come out newest first. Each class exposes a static Instance.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using FSharp.Text.Parsing;
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    /// <summary>
    /// Parses file using provided grammar rules.
    /// Looks for predefined tokens and process text from given file to format defined in grammar spec.
    /// </summary>
    public static partial class Parser
    {
        internal sealed partial class ReturnsItemPrepender : FSharpFunc<IParseState, object>
        {
            /// <summary>
            /// Prepends the returns item from symbol 3 onto the list accumulated so far at symbol
            /// 1. Reading items A, then B, then C therefore yields [C; B; A], and a consumer that
            /// needs source order must reverse it. Prepending to an immutable F# list costs O(1),
            /// whereas appending would copy the list each time.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                return FSharpList<BnfSyntax.ForwardReturnsItem>.Cons(
                    (BnfSyntax.ForwardReturnsItem)parseState.GetInput(3), (FSharpList<BnfSyntax.ForwardReturnsItem>)parseState.GetInput(1));
            }
            /// <summary>
            /// Shared instance; Invoke reads only its parseState argument, so one object can serve
            /// every reduction of this rule.
            /// </summary>
            internal static readonly ReturnsItemPrepender Instance = new ReturnsItemPrepender();
        }

        /// <summary>
        /// Turns an identifier with an optional last/default option into a returns item tagged with
        /// the source span of the whole reduced production.
        /// </summary>
        [System.Serializable]
        internal sealed class ReturnsClauseItemParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReturnsClauseItemParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The cast matches the tuple type that IdWithoutDefaultParser and
                // IdWithDefaultParser return; if symbol 1 carries any other type, the cast throws
                // InvalidCastException and the parse aborts.
                Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> clause =
                    (Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>>)parseState.GetInput(1);
                // ResultRange is a pair of lexer positions: Item1 is the start of the first symbol
                // and Item2 is the end of the last symbol in this reduction.
                var range = parseState.ResultRange;
                return BnfSyntax.ForwardReturnsItem.NewFRetItemClause(clause, SourcePosition.parserSourcePosition(range.Item1, range.Item2));
            }

            internal static readonly ReturnsClauseItemParser Instance = new ReturnsClauseItemParser();
        }

        /// <summary>
        /// Builds a returns item from a bare array clause, with no identifier in front of it.
        /// </summary>
        [System.Serializable]
        internal sealed class ReturnsArrayItemParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReturnsArrayItemParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The array clause at symbol 1 is the value ItemClauseParser or ArrayClauseParser
                // returns, because both produce ForwardArrayClause.
                BnfSyntax.ForwardArrayClause clause = (BnfSyntax.ForwardArrayClause)parseState.GetInput(1);
                var range = parseState.ResultRange;
                // This production has no name before the clause, so the identifier slot is None.
                // ReturnsArrayWithIdParser builds the same case with Some.
                return BnfSyntax.ForwardReturnsItem.NewFRetArrayClause(
                    FSharpOption<BnfSyntax.Identifier>.None, clause, SourcePosition.parserSourcePosition(range.Item1, range.Item2));
            }

            internal static readonly ReturnsArrayItemParser Instance = new ReturnsArrayItemParser();
        }

        [System.Serializable]
        internal sealed class ReturnsArrayWithIdParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReturnsArrayWithIdParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The identifier is symbol 1 and the array clause is symbol 3. Symbol 2 is not
                // read, so its value plays no part in the result.
                BnfSyntax.Identifier id = (BnfSyntax.Identifier)parseState.GetInput(1);
                BnfSyntax.ForwardArrayClause clause = (BnfSyntax.ForwardArrayClause)parseState.GetInput(3);
                var range = parseState.ResultRange;
                return BnfSyntax.ForwardReturnsItem.NewFRetArrayClause(
                    FSharpOption<BnfSyntax.Identifier>.Some(id), clause, SourcePosition.parserSourcePosition(range.Item1, range.Item2));
            }

            internal static readonly ReturnsArrayWithIdParser Instance = new ReturnsArrayWithIdParser();
        }

        [System.Serializable]
        internal sealed class ReturnsRawParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ReturnsRawParser()
            {
            }

            /// <summary>
            /// Unlike the clause forms above, a raw item gets no source position from this action;
            /// only the markup token from symbol 1 is kept.
            /// </summary>
            public override object Invoke(IParseState parseState)
            {
                return BnfSyntax.ForwardReturnsItem.NewFRetRaw(
                    (Raw.MarkupToken)parseState.GetInput(1));
            }

            internal static readonly ReturnsRawParser Instance = new ReturnsRawParser();
        }

        [System.Serializable]
        internal sealed class IdWithoutDefaultParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IdWithoutDefaultParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                BnfSyntax.Identifier id = (BnfSyntax.Identifier)parseState.GetInput(1);
                // F# represents FSharpOption.None as null, so this tuple means no last/default
                // option was given, and F# code matching on it sees None.
                FSharpOption<BnfSyntax.ForwardLastDefault> lastDefault = null;
                return new Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>>(id, lastDefault);
            }

            internal static readonly IdWithoutDefaultParser Instance = new IdWithoutDefaultParser();
        }

        [System.Serializable]
        internal sealed class IdWithDefaultParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IdWithDefaultParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                BnfSyntax.Identifier id = (BnfSyntax.Identifier)parseState.GetInput(1);
                // Symbol 3 holds a ForwardLastDefault, the type produced by the four last/default
                // actions further down, and here it is wrapped in Some.
                FSharpOption<BnfSyntax.ForwardLastDefault> lastDefault = FSharpOption<BnfSyntax.ForwardLastDefault>.Some(
                    (BnfSyntax.ForwardLastDefault)parseState.GetInput(3));
                return new Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>>(id, lastDefault);
            }

            internal static readonly IdWithDefaultParser Instance = new IdWithDefaultParser();
        }

        [System.Serializable]
        internal sealed class ItemClauseParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ItemClauseParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Takes the identifier tuple from symbol 2, so the first symbol of this production
                // carries no value that is used.
                return BnfSyntax.ForwardArrayClause.NewFItemClause(
                    (Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>>)parseState.GetInput(2));
            }

            internal static readonly ItemClauseParser Instance = new ItemClauseParser();
        }

        [System.Serializable]
        internal sealed class ArrayClauseParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ArrayClauseParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Array clauses nest by wrapping the inner clause from symbol 2 again. An item
                // wrapped twice therefore becomes FArrayClause(FArrayClause(FItemClause(...))),
                // with one layer for each level.
                return BnfSyntax.ForwardArrayClause.NewFArrayClause(
                    (BnfSyntax.ForwardArrayClause)parseState.GetInput(2));
            }

            internal static readonly ArrayClauseParser Instance = new ArrayClauseParser();
        }

        [System.Serializable]
        internal sealed class LastDefaultParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal LastDefaultParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Keeps only the expression at symbol 3 in the FLast case; symbols 1 and 2 are not
                // read.
                return BnfSyntax.ForwardLastDefault.NewFLast(
                    (BnfSyntax.Expr)parseState.GetInput(3));
            }

            internal static readonly LastDefaultParser Instance = new LastDefaultParser();
        }

        [System.Serializable]
        internal sealed class DefaultParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DefaultParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Same shape as LastDefaultParser, but it selects the FDefault case for the
                // expression at symbol 3.
                return BnfSyntax.ForwardLastDefault.NewFDefault(
                    (BnfSyntax.Expr)parseState.GetInput(3));
            }

            internal static readonly DefaultParser Instance = new DefaultParser();
        }

        [System.Serializable]
        internal sealed class LastPlusDefaultParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal LastPlusDefaultParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Two expressions are stored in order: symbol 3 becomes the first argument and
                // symbol 6 the second. The symbols between them are not read.
                return BnfSyntax.ForwardLastDefault.NewFLastPlusDefault(
                    (BnfSyntax.Expr)parseState.GetInput(3),
                    (BnfSyntax.Expr)parseState.GetInput(6));
            }

            internal static readonly LastPlusDefaultParser Instance = new LastPlusDefaultParser();
        }

        [System.Serializable]
        internal sealed class LastAndDefaultParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal LastAndDefaultParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Reads one expression, at symbol 5. This production is longer than the FLast and
                // FDefault forms, yet it stores the same amount of data.
                return BnfSyntax.ForwardLastDefault.NewFLastAndDefault(
                    (BnfSyntax.Expr)parseState.GetInput(5));
            }

            internal static readonly LastAndDefaultParser Instance = new LastAndDefaultParser();
        }

        [System.Serializable]
        internal sealed class CallOperatorParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CallOperatorParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Wraps a plain operator from symbol 1 as a call. The block's string list starts
                // empty, so this action attaches no strings.
                return new BnfSyntax.OperatorBlock(
                    BnfSyntax.CalledOperator.NewCallOperator(
                        (BnfSyntax.Operator)parseState.GetInput(1)),
                    FSharpList<string>.Empty);
            }

            internal static readonly CallOperatorParser Instance = new CallOperatorParser();
        }

        [System.Serializable]
        internal sealed class CallOperatorExprParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CallOperatorExprParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Same block shape as CallOperatorParser, but the call is built from an operator
                // expression that already carries its own source position.
                return new BnfSyntax.OperatorBlock(
                    BnfSyntax.CalledOperator.NewCallOperatorExpr(
                        (BnfSyntax.OperatorExprWithSP)parseState.GetInput(1)),
                    FSharpList<string>.Empty);
            }

            internal static readonly CallOperatorExprParser Instance = new CallOperatorExprParser();
        }

        [System.Serializable]
        internal sealed class OperatorInstanceParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OperatorInstanceParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Pairs the operator at symbol 1 with the optional positioned string at symbol 2.
                // The option passes through unchanged, so an absent value stays None (null).
                BnfSyntax.Operator source = (BnfSyntax.Operator)parseState.GetInput(1);
                FSharpOption<SourcePosition.StringWithSourcePosition> id =
                    (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(2);

                return new BnfSyntax.OperatorInstance(source, id);
            }

            internal static readonly OperatorInstanceParser Instance = new OperatorInstanceParser();
        }

        [System.Serializable]
        internal sealed class OperatorPrefixedParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OperatorPrefixedParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The operands list is the value from the expression-list actions below. It may be
                // empty, in which case the operator has a prefix and no operands.
                BnfSyntax.OperatorPrefix prefix = (BnfSyntax.OperatorPrefix)parseState.GetInput(1);
                FSharpList<BnfSyntax.ExprOrRaw> operands = (FSharpList<BnfSyntax.ExprOrRaw>)parseState.GetInput(2);
                var range = parseState.ResultRange;
                // The position spans the prefix and all operands, taken from ResultRange. The
                // trailing string list starts empty.
                return new BnfSyntax.Operator(prefix, operands, SourcePosition.parserSourcePosition(range.Item1, range.Item2), FSharpList<string>.Empty);
            }

            internal static readonly OperatorPrefixedParser Instance = new OperatorPrefixedParser();
        }

        [System.Serializable]
        internal sealed class PathIdPrefixParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PathIdPrefixParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // A prefix given as a path of identifiers. The list from symbol 1 is stored as it
                // arrives, with no reversal here.
                return BnfSyntax.OperatorPrefix.NewOPathId(
                    (FSharpList<BnfSyntax.Identifier>)parseState.GetInput(1));
            }

            internal static readonly PathIdPrefixParser Instance = new PathIdPrefixParser();
        }

        [System.Serializable]
        internal sealed class PrimitivePrefixParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PrimitivePrefixParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // A prefix given as a primitive from symbol 1.
                return BnfSyntax.OperatorPrefix.NewOPrefixPrimitive(
                    (BnfSyntax.PrefixPrimitive)parseState.GetInput(1));
            }

            internal static readonly PrimitivePrefixParser Instance = new PrimitivePrefixParser();
        }

        [System.Serializable]
        internal sealed class OperatorExprPrefixParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OperatorExprPrefixParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The operator expression is symbol 2, so this production has one leading symbol
                // whose value is not used.
                return BnfSyntax.OperatorPrefix.NewOOperatorExpr(
                    (BnfSyntax.OperatorExprWithSP)parseState.GetInput(2));
            }

            internal static readonly OperatorExprPrefixParser Instance = new OperatorExprPrefixParser();
        }

        [System.Serializable]
        internal sealed class RawOpExprParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal RawOpExprParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The raw markup token is symbol 2, after one leading symbol whose value is not
                // read, and becomes the ORawOpExpr case.
                return BnfSyntax.OperatorPrefix.NewORawOpExpr(
                    (Raw.MarkupToken)parseState.GetInput(2));
            }

            internal static readonly RawOpExprParser Instance = new RawOpExprParser();
        }

        [System.Serializable]
        internal sealed class RawPrefixParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal RawPrefixParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The raw markup token is symbol 1 and becomes the ORawPrefix case. This differs
                // from RawOpExprParser both in position and in case.
                return BnfSyntax.OperatorPrefix.NewORawPrefix(
                    (Raw.MarkupToken)parseState.GetInput(1));
            }

            internal static readonly RawPrefixParser Instance = new RawPrefixParser();
        }

        [System.Serializable]
        internal sealed class EmptyExprListParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal EmptyExprListParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Returns the shared empty list, which lets an operator end up with zero operands;
                // the list type matches what OperatorPrefixedParser reads at symbol 2.
                return FSharpList<BnfSyntax.ExprOrRaw>.Empty;
            }

            internal static readonly EmptyExprListParser Instance = new EmptyExprListParser();
        }

        [System.Serializable]
        internal sealed class ExprListReverseParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ExprListReverseParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Reverses the list at symbol 2 once. A list built newest first as [c; b; a]
                // becomes [a; b; c], which restores source order. Reversing once at the end keeps
                // the total work linear rather than copying on every append.
                return ListModule.Reverse(
                    (FSharpList<BnfSyntax.ExprOrRaw>)parseState.GetInput(2));
            }

            internal static readonly ExprListReverseParser Instance = new ExprListReverseParser();
        }

        [System.Serializable]
        internal sealed class SingleExprListParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal SingleExprListParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Starts an accumulated list with the single expression or raw value from symbol
                // 1.
                return FSharpList<BnfSyntax.ExprOrRaw>.Cons(
                    (BnfSyntax.ExprOrRaw)parseState.GetInput(1), FSharpList<BnfSyntax.ExprOrRaw>.Empty);
            }

            internal static readonly SingleExprListParser Instance = new SingleExprListParser();
        }

        [System.Serializable]
        internal sealed class ExprListConsParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ExprListConsParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Prepends symbol 3 to the list at symbol 1. Reading a, then b, then c gives [a],
                // then [b; a], then [c; b; a], which is why a later reverse is needed for source
                // order.
                return FSharpList<BnfSyntax.ExprOrRaw>.Cons(
                    (BnfSyntax.ExprOrRaw)parseState.GetInput(3), (FSharpList<BnfSyntax.ExprOrRaw>)parseState.GetInput(1));
            }

            internal static readonly ExprListConsParser Instance = new ExprListConsParser();
        }

        [System.Serializable]
        internal sealed class IteratorOperatorParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IteratorOperatorParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // Pairs the iterator at symbol 1 with the operator at symbol 2 that it applies to.
                BnfSyntax.OperatorExpr ast = BnfSyntax.OperatorExpr.NewOIterator(
                    (BnfSyntax.Iterator)parseState.GetInput(1), (BnfSyntax.Operator)parseState.GetInput(2));
                var range = parseState.ResultRange;
                // The source position is attached outside the OperatorExpr union in an
                // OperatorExprWithSP wrapper, covering the whole reduced span.
                return new BnfSyntax.OperatorExprWithSP(ast, SourcePosition.parserSourcePosition(range.Item1, range.Item2));
            }

            internal static readonly IteratorOperatorParser Instance = new IteratorOperatorParser();
        }

        [System.Serializable]
        internal sealed class ActivateClockParser : FSharpFunc<IParseState, object>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ActivateClockParser()
            {
            }

            public override object Invoke(IParseState parseState)
            {
                // The operator is symbol 2 and the clock expression is symbol 4. Symbols 1 and 3
                // are not read.
                BnfSyntax.OperatorExpr ast = BnfSyntax.OperatorExpr.NewOActivateClock(
                    (BnfSyntax.Operator)parseState.GetInput(2), (BnfSyntax.ClockExpr)parseState.GetInput(4));
                var range = parseState.ResultRange;
                // Like IteratorOperatorParser, this wraps the result with the span of the full
                // production, from the first symbol through the last.
                return new BnfSyntax.OperatorExprWithSP(ast, SourcePosition.parserSourcePosition(range.Item1, range.Item2));
            }

            internal static readonly ActivateClockParser Instance = new ActivateClockParser();
        }
    }
}
