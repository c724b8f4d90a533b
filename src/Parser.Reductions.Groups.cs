/*
 * Holds the reduction actions of a table-driven parser from FSharp.Text.Parsing. Each nested class
 * is an FSharpFunc that the parser engine calls with the IParseState when it reduces one grammar
 * rule, and the object Invoke returns becomes that rule's value for the rules above it. Invoke
 * reads the rule's symbols with GetInput, numbered from 1 in rule order, unboxes each one to the
 * type the rule expects, and builds a BnfSyntax value from those that carry data. Lists of group
 * items, merge groups and renamings grow through left-recursive rules that put each new element at
 * the head, and a later rule reverses them back into source order. Three start actions return the
 * value parsed before the end-of-input token, and each class keeps one shared Instance.
 */
using System;
using System.Diagnostics;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class Parser
{
    /// <summary>
    /// Start action: unwraps the operator expression (entry 4) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class OperatorExprReducer : FSharpFunc<IParseState, object> {
        /// <summary>
        /// The constructor does no work, and DebuggerNonUserCode lets the debugger step over it.
        /// Every action class below has the same empty constructor.
        /// </summary>
        [DebuggerNonUserCode]
        internal OperatorExprReducer()
        {
        }

        /// <summary>
        /// The engine calls this when the start rule reduces. GetInput(n) returns the boxed value
        /// of the rule's n-th symbol, counting from 1, and the object returned here becomes the
        /// parse result for this entry point.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            // UnboxGeneric casts the boxed value back to its type and throws InvalidCastException
            // if the symbol at that position holds something of another type. Each GetInput index
            // in this file must therefore match its symbol's place in the grammar rule.
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OperatorExprWithSP>(parseState.GetInput(1));
            // Input 2 is the span of the end-of-input token that closes the start rule.
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            // Only the OEOpExpr part of the wrapper is returned, so anything else
            // OperatorExprWithSP holds is not part of this entry point's result.
            return _autoP.OEOpExpr;
        }

        /// <summary>
        /// Invoke reads only its argument and the class has no instance fields. So this one
        /// instance can serve every reduction of the rule, and the same holds for each Instance
        /// below.
        /// </summary>
        internal static readonly Parser.OperatorExprReducer Instance = new OperatorExprReducer();
    }

    /// <summary>
    /// Start action: passes the operator with its instance parameters (entry 6) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class OperatorReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal OperatorReducer()
        {
        }

        /// <summary>
        /// Same layout as OperatorExprReducer: the value at input 1 and the end-of-input span at
        /// input 2. The difference is that the operator is returned whole, not unwrapped.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Operator>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }

        internal static readonly Parser.OperatorReducer Instance = new OperatorReducer();
    }

    /// <summary>
    /// Start action: passes the expression (entry 8) that ends at EOF.
    /// </summary>
    [Serializable]
    internal sealed class ExprReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ExprReducer()
        {
        }

        /// <summary>
        /// The expression at input 1 is returned unchanged as the parse result, and input 2 is the
        /// end-of-input span.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }

        internal static readonly Parser.ExprReducer Instance = new ExprReducer();
    }

    /// <summary>
    /// The n-ary operator PLUS of an operator expression.
    /// </summary>
    [Serializable]
    internal sealed class NaryPlusRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NaryPlusRule()
        {
        }

        /// <summary>
        /// The PLUS token carries only its span, so the result is the bare BinaryOp case with no
        /// source position attached. The MULT, LAND, LOR and LXOR actions below follow the same
        /// pattern, each with its own case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            // The value returned is a shared case value, so every PLUS in the source reduces to
            // the same BPlus.
            return BnfSyntax.BinaryOp.BPlus;
        }

        internal static readonly Parser.NaryPlusRule Instance = new NaryPlusRule();
    }

    /// <summary>
    /// The n-ary operator MULT of an operator expression.
    /// </summary>
    [Serializable]
    internal sealed class NaryMultRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NaryMultRule()
        {
        }

        /// <summary>
        /// Returns BMult; the span of the token at input 1 does not go into the result.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.BinaryOp.BMult;
        }

        internal static readonly Parser.NaryMultRule Instance = new NaryMultRule();
    }

    /// <summary>
    /// The n-ary operator LAND of an operator expression.
    /// </summary>
    [Serializable]
    internal sealed class NaryLandRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NaryLandRule()
        {
        }

        /// <summary>
        /// Returns BLand; the span of the token at input 1 does not go into the result.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.BinaryOp.BLand;
        }

        internal static readonly Parser.NaryLandRule Instance = new NaryLandRule();
    }

    /// <summary>
    /// The n-ary operator LOR of an operator expression.
    /// </summary>
    [Serializable]
    internal sealed class NaryLorRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NaryLorRule()
        {
        }

        /// <summary>
        /// Returns BLor; the span of the token at input 1 does not go into the result.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.BinaryOp.BLor;
        }

        internal static readonly Parser.NaryLorRule Instance = new NaryLorRule();
    }

    /// <summary>
    /// The n-ary operator LXOR of an operator expression.
    /// </summary>
    [Serializable]
    internal sealed class NaryLxorRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NaryLxorRule()
        {
        }

        /// <summary>
        /// Returns BLxor; the span of the token at input 1 does not go into the result.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.BinaryOp.BLxor;
        }

        internal static readonly Parser.NaryLxorRule Instance = new NaryLxorRule();
    }

    /// <summary>
    /// A clock that is an identifier.
    /// </summary>
    [Serializable]
    internal sealed class ClockIdRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ClockIdRule()
        {
        }

        /// <summary>
        /// The identifier is the whole rule, so it sits at input 1 and is wrapped as ClockId.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            return BnfSyntax.ClockExpr.NewClockId(id);
        }

        internal static readonly Parser.ClockIdRule Instance = new ClockIdRule();
    }

    /// <summary>
    /// A clock that is the negation of an identifier.
    /// </summary>
    [Serializable]
    internal sealed class ClockNotIdRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ClockNotIdRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // Input 1 is the span of the leading token, and the identifier follows it at input 2.
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
            return BnfSyntax.ClockExpr.NewClockNotId(id);
        }

        internal static readonly Parser.ClockNotIdRule Instance = new ClockNotIdRule();
    }

    /// <summary>
    /// A clock that is an identifier matching a pattern, in parentheses.
    /// </summary>
    [Serializable]
    internal sealed class ClockMatchRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ClockMatchRule()
        {
        }

        /// <summary>
        /// The rule has five symbols: token spans at 1, 3 and 5, the identifier at 2 and the
        /// pattern at 4. Adding or removing a symbol in this rule means renumbering every GetInput
        /// call here.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
            var _3 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            var pattern = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.PatternOrRaw>(parseState.GetInput(4));
            var _5 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
            // The identifier and the pattern are kept, but no source position goes into the
            // ClockMatch value.
            return BnfSyntax.ClockExpr.NewClockMatch(id, pattern);
        }

        internal static readonly Parser.ClockMatchRule Instance = new ClockMatchRule();
    }

    /// <summary>
    /// An empty group.
    /// </summary>
    [Serializable]
    internal sealed class EmptyGroupItemsRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal EmptyGroupItemsRule()
        {
        }

        /// <summary>
        /// An empty rule has no symbols, so nothing is read from parseState. The item list starts
        /// as the empty list, and reversing it still gives the empty list.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            return FSharpList<BnfSyntax.GroupItem>.Empty;
        }

        internal static readonly Parser.EmptyGroupItemsRule Instance = new EmptyGroupItemsRule();
    }

    /// <summary>
    /// The items of a group, turned back into source order.
    /// </summary>
    [Serializable]
    internal sealed class GroupItemsReverseRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal GroupItemsReverseRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // For items a, b and c the list arrives as [c; b; a] and leaves as [a; b; c].
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(1));
            // Built by PrependGroupItemRule, last item first.
            return ListModule.Reverse(items);
        }

        internal static readonly Parser.GroupItemsReverseRule Instance = new GroupItemsReverseRule();
    }

    /// <summary>
    /// The first item of a group.
    /// </summary>
    [Serializable]
    internal sealed class SingleGroupItemRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SingleGroupItemRule()
        {
        }

        /// <summary>
        /// Starts the left-recursive list with one element; PrependGroupItemRule then adds each
        /// further item at the head.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var item = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.GroupItem>(parseState.GetInput(1));
            return FSharpList<BnfSyntax.GroupItem>.Cons(item, FSharpList<BnfSyntax.GroupItem>.Empty);
        }

        internal static readonly Parser.SingleGroupItemRule Instance = new SingleGroupItemRule();
    }

    /// <summary>
    /// One more item of a group; left-recursive, so the list is built last item first.
    /// </summary>
    [Serializable]
    internal sealed class PrependGroupItemRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PrependGroupItemRule()
        {
        }

        /// <summary>
        /// Input 1 is the list so far, input 2 the span of the token between two items, and input 3
        /// the new item. Consing at the head keeps each step constant time, so for a, b and c the
        /// lists are [a], then [b; a], then [c; b; a].
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var item = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.GroupItem>(parseState.GetInput(3));
            return FSharpList<BnfSyntax.GroupItem>.Cons(item, items);
        }

        internal static readonly Parser.PrependGroupItemRule Instance = new PrependGroupItemRule();
    }

    /// <summary>
    /// A group item without a label.
    /// </summary>
    [Serializable]
    internal sealed class ExprGroupItemRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ExprGroupItemRule()
        {
        }

        /// <summary>
        /// The item carries no label, in contrast to LabelledGroupItemRule, which builds
        /// GLabelItem.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
            return BnfSyntax.GroupItem.NewGItem(e);
        }

        internal static readonly Parser.ExprGroupItemRule Instance = new ExprGroupItemRule();
    }

    /// <summary>
    /// A group item with its label.
    /// </summary>
    [Serializable]
    internal sealed class LabelledGroupItemRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal LabelledGroupItemRule()
        {
        }

        /// <summary>
        /// The labelled-item rule gives one tuple value at input 1: its first part is the label
        /// identifier and its second part is the expression.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var pair = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tuple<BnfSyntax.Identifier, BnfSyntax.ExprOrRaw>>(parseState.GetInput(1));
            return BnfSyntax.GroupItem.NewGLabelItem(pair.Item1, pair.Item2);
        }

        internal static readonly Parser.LabelledGroupItemRule Instance = new LabelledGroupItemRule();
    }

    /// <summary>
    /// A group of expressions in parentheses; one expression in parentheses is a group of one.
    /// </summary>
    [Serializable]
    internal sealed class GroupExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal GroupExprRule()
        {
        }

        /// <summary>
        /// The items sit at input 2, between the spans at 1 and 3. The list is stored in EGroup as
        /// received, so putting it in source order is up to the rule that produced it.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(2));
            var _3 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            return BnfSyntax.Expr.NewEGroup(items);
        }

        internal static readonly Parser.GroupExprRule Instance = new GroupExprRule();
    }

    /// <summary>
    /// An expression with a group adaptation.
    /// </summary>
    [Serializable]
    internal sealed class GroupAdaptExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal GroupAdaptExprRule()
        {
        }

        /// <summary>
        /// Both symbols carry data: the expression at 1 and, at 2, the adaptation built by
        /// GroupAdaptationRule, whose own span covers only the adaptation part.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
            var adaptation = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.GroupAdaptation>(parseState.GetInput(2));
            return BnfSyntax.Expr.NewEGroupAdapt(e, adaptation);
        }

        internal static readonly Parser.GroupAdaptExprRule Instance = new GroupAdaptExprRule();
    }

    /// <summary>
    /// A projection of an expression on a label or a static index.
    /// </summary>
    [Serializable]
    internal sealed class StaticProjExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal StaticProjExprRule()
        {
        }

        /// <summary>
        /// The label or index at input 2 comes from its own rule, so this rule has no token spans
        /// to step over.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
            var label = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.LabelOrIndex>(parseState.GetInput(2));
            return BnfSyntax.Expr.NewEStaticProj(e, label);
        }

        internal static readonly Parser.StaticProjExprRule Instance = new StaticProjExprRule();
    }

    /// <summary>
    /// A group built by the GROUP keyword from its items.
    /// </summary>
    [Serializable]
    internal sealed class MkGroupExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal MkGroupExprRule()
        {
        }

        /// <summary>
        /// Positions 1, 2 and 4 hold token spans and position 3 holds the items. Only the items go
        /// into EMkGroup.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(3));
            var _4 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            return BnfSyntax.Expr.NewEMkGroup(items);
        }

        internal static readonly Parser.MkGroupExprRule Instance = new MkGroupExprRule();
    }

    /// <summary>
    /// A slice of an array between two indices.
    /// </summary>
    [Serializable]
    internal sealed class SliceExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SliceExprRule()
        {
        }

        /// <summary>
        /// The rule has six symbols: the array at 1, the low index at 3 and the high index at 5,
        /// with token spans at 2, 4 and 6. Both bounds stay expressions here and are not evaluated.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var low = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
            var _4 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            var high = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(5));
            var _6 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(6));
            return BnfSyntax.Expr.NewESlice(e, low, high);
        }

        internal static readonly Parser.SliceExprRule Instance = new SliceExprRule();
    }

    /// <summary>
    /// A dynamic projection with its default value, in parentheses.
    /// </summary>
    [Serializable]
    internal sealed class DynProjExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal DynProjExprRule()
        {
        }

        /// <summary>
        /// The rule has seven symbols: token spans at positions 1, 3, 5 and 7, the expression at 2,
        /// the path at 4 and the default value at 6.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
            var _3 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            var path = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.LabelOrIndex>>(parseState.GetInput(4));
            var _5 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
            var fallback = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(6));
            var _7 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(7));
            // The path was built by LabelOrIndexPrependAction, last step first.
            return BnfSyntax.Expr.NewEDynProj(e, ListModule.Reverse(path), fallback);
        }

        internal static readonly Parser.DynProjExprRule Instance = new DynProjExprRule();
    }

    /// <summary>
    /// An array of an element repeated a number of times.
    /// </summary>
    [Serializable]
    internal sealed class MkArrayExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal MkArrayExprRule()
        {
        }

        /// <summary>
        /// The element is at 1 and the count at 3, with one token span between them at 2. The count
        /// is kept as an expression and is not evaluated here.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var element = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var size = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
            return BnfSyntax.Expr.NewEMkArray(element, size);
        }

        internal static readonly Parser.MkArrayExprRule Instance = new MkArrayExprRule();
    }

    /// <summary>
    /// An array of the items in square brackets.
    /// </summary>
    [Serializable]
    internal sealed class MkArrayGroupExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal MkArrayGroupExprRule()
        {
        }

        /// <summary>
        /// The items are at 2, inside the bracket spans at 1 and 3, and are stored unchanged in
        /// EMkArrayGroup.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(2));
            var _3 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            return BnfSyntax.Expr.NewEMkArrayGroup(items);
        }

        internal static readonly Parser.MkArrayGroupExprRule Instance = new MkArrayGroupExprRule();
    }

    /// <summary>
    /// A structure of the items in braces, without a type.
    /// </summary>
    [Serializable]
    internal sealed class MkStructExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal MkStructExprRule()
        {
        }

        /// <summary>
        /// Same items layout as MkArrayGroupExprRule. F# represents None for an option as null, so
        /// passing null gives the structure no type.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(2));
            var _3 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            return BnfSyntax.Expr.NewEMkStruct(items, null);
        }

        internal static readonly Parser.MkStructExprRule Instance = new MkStructExprRule();
    }

    /// <summary>
    /// A structure of the items in braces, with its type.
    /// </summary>
    [Serializable]
    internal sealed class MkStructTypedExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal MkStructTypedExprRule()
        {
        }

        /// <summary>
        /// The items are at 2 and the type path at 5, with spans at 1, 3 and 4. Wrapping the type
        /// in Some is the one difference from MkStructExprRule, which passes null.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(2));
            var _3 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            var _4 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            var typeName = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.PathIdOrRaw>(parseState.GetInput(5));
            return BnfSyntax.Expr.NewEMkStruct(items, FSharpOption<BnfSyntax.PathIdOrRaw>.Some(typeName));
        }

        internal static readonly Parser.MkStructTypedExprRule Instance = new MkStructTypedExprRule();
    }

    /// <summary>
    /// A variant value: its tag and the items in braces.
    /// </summary>
    [Serializable]
    internal sealed class VariantExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal VariantExprRule()
        {
        }

        /// <summary>
        /// The tag is at 1 and the items at 3, with token spans at 2 and 4.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var tag = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.PathIdOrRaw>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(3));
            var _4 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            return BnfSyntax.Expr.NewEVariant(tag, items);
        }

        internal static readonly Parser.VariantExprRule Instance = new VariantExprRule();
    }

    /// <summary>
    /// A window of a size over a stream, with its initial items and its items.
    /// </summary>
    [Serializable]
    internal sealed class WindowExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal WindowExprRule()
        {
        }

        /// <summary>
        /// The rule has ten symbols: the size at 3, the initial items at 6 and the items at 9. The
        /// other seven positions, 1, 2, 4, 5, 7, 8 and 10, are token spans.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var size = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
            var _4 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            var _5 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
            var initial = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(6));
            var _7 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(7));
            var _8 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(8));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(9));
            var _10 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(10));
            // initial and items have the same type, so swapping their GetInput indices would
            // exchange the two lists without UnboxGeneric raising any error.
            return BnfSyntax.Expr.NewEWindow(size, initial, items);
        }

        internal static readonly Parser.WindowExprRule Instance = new WindowExprRule();
    }

    /// <summary>
    /// A merge of groups of streams.
    /// </summary>
    [Serializable]
    internal sealed class MergeExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal MergeExprRule()
        {
        }

        /// <summary>
        /// Input 1 is the leading token span and input 2 the groups. Only the outer list is
        /// reversed, so the items inside each group keep the order their own rule gave them.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var groups = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<FSharpList<BnfSyntax.GroupItem>>>(parseState.GetInput(2));
            // Built by PrependMergeGroupRule, last group first.
            return BnfSyntax.Expr.NewEMerge(ListModule.Reverse(groups));
        }

        internal static readonly Parser.MergeExprRule Instance = new MergeExprRule();
    }

    /// <summary>
    /// The first group of a merge.
    /// </summary>
    [Serializable]
    internal sealed class SingleMergeGroupRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SingleMergeGroupRule()
        {
        }

        /// <summary>
        /// Starts the list of groups with one group, whose items sit at 2 between the spans at 1
        /// and 3.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(2));
            var _3 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            return FSharpList<FSharpList<BnfSyntax.GroupItem>>.Cons(items, FSharpList<FSharpList<BnfSyntax.GroupItem>>.Empty);
        }

        internal static readonly Parser.SingleMergeGroupRule Instance = new SingleMergeGroupRule();
    }

    /// <summary>
    /// One more group of a merge; left-recursive, so the list is built last group first.
    /// </summary>
    [Serializable]
    internal sealed class PrependMergeGroupRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PrependMergeGroupRule()
        {
        }

        /// <summary>
        /// The groups so far are at 1, a token span at 2, the new group's items at 3 and a span at
        /// 4. For groups g1, g2 and g3 the list grows as [g1], then [g2; g1], then [g3; g2; g1].
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var groups = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<FSharpList<BnfSyntax.GroupItem>>>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(3));
            var _4 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            return FSharpList<FSharpList<BnfSyntax.GroupItem>>.Cons(items, groups);
        }

        internal static readonly Parser.PrependMergeGroupRule Instance = new PrependMergeGroupRule();
    }

    /// <summary>
    /// A group adaptation: the kept items, with their new labels, in parentheses after a dot.
    /// </summary>
    [Serializable]
    internal sealed class GroupAdaptationRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal GroupAdaptationRule()
        {
        }

        /// <summary>
        /// The renamings are at 3, with token spans at 1, 2 and 4.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var renamings = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>>>(parseState.GetInput(3));
            var _4 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            // Built by PrependRenamingRule, last renaming first.
            Tuple<FSharp.Text.Lexing.Position, FSharp.Text.Lexing.Position> range = parseState.ResultRange;
            // ResultRange gives the start and end positions of all the symbols this rule matched,
            // so the stored span runs from its first symbol to its last. parserSourcePosition
            // turns those two lexing positions into the span kept with the adaptation.
            return new BnfSyntax.GroupAdaptation(ListModule.Reverse(renamings), SourcePosition.parserSourcePosition(range.Item1, range.Item2));
        }

        internal static readonly Parser.GroupAdaptationRule Instance = new GroupAdaptationRule();
    }

    /// <summary>
    /// The first renaming of a group adaptation.
    /// </summary>
    [Serializable]
    internal sealed class SingleRenamingRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SingleRenamingRule()
        {
        }

        /// <summary>
        /// Starts the renaming list with one pair; PrependRenamingRule adds the rest at the head.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var renaming = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>>(parseState.GetInput(1));
            return FSharpList<Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>>.Cons(renaming, FSharpList<Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>>.Empty);
        }

        internal static readonly Parser.SingleRenamingRule Instance = new SingleRenamingRule();
    }

    /// <summary>
    /// One more renaming of a group adaptation; left-recursive, so the list is built last first.
    /// </summary>
    [Serializable]
    internal sealed class PrependRenamingRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PrependRenamingRule()
        {
        }

        /// <summary>
        /// The list is at 1, a token span at 2 and the new pair at 3. The pair goes on the head,
        /// which is why GroupAdaptationRule reverses the finished list.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var renamings = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>>>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var renaming = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>>(parseState.GetInput(3));
            return FSharpList<Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>>.Cons(renaming, renamings);
        }

        internal static readonly Parser.PrependRenamingRule Instance = new PrependRenamingRule();
    }

    /// <summary>
    /// An item kept under its own label.
    /// </summary>
    [Serializable]
    internal sealed class KeepRenamingRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal KeepRenamingRule()
        {
        }

        /// <summary>
        /// A lone label keeps its own name: null stands for None in the option, so no new
        /// identifier is attached.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var label = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.LabelOrIndex>(parseState.GetInput(1));
            return new Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>(label, null);
        }

        internal static readonly Parser.KeepRenamingRule Instance = new KeepRenamingRule();
    }

    /// <summary>
    /// An item kept under a new label.
    /// </summary>
    [Serializable]
    internal sealed class NewLabelRenamingRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NewLabelRenamingRule()
        {
        }

        /// <summary>
        /// The label is at 1, a token span at 2 and the new identifier at 3, which is wrapped in
        /// Some.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var label = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.LabelOrIndex>(parseState.GetInput(1));
            var _2 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
            return new Tuple<BnfSyntax.LabelOrIndex, FSharpOption<BnfSyntax.Identifier>>(label, FSharpOption<BnfSyntax.Identifier>.Some(id));
        }

        internal static readonly Parser.NewLabelRenamingRule Instance = new NewLabelRenamingRule();
    }

    /// <summary>
    /// A copy of an expression with modifiers, in parentheses.
    /// </summary>
    [Serializable]
    internal sealed class MkCopyExprRule : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal MkCopyExprRule()
        {
        }

        /// <summary>
        /// The expression is at 2 and the modifiers at 4, between token spans at 1, 3 and 5.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _1 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
            var _3 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            var modifiers = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Modifier>>(parseState.GetInput(4));
            var _5 = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
            // Built by ModifierPrependAction, last modifier first.
            return BnfSyntax.Expr.NewEMkCopy(e, ListModule.Reverse(modifiers));
        }

        internal static readonly Parser.MkCopyExprRule Instance = new MkCopyExprRule();
    }
}
