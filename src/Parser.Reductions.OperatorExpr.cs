/*
 * Parser actions for operator expressions, run by the FSharp.Text.Parsing engine. Each rule class
 * reads the values of one production's right-hand side from IParseState.GetInput, where slots are
 * 1-based, and returns the boxed value of its left-hand side. Top-level operator forms are wrapped
 * in OperatorExprWithSP, with a position built from the production's ResultRange. Helper
 * productions return bare values: flags, prefix primitives, iterators, list items and lists. Index
 * lists and item lists are grown by prepending, newest first, and PartialRule and
 * TransposeListRule reverse them back to source order. Each rule class keeps no state beyond its
 * shared Instance, and RuleTableProvider hands the engine its table of reductions.
 */
using System;
using System.Diagnostics;
using FSharp.Text.Lexing;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class Parser
{
    /// <summary>
    /// Reduces a six-symbol production into an activate-condition operator. Slot 2 holds the
    /// operator, slot 4 the condition, slot 5 the boxed keep-last flag and slot 6 the body. Slots 1
    /// and 3 hold keyword spans that add nothing to the node, so the node's position comes only
    /// from the range of the whole production.
    /// </summary>
    [Serializable]
    internal sealed class ActivateConditionRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal ActivateConditionRule()
        {
        }

        /// <summary>
        /// GetInput counts the right-hand side symbols from 1, so each index below must match the
        /// grammar's symbol order. If a production is reordered, these unbox calls fail at run time
        /// or pick up a value of the same type from the wrong slot.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan activateKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            BnfSyntax.Operator op = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Operator>(parseState.GetInput(2));
            SourcePosition.PositionSpan everyKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            BnfSyntax.ExprOrRaw condition = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(4));
            // This is a plain unboxing cast rather than UnboxGeneric, so slot 5 must hold a boxed
            // bool. LastFlagRule and DefaultFlagRule return exactly that. Any other boxed type
            // throws InvalidCastException here.
            bool keepsLast = (bool)parseState.GetInput(5);
            BnfSyntax.ExprOrRaw _expr = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(6));
            BnfSyntax.OperatorExpr opExpr = BnfSyntax.OperatorExpr.NewOActivateCondition(op, condition, keepsLast, _expr);
            // ResultRange spans the whole production, keywords included. The attached position
            // therefore runs from the first keyword through the end of the body, not just over the
            // operator and condition.
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.OperatorExprWithSP(opExpr, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        /// <summary>
        /// A single shared instance is enough because Invoke reads everything from its argument and
        /// keeps nothing between reductions.
        /// </summary>
        internal static readonly ActivateConditionRule Instance = new ActivateConditionRule();
    }

    /// <summary>
    /// Builds a restart operator from the operator in slot 2 and the condition in slot 4. Unlike
    /// the activate form it takes no flag and no body, so its production has four symbols. The
    /// keyword spans in slots 1 and 3 are read but not kept.
    /// </summary>
    [Serializable]
    internal sealed class RestartRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal RestartRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan restartKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            BnfSyntax.Operator op = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Operator>(parseState.GetInput(2));
            SourcePosition.PositionSpan everyKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            BnfSyntax.ExprOrRaw condition = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(4));
            // The node holds only the operator and the condition; the source position is attached
            // separately by the wrapper built below.
            BnfSyntax.OperatorExpr opExpr = BnfSyntax.OperatorExpr.NewORestart(op, condition);
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.OperatorExprWithSP(opExpr, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly RestartRule Instance = new RestartRule();
    }

    /// <summary>
    /// Gives a lambda operator a position. Slot 1 already holds a bare OperatorExpr, which is the
    /// type LambdaDataRule and LambdaScopesRule return without any span.
    /// </summary>
    [Serializable]
    internal sealed class LambdaRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal LambdaRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.OperatorExpr opExpr = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OperatorExpr>(parseState.GetInput(1));
            // The lambda is kept as is; it carries no position, so the span of this production
            // is attached to it.
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.OperatorExprWithSP(opExpr, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly LambdaRule Instance = new LambdaRule();
    }

    /// <summary>
    /// Builds a partial application of the operator in slot 1 over the item list in slot 3. Slot 2
    /// is the backslash span, which is not kept in the node.
    /// </summary>
    [Serializable]
    internal sealed class PartialRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PartialRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.Operator op = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Operator>(parseState.GetInput(1));
            SourcePosition.PositionSpan backslash = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            FSharpList<BnfSyntax.OptGroupItem> _items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.OptGroupItem>>(parseState.GetInput(3));
            // SingleOptGroupItemRule and PrependOptGroupItemRule build the items newest first. For
            // items written a, _, b the list arrives as [b; _; a], and reversing gives [a; _; b],
            // so argument positions match the source. Without the Reverse, the argument order
            // would be silently swapped.
            BnfSyntax.OperatorExpr opExpr = BnfSyntax.OperatorExpr.NewOPartial(op, ListModule.Reverse(_items));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.OperatorExprWithSP(opExpr, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly PartialRule Instance = new PartialRule();
    }

    /// <summary>
    /// Wraps the binary operator in slot 1 as an n-ary operator expression and attaches the
    /// production's span. No operands are taken here.
    /// </summary>
    [Serializable]
    internal sealed class NaryRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal NaryRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.BinaryOp _bop = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.BinaryOp>(parseState.GetInput(1));
            BnfSyntax.OperatorExpr opExpr = BnfSyntax.OperatorExpr.NewONary(_bop);
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.OperatorExprWithSP(opExpr, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly NaryRule Instance = new NaryRule();
    }

    /// <summary>
    /// A keyword followed by an identifier. The identifier becomes a source node, and because the
    /// span is the production's range, it runs from the keyword to the end of the identifier.
    /// </summary>
    [Serializable]
    internal sealed class SourceRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SourceRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
            BnfSyntax.OperatorExpr opExpr = BnfSyntax.OperatorExpr.NewOSource(id);
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.OperatorExprWithSP(opExpr, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly SourceRule Instance = new SourceRule();
    }

    /// <summary>
    /// Same shape as SourceRule, keyword then identifier. The only difference is the union case
    /// chosen, so the two rules must stay in step if the identifier handling changes.
    /// </summary>
    [Serializable]
    internal sealed class OracleRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal OracleRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
            BnfSyntax.OperatorExpr opExpr = BnfSyntax.OperatorExpr.NewOOracle(id);
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.OperatorExprWithSP(opExpr, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly OracleRule Instance = new OracleRule();
    }

    /// <summary>
    /// Reduces a single keyword to a boxed true. The keyword's span is dropped, so the flag carries
    /// no position of its own.
    /// </summary>
    [Serializable]
    internal sealed class LastFlagRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal LastFlagRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return true;
        }

        internal static readonly LastFlagRule Instance = new LastFlagRule();
    }

    /// <summary>
    /// The other one-keyword flag production, which reduces to a boxed false. Either flag value
    /// fits the bool cast that ActivateConditionRule applies to its slot 5.
    /// </summary>
    [Serializable]
    internal sealed class DefaultFlagRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal DefaultFlagRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return false;
        }

        internal static readonly DefaultFlagRule Instance = new DefaultFlagRule();
    }

    /// <summary>
    /// Builds a data-lambda definition from five slots: a positioned bool kind, the input list, a
    /// returns keyword span, the output list and a scope definition. Only kind.Data is kept, so the
    /// kind's own position is lost here.
    /// </summary>
    [Serializable]
    internal sealed class LambdaDataRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal LambdaDataRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.DataWithSourcePosition<bool> kind = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.DataWithSourcePosition<bool>>(parseState.GetInput(1));
            FSharpList<BnfSyntax.VarOrRaw> inputs = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.VarOrRaw>>(parseState.GetInput(2));
            SourcePosition.PositionSpan returnsKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            FSharpList<BnfSyntax.VarOrRaw> outputs = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.VarOrRaw>>(parseState.GetInput(4));
            BnfSyntax.ScopeDefinition _scope = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeDefinition>(parseState.GetInput(5));
            // The input and output lists are passed on in the order received, with no reversal,
            // unlike the lists in LambdaScopesRule. The result is a bare OperatorExpr with no
            // span; it gains a position only when LambdaRule wraps it.
            return BnfSyntax.OperatorExpr.NewOLambdaDataDef(kind.Data, inputs, outputs, _scope);
        }

        internal static readonly LambdaDataRule Instance = new LambdaDataRule();
    }

    /// <summary>
    /// Builds a scoped lambda from the kind flag, the identifier list, the scope sections and the
    /// body expression after the arrow. The arrow span in slot 4 is not kept.
    /// </summary>
    [Serializable]
    internal sealed class LambdaScopesRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal LambdaScopesRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.DataWithSourcePosition<bool> kind = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.DataWithSourcePosition<bool>>(parseState.GetInput(1));
            FSharpList<BnfSyntax.Identifier> ids = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(2));
            FSharpList<BnfSyntax.ScopeSection> _sections = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.ScopeSection>>(parseState.GetInput(3));
            SourcePosition.PositionSpan arrow = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            BnfSyntax.ExprOrRaw _expr = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(5));
            // Both lists are reversed before they reach the node, so identifiers held as [y; x]
            // arrive as [x; y]. This assumes the rules that build them prepend, as the list rules
            // in this file do. Only kind.Data is used, so the kind's position is dropped as well.
            return BnfSyntax.OperatorExpr.NewOLambdaScopes(kind.Data, ListModule.Reverse(ids), ListModule.Reverse(_sections), _expr);
        }

        internal static readonly LambdaScopesRule Instance = new LambdaScopesRule();
    }

    /// <summary>
    /// Maps the reverse keyword to its PrefixPrimitive case. The keyword's span is read but not
    /// stored, so the primitive has no position.
    /// </summary>
    [Serializable]
    internal sealed class ReversePrefixRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal ReversePrefixRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PrefixPrimitive.Reverse;
        }

        internal static readonly ReversePrefixRule Instance = new ReversePrefixRule();
    }

    /// <summary>
    /// Covers the transpose keyword with no indices. It yields the same Transpose and TSList cases
    /// as TransposeListRule, so consumers can tell the two apart only by the empty list and the
    /// placeholder span.
    /// </summary>
    [Serializable]
    internal sealed class DefaultTransposeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal DefaultTransposeRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            // With no explicit index list, the transpose gets an empty list and a span of all
            // -1 fields. That span marks a position with no source text behind it. Code that reads
            // the span must not treat it as a real location.
            return BnfSyntax.PrefixPrimitive.NewTranspose(BnfSyntax.TransposeSpec.NewTSList(FSharpList<string>.Empty, SourcePosition.PositionSpan.initial));
        }

        internal static readonly DefaultTransposeRule Instance = new DefaultTransposeRule();
    }

    /// <summary>
    /// Handles a keyword, an opening delimiter, an index list and a closing delimiter. Slot 3 is a
    /// string list of the kind SingleIntListRule and PrependIntListRule build, which is why it
    /// needs reversing below.
    /// </summary>
    [Serializable]
    internal sealed class TransposeListRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TransposeListRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            SourcePosition.PositionSpan open = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            FSharpList<string> indices = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<string>>(parseState.GetInput(3));
            SourcePosition.PositionSpan close = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            // The index list was built newest first and is reversed into source order. The
            // span comes from merging the two delimiter positions, so it covers the bracketed list
            // from first to last delimiter, not just the indices.
            return BnfSyntax.PrefixPrimitive.NewTranspose(BnfSyntax.TransposeSpec.NewTSList(ListModule.Reverse(indices), SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(open, FSharpList<SourcePosition.PositionSpan>.Cons(close, FSharpList<SourcePosition.PositionSpan>.Empty)))));
        }

        internal static readonly TransposeListRule Instance = new TransposeListRule();
    }

    /// <summary>
    /// Takes the transpose spec as a raw markup token instead of an index list. The token is stored
    /// as it is, without trimming or splitting, and no merged span is built for it.
    /// </summary>
    [Serializable]
    internal sealed class TransposeRawRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TransposeRawRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            Raw.MarkupToken raw = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(2));
            return BnfSyntax.PrefixPrimitive.NewTranspose(BnfSyntax.TransposeSpec.NewTSRaw(raw));
        }

        internal static readonly TransposeRawRule Instance = new TransposeRawRule();
    }

    /// <summary>
    /// Maps the pack keyword to its nullary PrefixPrimitive case. The keyword's span is not kept.
    /// </summary>
    [Serializable]
    internal sealed class PackRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PackRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PrefixPrimitive.Pack;
        }

        internal static readonly PackRule Instance = new PackRule();
    }

    /// <summary>
    /// Maps the flatten keyword to its nullary PrefixPrimitive case, following the same pattern as
    /// PackRule.
    /// </summary>
    [Serializable]
    internal sealed class FlattenRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal FlattenRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PrefixPrimitive.Flatten;
        }

        internal static readonly FlattenRule Instance = new FlattenRule();
    }

    /// <summary>
    /// Base case of the index list. The index stays a string; nothing parses it as a number here,
    /// so numeric checks, if any, happen where the list is consumed.
    /// </summary>
    [Serializable]
    internal sealed class SingleIntListRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SingleIntListRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan literal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            // Starts a one-element index list from the token's source text. Trimming drops
            // any whitespace the span takes in around the number.
            return FSharpList<string>.Cons(literal.source().Trim(), FSharpList<string>.Empty);
        }

        internal static readonly SingleIntListRule Instance = new SingleIntListRule();
    }

    /// <summary>
    /// Left-recursive step: slot 1 is the list built so far and slot 3 the next literal. Prepending
    /// costs constant time per index, whereas appending would copy the list each time.
    /// </summary>
    [Serializable]
    internal sealed class PrependIntListRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PrependIntListRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            FSharpList<string> indices = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<string>>(parseState.GetInput(1));
            SourcePosition.PositionSpan comma = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            SourcePosition.PositionSpan literal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            // Prepends, so later indices end up at the head. For "1, 2, 3" this yields [3; 2;
            // 1]; consumers reverse it to get source order back. The separator span at index 2 is
            // not used.
            return FSharpList<string>.Cons(literal.source().Trim(), indices);
        }

        internal static readonly PrependIntListRule Instance = new PrependIntListRule();
    }

    /// <summary>
    /// Each of the six iterator rules reduces one keyword to its Iterator case. The keyword's span
    /// is dropped, so an iterator has no source position of its own.
    /// </summary>
    [Serializable]
    internal sealed class MapIteratorRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal MapIteratorRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.Iterator.IMap;
        }

        internal static readonly MapIteratorRule Instance = new MapIteratorRule();
    }

    /// <summary>
    /// Selects the fold case. Apart from the case chosen, it is the same as MapIteratorRule.
    /// </summary>
    [Serializable]
    internal sealed class FoldIteratorRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal FoldIteratorRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.Iterator.IFold;
        }

        internal static readonly FoldIteratorRule Instance = new FoldIteratorRule();
    }

    /// <summary>
    /// Selects the combined map-and-fold case.
    /// </summary>
    [Serializable]
    internal sealed class MapFoldIteratorRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal MapFoldIteratorRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.Iterator.IMapfold;
        }

        internal static readonly MapFoldIteratorRule Instance = new MapFoldIteratorRule();
    }

    /// <summary>
    /// The indexed variants follow the same pattern and pick the i-suffixed cases.
    /// </summary>
    [Serializable]
    internal sealed class MapiIteratorRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal MapiIteratorRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.Iterator.IMapi;
        }

        internal static readonly MapiIteratorRule Instance = new MapiIteratorRule();
    }

    [Serializable]
    internal sealed class FoldiIteratorRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal FoldiIteratorRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.Iterator.IFoldi;
        }

        internal static readonly FoldiIteratorRule Instance = new FoldiIteratorRule();
    }

    /// <summary>
    /// Selects the indexed map-and-fold case, the last of the six iterator keywords.
    /// </summary>
    [Serializable]
    internal sealed class MapFoldiIteratorRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal MapFoldiIteratorRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.Iterator.IMapfoldi;
        }

        internal static readonly MapFoldiIteratorRule Instance = new MapFoldiIteratorRule();
    }

    /// <summary>
    /// Starts an item list with one element. This is the base case of the list that PartialRule
    /// reverses into source order.
    /// </summary>
    [Serializable]
    internal sealed class SingleOptGroupItemRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SingleOptGroupItemRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.OptGroupItem item = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OptGroupItem>(parseState.GetInput(1));
            return FSharpList<BnfSyntax.OptGroupItem>.Cons(item, FSharpList<BnfSyntax.OptGroupItem>.Empty);
        }

        internal static readonly SingleOptGroupItemRule Instance = new SingleOptGroupItemRule();
    }

    /// <summary>
    /// Puts the item from slot 3 in front of the list from slot 1 and skips the comma span. For a,
    /// _ followed by b, the list [_; a] becomes [b; _; a].
    /// </summary>
    [Serializable]
    internal sealed class PrependOptGroupItemRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PrependOptGroupItemRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            FSharpList<BnfSyntax.OptGroupItem> xs = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.OptGroupItem>>(parseState.GetInput(1));
            SourcePosition.PositionSpan comma = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            BnfSyntax.OptGroupItem x = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OptGroupItem>(parseState.GetInput(3));
            return FSharpList<BnfSyntax.OptGroupItem>.Cons(x, xs);
        }

        internal static readonly PrependOptGroupItemRule Instance = new PrependOptGroupItemRule();
    }

    /// <summary>
    /// An underscore placeholder becomes the OUscore case. Its span is dropped, so the placeholder
    /// records no position.
    /// </summary>
    [Serializable]
    internal sealed class UnderscoreOptGroupRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal UnderscoreOptGroupRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan underscore = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.OptGroupItem.OUscore;
        }

        internal static readonly UnderscoreOptGroupRule Instance = new UnderscoreOptGroupRule();
    }

    /// <summary>
    /// Wraps an ordinary group item in the OGroupItem case so it can share a list with underscore
    /// placeholders.
    /// </summary>
    [Serializable]
    internal sealed class GroupOptGroupItemRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal GroupOptGroupItemRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.GroupItem g = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.GroupItem>(parseState.GetInput(1));
            return BnfSyntax.OptGroupItem.NewOGroupItem(g);
        }

        internal static readonly GroupOptGroupItemRule Instance = new GroupOptGroupItemRule();
    }

    [Serializable]
    internal sealed partial class RuleTableProvider : FSharpFunc<Unit, FSharpFunc<IParseState, object>[]>
    {
        [DebuggerNonUserCode]
        internal RuleTableProvider()
        {
        }

        /// <summary>
        /// The Unit argument is ignored. The stored array is returned itself, not a copy, so any
        /// write to it by a caller would change the table that every later call sees.
        /// </summary>
        public override FSharpFunc<IParseState, object>[] Invoke(Unit _)
        {
            // One action per production, in production order.
            return Parser.tables.Reductions;
        }
    }
}
