/*
 * Supplies the semantic actions a table-driven parser runs when it reduces the grammar rules for
 * forward expressions, their dimensions, with-clauses, left-hand sides and returns lists, plus one
 * capture-pattern rule. Each action is a stateless function from IParseState to object. It reads
 * the values of the rule's right-hand-side symbols by 1-based index with GetInput, unboxes them,
 * and returns a syntax value that later becomes an input of an enclosing rule. List rules grow
 * their lists by consing each new item onto the head, so the rules that consume those lists, such
 * as ForwardExprRule, ForwardBodyRule and ForwardDimWithRule, reverse them back into source order.
 * Optional parts travel as F# options, where null is the runtime form of None.
 */
using System;
using System.Diagnostics;
using FSharp.Text.Lexing;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions;

#nullable enable

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        internal sealed partial class CapturePatternAction : FSharpFunc<IParseState, object>
        {
            /// <summary>
            /// Single shared instance. The action keeps no fields, so the parser can reuse it for
            /// every reduction of this rule.
            /// </summary>
            internal static readonly CapturePatternAction Instance = new CapturePatternAction();

            public override object Invoke(IParseState parseState)
            {
                // Inputs are numbered from 1 in right-hand-side order. Slot 1 is the identifier
                // list, slot 3 is the captured identifier, and slots 2 and 4 are the token spans
                // around it.
                FSharpList<BnfSyntax.Identifier> pattern = UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                BnfSyntax.Identifier capture = UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
                SourcePosition.PositionSpan trailingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
                // The capture name is wrapped in Some unconditionally, because this rule's third
                // symbol is always an identifier and so is never absent here.
                BnfSyntax.Pattern p = BnfSyntax.Pattern.NewPVariantCapture(pattern, FSharpOption<BnfSyntax.Identifier>.Some(capture));
                // ResultRange is the start of the first symbol and the end of the last symbol of
                // the reduced phrase, so the recorded position covers the whole pattern, closing
                // token included.
                Tuple<Position, Position> tuple = parseState.ResultRange;
                // The pattern is wrapped as the PPattern case of PatternOrRaw, together with the
                // source position converted from the two parser positions.
                return BnfSyntax.PatternOrRaw.NewPPattern(p, SourcePosition.parserSourcePosition(tuple.Item1, tuple.Item2));
            }
        }

        /// <summary>
        /// Reduces a complete forward expression from nine right-hand-side symbols into an EForward
        /// node. Several of the symbols are token spans that are read but not stored.
        /// </summary>
        [Serializable]
        internal sealed class ForwardExprRule : FSharpFunc<IParseState, object>
        {
            /// <summary>
            /// Shared stateless instance, assigned once by the static constructor below.
            /// </summary>
            internal static readonly ForwardExprRule Instance;

            [DebuggerNonUserCode]
            internal ForwardExprRule()
            {
            }

            /// <summary>
            /// The static constructor creates the instance before Instance is first read. Each rule
            /// class below that declares an Instance field follows the same pattern.
            /// </summary>
            static ForwardExprRule()
            {
                Instance = new ForwardExprRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                // A missing module name arrives as null, which is F#'s runtime form of None, and
                // the plain cast keeps it as an absent option.
                FSharpOption<SourcePosition.StringWithSourcePosition> optModuleName = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(2);
                // The state slot holds one of the values built by the state rules below: FNone,
                // FRestart or FResume.
                BnfSyntax.ForwardState forwardState = UnboxGeneric<BnfSyntax.ForwardState>(parseState.GetInput(3));
                FSharpList<BnfSyntax.ForwardDim> dims = UnboxGeneric<FSharpList<BnfSyntax.ForwardDim>>(parseState.GetInput(4));
                // The body is already finished by ForwardBodyRule, including its own section
                // reversal, so it is passed on unchanged.
                BnfSyntax.ForwardBody forwardBody = UnboxGeneric<BnfSyntax.ForwardBody>(parseState.GetInput(5));
                SourcePosition.PositionSpan returnsToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(6));
                SourcePosition.PositionSpan openToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(7));
                // The returns list is built by SingleReturnsRule and the prepender rules, or it
                // comes from EmptyReturnsRule as an empty list when there are no items.
                FSharpList<BnfSyntax.ForwardReturnsItem> returns = UnboxGeneric<FSharpList<BnfSyntax.ForwardReturnsItem>>(parseState.GetInput(8));
                SourcePosition.PositionSpan trailingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(9));
                // dims and returns arrive newest-first because their list rules prepend each new
                // item to the head, so both are reversed here to restore source order. For
                // example, dimensions a b c are held as [c; b; a] and stored as [a; b; c].
                return BnfSyntax.Expr.NewEForward(optModuleName, forwardState, ListModule.Reverse(dims), forwardBody, ListModule.Reverse(returns));
            }
        }

        /// <summary>
        /// Builds a ForwardBody from an optional unless clause, a list of scope sections and an
        /// optional until clause.
        /// </summary>
        [Serializable]
        internal sealed class ForwardBodyRule : FSharpFunc<IParseState, object>
        {
            internal static readonly ForwardBodyRule Instance;

            [DebuggerNonUserCode]
            internal ForwardBodyRule()
            {
            }

            static ForwardBodyRule()
            {
                Instance = new ForwardBodyRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // Slot 1 holds None (null) from NoUnlessRule or Some(expression) from
                // UnlessExprRule, and the cast accepts either.
                FSharpOption<BnfSyntax.ExprOrRaw> unless = (FSharpOption<BnfSyntax.ExprOrRaw>)parseState.GetInput(1);
                FSharpList<BnfSyntax.ScopeSection> sections = UnboxGeneric<FSharpList<BnfSyntax.ScopeSection>>(parseState.GetInput(2));
                // The until slot follows the same option convention as unless, filled by
                // NoUntilRule or UntilExprRule.
                FSharpOption<BnfSyntax.ExprOrRaw> until = (FSharpOption<BnfSyntax.ExprOrRaw>)parseState.GetInput(3);
                // The constructor takes sections first, then unless, then until, which differs
                // from the input order. Sections arrive newest-first and are reversed, so [s2; s1]
                // is stored as [s1; s2].
                return new BnfSyntax.ForwardBody(ListModule.Reverse(sections), unless, until);
            }
        }

        /// <summary>
        /// Empty alternative for the unless clause. It reads no inputs.
        /// </summary>
        [Serializable]
        internal sealed class NoUnlessRule : FSharpFunc<IParseState, object>
        {
            internal static readonly NoUnlessRule Instance;

            [DebuggerNonUserCode]
            internal NoUnlessRule()
            {
            }

            static NoUnlessRule()
            {
                Instance = new NoUnlessRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // Returning null yields None for the option that ForwardBodyRule reads from slot
                // 1, marking the unless clause as absent.
                return null!;
            }
        }

        /// <summary>
        /// Reduces an unless clause made of a keyword followed by an expression.
        /// </summary>
        [Serializable]
        internal sealed class UnlessExprRule : FSharpFunc<IParseState, object>
        {
            internal static readonly UnlessExprRule Instance;

            [DebuggerNonUserCode]
            internal UnlessExprRule()
            {
            }

            static UnlessExprRule()
            {
                Instance = new UnlessExprRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                BnfSyntax.ExprOrRaw item = UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
                // Only the expression is kept, wrapped in Some. The keyword's span is discarded,
                // so the clause records no position of its own.
                return FSharpOption<BnfSyntax.ExprOrRaw>.Some(item);
            }
        }

        /// <summary>
        /// Empty alternative for the until clause. It mirrors NoUnlessRule.
        /// </summary>
        [Serializable]
        internal sealed class NoUntilRule : FSharpFunc<IParseState, object>
        {
            internal static readonly NoUntilRule Instance;

            [DebuggerNonUserCode]
            internal NoUntilRule()
            {
            }

            static NoUntilRule()
            {
                Instance = new NoUntilRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // null stands for None, so ForwardBodyRule sees no until clause.
                return null!;
            }
        }

        /// <summary>
        /// Reduces an until clause made of a keyword followed by an expression. It has the same
        /// shape as UnlessExprRule.
        /// </summary>
        [Serializable]
        internal sealed class UntilExprRule : FSharpFunc<IParseState, object>
        {
            internal static readonly UntilExprRule Instance;

            [DebuggerNonUserCode]
            internal UntilExprRule()
            {
            }

            static UntilExprRule()
            {
                Instance = new UntilExprRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                BnfSyntax.ExprOrRaw item = UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
                // The expression becomes Some, and the keyword span is dropped.
                return FSharpOption<BnfSyntax.ExprOrRaw>.Some(item);
            }
        }

        /// <summary>
        /// Empty alternative for the forward state. It needs no inputs.
        /// </summary>
        [Serializable]
        internal sealed class NoneStateRule : FSharpFunc<IParseState, object>
        {
            internal static readonly NoneStateRule Instance;

            [DebuggerNonUserCode]
            internal NoneStateRule()
            {
            }

            static NoneStateRule()
            {
                Instance = new NoneStateRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // FNone is a shared case value with no fields, so the same object is returned on
                // every reduction.
                return BnfSyntax.ForwardState.FNone;
            }
        }

        /// <summary>
        /// Maps a single restart keyword to the FRestart state.
        /// </summary>
        [Serializable]
        internal sealed class RestartStateRule : FSharpFunc<IParseState, object>
        {
            internal static readonly RestartStateRule Instance;

            [DebuggerNonUserCode]
            internal RestartStateRule()
            {
            }

            static RestartStateRule()
            {
                Instance = new RestartStateRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan restartToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                // The keyword's span is read from slot 1 but not kept, so the resulting state has
                // no source position.
                return BnfSyntax.ForwardState.FRestart;
            }
        }

        /// <summary>
        /// Maps a single resume keyword to the FResume state. It has the same shape as
        /// RestartStateRule.
        /// </summary>
        [Serializable]
        internal sealed class ResumeStateRule : FSharpFunc<IParseState, object>
        {
            internal static readonly ResumeStateRule Instance;

            [DebuggerNonUserCode]
            internal ResumeStateRule()
            {
            }

            static ResumeStateRule()
            {
                Instance = new ResumeStateRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan resumeToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                // The span is not stored. FResume is a field-less case value.
                return BnfSyntax.ForwardState.FResume;
            }
        }

        /// <summary>
        /// Passes a finished dimension list up unchanged.
        /// </summary>
        [Serializable]
        internal sealed class ForwardDimListRule : FSharpFunc<IParseState, object>
        {
            internal static readonly ForwardDimListRule Instance;

            [DebuggerNonUserCode]
            internal ForwardDimListRule()
            {
            }

            static ForwardDimListRule()
            {
                Instance = new ForwardDimListRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // No reversal happens here. The list stays newest-first until ForwardExprRule
                // reverses it.
                return UnboxGeneric<FSharpList<BnfSyntax.ForwardDim>>(parseState.GetInput(1));
            }
        }

        /// <summary>
        /// Handles a dimension list made of one raw markup token.
        /// </summary>
        [Serializable]
        internal sealed class RawDimListRule : FSharpFunc<IParseState, object>
        {
            internal static readonly RawDimListRule Instance;

            [DebuggerNonUserCode]
            internal RawDimListRule()
            {
            }

            static RawDimListRule()
            {
                Instance = new RawDimListRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // The token is wrapped as an FRaw dimension and placed in a one-element list, so a
                // raw token can appear where a whole dimension list is expected.
                return FSharpList<BnfSyntax.ForwardDim>.Cons(BnfSyntax.ForwardDim.NewFRaw(UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1))), FSharpList<BnfSyntax.ForwardDim>.Empty);
            }
        }

        /// <summary>
        /// Starts a dimension list with its first dimension.
        /// </summary>
        [Serializable]
        internal sealed class SingleDimListRule : FSharpFunc<IParseState, object>
        {
            internal static readonly SingleDimListRule Instance;

            [DebuggerNonUserCode]
            internal SingleDimListRule()
            {
            }

            static SingleDimListRule()
            {
                Instance = new SingleDimListRule();
            }

            public override object Invoke(IParseState parseState)
            {
                BnfSyntax.ForwardDim item = UnboxGeneric<BnfSyntax.ForwardDim>(parseState.GetInput(1));
                // The result is a one-element list and forms the tail onto which PrependDimRule
                // conses later dimensions.
                return FSharpList<BnfSyntax.ForwardDim>.Cons(item, FSharpList<BnfSyntax.ForwardDim>.Empty);
            }
        }

        /// <summary>
        /// Extends a dimension list with one more dimension (left-recursive: the list so far is
        /// slot 1, the new item slot 2).
        /// </summary>
        [Serializable]
        internal sealed class PrependDimRule : FSharpFunc<IParseState, object>
        {
            internal static readonly PrependDimRule Instance;

            [DebuggerNonUserCode]
            internal PrependDimRule()
            {
            }

            static PrependDimRule()
            {
                Instance = new PrependDimRule();
            }

            public override object Invoke(IParseState parseState)
            {
                FSharpList<BnfSyntax.ForwardDim> tail = UnboxGeneric<FSharpList<BnfSyntax.ForwardDim>>(parseState.GetInput(1));
                BnfSyntax.ForwardDim item = UnboxGeneric<BnfSyntax.ForwardDim>(parseState.GetInput(2));
                // Consing puts the newest item first. For dimensions a b c, SingleDimListRule
                // gives [a], then this rule gives [b; a], then [c; b; a], which ForwardExprRule
                // later reverses.
                return FSharpList<BnfSyntax.ForwardDim>.Cons(item, tail);
            }
        }

        /// <summary>
        /// Builds a dimension that carries an expression together with a with-clause of
        /// left-hand-side and expression pairs.
        /// </summary>
        [Serializable]
        internal sealed class ForwardDimWithRule : FSharpFunc<IParseState, object>
        {
            internal static readonly ForwardDimWithRule Instance;

            [DebuggerNonUserCode]
            internal ForwardDimWithRule()
            {
            }

            static ForwardDimWithRule()
            {
                Instance = new ForwardDimWithRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                BnfSyntax.Expr expr = UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(2));
                SourcePosition.PositionSpan trailingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
                // Slot 4 is the tuple built by NamedLhsTupleRule or AnonLhsTupleRule: an optional
                // output name and the pair list.
                Tuple<FSharpOption<BnfSyntax.Identifier>, FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>> withClause = UnboxGeneric<Tuple<FSharpOption<BnfSyntax.Identifier>, FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>>>(parseState.GetInput(4));
                FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>> pairs = withClause.Item2;
                // Item1 is None (null) when the anonymous form was used, and Some(name) when the
                // named form supplied an output name.
                FSharpOption<BnfSyntax.Identifier> asDimOutput = withClause.Item1;
                // The pair list is reversed to source order. When it was grown by
                // SingleLhsPairRule and PrependLhsPairRule it is newest-first, so [p3; p2; p1]
                // becomes [p1; p2; p3].
                FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>> forEach = ListModule.Reverse(pairs);
                // The position covers the whole dimension, from its leading token through the
                // with-clause.
                Tuple<Position, Position> range = parseState.ResultRange;
                return BnfSyntax.ForwardDim.NewFDimWith(expr, asDimOutput, forEach, SourcePosition.parserSourcePosition(range.Item1, range.Item2));
            }
        }

        /// <summary>
        /// Builds a plain dimension from an expression between two tokens, with no with-clause.
        /// </summary>
        [Serializable]
        internal sealed class ForwardDimRule : FSharpFunc<IParseState, object>
        {
            internal static readonly ForwardDimRule Instance;

            [DebuggerNonUserCode]
            internal ForwardDimRule()
            {
            }

            static ForwardDimRule()
            {
                Instance = new ForwardDimRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                BnfSyntax.Expr expr = UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(2));
                SourcePosition.PositionSpan trailingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
                Tuple<Position, Position> range = parseState.ResultRange;
                // The span runs from the leading token to the trailing token, using ResultRange.
                return BnfSyntax.ForwardDim.NewFDim(expr, SourcePosition.parserSourcePosition(range.Item1, range.Item2));
            }
        }

        /// <summary>
        /// Builds a single raw-token dimension for use inside a dimension list. RawDimListRule
        /// instead produces a whole list.
        /// </summary>
        [Serializable]
        internal sealed class RawDimRule : FSharpFunc<IParseState, object>
        {
            internal static readonly RawDimRule Instance;

            [DebuggerNonUserCode]
            internal RawDimRule()
            {
            }

            static RawDimRule()
            {
                Instance = new RawDimRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // FRaw keeps the markup token itself and adds no separate parser position.
                return BnfSyntax.ForwardDim.NewFRaw(UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1)));
            }
        }

        /// <summary>
        /// Builds the named with-clause tuple, whose output name sits in slot 3 between three token
        /// spans.
        /// </summary>
        [Serializable]
        internal sealed class NamedLhsTupleRule : FSharpFunc<IParseState, object>
        {
            internal static readonly NamedLhsTupleRule Instance;

            [DebuggerNonUserCode]
            internal NamedLhsTupleRule()
            {
            }

            static NamedLhsTupleRule()
            {
                Instance = new NamedLhsTupleRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                SourcePosition.PositionSpan openToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                BnfSyntax.Identifier outputName = UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
                SourcePosition.PositionSpan trailingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
                FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>> pairs = UnboxGeneric<FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>>(parseState.GetInput(5));
                // The name is always present in this form, so it is wrapped in Some.
                FSharpOption<BnfSyntax.Identifier> someOutputName = FSharpOption<BnfSyntax.Identifier>.Some(outputName);
                // The pairs are passed on in the order received. Reversal happens only in
                // ForwardDimWithRule, so reversing here as well would undo it.
                return new Tuple<FSharpOption<BnfSyntax.Identifier>, FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>>(someOutputName, pairs);
            }
        }

        /// <summary>
        /// Builds the with-clause tuple when no output name is given.
        /// </summary>
        [Serializable]
        internal sealed class AnonLhsTupleRule : FSharpFunc<IParseState, object>
        {
            internal static readonly AnonLhsTupleRule Instance;

            [DebuggerNonUserCode]
            internal AnonLhsTupleRule()
            {
            }

            static AnonLhsTupleRule()
            {
                Instance = new AnonLhsTupleRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>> pairs = UnboxGeneric<FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>>(parseState.GetInput(2));
                // null is None for the option type, so ForwardDimWithRule stores the dimension
                // without an output name.
                FSharpOption<BnfSyntax.Identifier> noOutputName = null!;
                return new Tuple<FSharpOption<BnfSyntax.Identifier>, FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>>(noOutputName, pairs);
            }
        }

        /// <summary>
        /// Starts a pair list with its first left-hand-side and expression pair.
        /// </summary>
        [Serializable]
        internal sealed class SingleLhsPairRule : FSharpFunc<IParseState, object>
        {
            internal static readonly SingleLhsPairRule Instance;

            [DebuggerNonUserCode]
            internal SingleLhsPairRule()
            {
            }

            static SingleLhsPairRule()
            {
                Instance = new SingleLhsPairRule();
            }

            public override object Invoke(IParseState parseState)
            {
                Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr> item = UnboxGeneric<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>(parseState.GetInput(1));
                // The result is a one-element list and the base onto which PrependLhsPairRule
                // conses.
                return FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>.Cons(item, FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>.Empty);
            }
        }

        /// <summary>
        /// Extends a pair list left-recursively: the existing list is slot 1 and the new pair is
        /// slot 2.
        /// </summary>
        [Serializable]
        internal sealed class PrependLhsPairRule : FSharpFunc<IParseState, object>
        {
            internal static readonly PrependLhsPairRule Instance;

            [DebuggerNonUserCode]
            internal PrependLhsPairRule()
            {
            }

            static PrependLhsPairRule()
            {
                Instance = new PrependLhsPairRule();
            }

            public override object Invoke(IParseState parseState)
            {
                FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>> tail = UnboxGeneric<FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>>(parseState.GetInput(1));
                Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr> item = UnboxGeneric<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>(parseState.GetInput(2));
                // The new pair goes to the head, so the list is newest-first and needs the
                // reversal done in ForwardDimWithRule.
                return FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>.Cons(item, tail);
            }
        }

        /// <summary>
        /// Empty alternative for the pair list. It reads no inputs.
        /// </summary>
        [Serializable]
        internal sealed class EmptyLhsPairsRule : FSharpFunc<IParseState, object>
        {
            internal static readonly EmptyLhsPairsRule Instance;

            [DebuggerNonUserCode]
            internal EmptyLhsPairsRule()
            {
            }

            static EmptyLhsPairsRule()
            {
                Instance = new EmptyLhsPairsRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // The empty list is returned, so a with-clause with no pairs still has a valid
                // list, and reversing it yields an empty list.
                return FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>.Empty;
            }
        }

        /// <summary>
        /// Passes a finished pair list up unchanged. No reversal happens here.
        /// </summary>
        [Serializable]
        internal sealed class LhsPairsRule : FSharpFunc<IParseState, object>
        {
            internal static readonly LhsPairsRule Instance;

            [DebuggerNonUserCode]
            internal LhsPairsRule()
            {
            }

            static LhsPairsRule()
            {
                Instance = new LhsPairsRule();
            }

            public override object Invoke(IParseState parseState)
            {
                return UnboxGeneric<FSharpList<Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>>>(parseState.GetInput(1));
            }
        }

        /// <summary>
        /// Builds one pair from a left-hand side, a separator token, an expression and a trailing
        /// token.
        /// </summary>
        [Serializable]
        internal sealed class LhsPairRule : FSharpFunc<IParseState, object>
        {
            internal static readonly LhsPairRule Instance;

            [DebuggerNonUserCode]
            internal LhsPairRule()
            {
            }

            static LhsPairRule()
            {
                Instance = new LhsPairRule();
            }

            public override object Invoke(IParseState parseState)
            {
                BnfSyntax.ForwardLhs lhs = UnboxGeneric<BnfSyntax.ForwardLhs>(parseState.GetInput(1));
                SourcePosition.PositionSpan separatorToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
                BnfSyntax.Expr expr = UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(3));
                SourcePosition.PositionSpan trailingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
                // Only the left-hand side and the expression are kept. Both token spans are
                // dropped and the pair carries no position.
                return new Tuple<BnfSyntax.ForwardLhs, BnfSyntax.Expr>(lhs, expr);
            }
        }

        /// <summary>
        /// Simplest left-hand side: one identifier wrapped as FId.
        /// </summary>
        [Serializable]
        internal sealed class IdLhsRule : FSharpFunc<IParseState, object>
        {
            internal static readonly IdLhsRule Instance;

            [DebuggerNonUserCode]
            internal IdLhsRule()
            {
            }

            static IdLhsRule()
            {
                Instance = new IdLhsRule();
            }

            public override object Invoke(IParseState parseState)
            {
                return BnfSyntax.ForwardLhs.NewFId(UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1)));
            }
        }

        /// <summary>
        /// Wraps an inner left-hand side as an array form. Because slot 2 is itself a left-hand
        /// side, this rule can nest.
        /// </summary>
        [Serializable]
        internal sealed class ArrayLhsRule : FSharpFunc<IParseState, object>
        {
            internal static readonly ArrayLhsRule Instance;

            [DebuggerNonUserCode]
            internal ArrayLhsRule()
            {
            }

            static ArrayLhsRule()
            {
                Instance = new ArrayLhsRule();
            }

            public override object Invoke(IParseState parseState)
            {
                SourcePosition.PositionSpan leadingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
                BnfSyntax.ForwardLhs lhs = UnboxGeneric<BnfSyntax.ForwardLhs>(parseState.GetInput(2));
                SourcePosition.PositionSpan trailingToken = UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
                // Nesting adds one layer per reduction: two nested applications around identifier
                // x give FLhsArray(FLhsArray(FId x)).
                return BnfSyntax.ForwardLhs.NewFLhsArray(lhs);
            }
        }

        /// <summary>
        /// Empty alternative for the returns list, used when a forward expression declares no
        /// return items.
        /// </summary>
        [Serializable]
        internal sealed class EmptyReturnsRule : FSharpFunc<IParseState, object>
        {
            internal static readonly EmptyReturnsRule Instance;

            [DebuggerNonUserCode]
            internal EmptyReturnsRule()
            {
            }

            static EmptyReturnsRule()
            {
                Instance = new EmptyReturnsRule();
            }

            public override object Invoke(IParseState parseState)
            {
                // An empty list rather than null, so the reversal in ForwardExprRule still works.
                return FSharpList<BnfSyntax.ForwardReturnsItem>.Empty;
            }
        }

        /// <summary>
        /// Passes a finished returns list up unchanged. It is still newest-first at this point.
        /// </summary>
        [Serializable]
        internal sealed class ReturnsListRule : FSharpFunc<IParseState, object>
        {
            internal static readonly ReturnsListRule Instance;

            [DebuggerNonUserCode]
            internal ReturnsListRule()
            {
            }

            static ReturnsListRule()
            {
                Instance = new ReturnsListRule();
            }

            public override object Invoke(IParseState parseState)
            {
                return UnboxGeneric<FSharpList<BnfSyntax.ForwardReturnsItem>>(parseState.GetInput(1));
            }
        }

        /// <summary>
        /// Starts a returns list with one item.
        /// </summary>
        [Serializable]
        internal sealed class SingleReturnsRule : FSharpFunc<IParseState, object>
        {
            internal static readonly SingleReturnsRule Instance;

            [DebuggerNonUserCode]
            internal SingleReturnsRule()
            {
            }

            static SingleReturnsRule()
            {
                Instance = new SingleReturnsRule();
            }

            public override object Invoke(IParseState parseState)
            {
                BnfSyntax.ForwardReturnsItem head = UnboxGeneric<BnfSyntax.ForwardReturnsItem>(parseState.GetInput(1));
                // The result is a one-element list and the tail onto which ReturnsItemPrepender
                // adds further items at the head.
                return FSharpList<BnfSyntax.ForwardReturnsItem>.Cons(head, FSharpList<BnfSyntax.ForwardReturnsItem>.Empty);
            }
        }

        [Serializable]
        internal sealed partial class ReturnsItemPrepender : FSharpFunc<IParseState, object>
        {
            /// <summary>
            /// Parameterless constructor. The class holds no fields, so constructing it needs no
            /// arguments.
            /// </summary>
            [DebuggerNonUserCode]
            internal ReturnsItemPrepender()
            {
            }
        }
    }
}
