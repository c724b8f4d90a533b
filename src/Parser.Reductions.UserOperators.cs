/*
 * Semantic actions for the grammar rules that reduce user operator declarations, test harness and
 * test source declarations, and the smaller lists, options and flags these are built from. Each
 * action is a stateless FSharpFunc that the FSharp.Text.Parsing runtime invokes when a rule is
 * reduced. It reads the already built values of the rule's right-hand-side symbols through
 * IParseState.GetInput, where index 1 is the first symbol, unboxes them, and returns a boxed
 * result that becomes an input of an enclosing rule. Lists are grown by prepending each new item,
 * so the rules that close a list reverse it once to restore source order. The two user operator
 * rules consume what the smaller actions produce: the optional inline keyword, the kind flag, and
 * the identifier, input, output and constraint lists.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using FSharp.Text.Parsing;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using static MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class Parser
  {
    /// <summary>
    /// Reduces an absent optional expression to the pair (None, span). F# represents None as null,
    /// so item1 stays null, and consumers must test it rather than dereference it.
    /// </summary>
    [Serializable]
    internal sealed class EmptyExprPositionAction : FSharpFunc<IParseState, object>
    {
      /// <summary>
      /// The constructor is internal; the parser tables use the shared Instance field rather than
      /// creating new objects.
      /// </summary>
      [DebuggerNonUserCode]
      internal EmptyExprPositionAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpOption<BnfSyntax.Expr> item1 = null;
        // ResultRange holds the start and end positions of the text this rule covered;
        // parserSourcePosition converts that pair into the PositionSpan stored beside the value.
        SourcePosition.PositionSpan range = SourcePosition.parserSourcePosition(parseState.ResultRange.Item1, parseState.ResultRange.Item2);
        return Tuple.Create<FSharpOption<BnfSyntax.Expr>, SourcePosition.PositionSpan>(item1, range);
      }

      /// <summary>
      /// A single shared instance serves every reduction. The class has no fields, so sharing it
      /// across parses carries no state from one parse to another.
      /// </summary>
      internal static readonly EmptyExprPositionAction Instance = new EmptyExprPositionAction();
    }

    /// <summary>
    /// Reduces a keyword, an equals sign and an expression (symbols 1 to 3) to (Some expr, span).
    /// Only symbol 3 goes into the option; the positions of the first two symbols already lie
    /// inside ResultRange, which supplies the span.
    /// </summary>
    [Serializable]
    internal sealed class SomeExprPositionAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal SomeExprPositionAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        // UnboxGeneric casts the boxed value on the parser stack. If the grammar placed a
        // different type at this position the cast would throw during reduction, so these indices
        // must match the rule's symbol order exactly.
        SourcePosition.PositionSpan lastKeyword = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        SourcePosition.PositionSpan equal = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        BnfSyntax.Expr value = IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(3));
        FSharpOption<BnfSyntax.Expr> item1 = FSharpOption<BnfSyntax.Expr>.Some(value);
        SourcePosition.PositionSpan range = SourcePosition.parserSourcePosition(parseState.ResultRange.Item1, parseState.ResultRange.Item2);
        return Tuple.Create<FSharpOption<BnfSyntax.Expr>, SourcePosition.PositionSpan>(item1, range);
      }

      internal static readonly SomeExprPositionAction Instance = new SomeExprPositionAction();
    }

    /// <summary>
    /// Starts a variable-or-raw list from its first element, giving the one-item list that
    /// PrependVarOrRawAction then grows.
    /// </summary>
    [Serializable]
    internal sealed class SingleVarOrRawListAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal SingleVarOrRawListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        VarOrRaw id = IntrinsicFunctions.UnboxGeneric<VarOrRaw>(parseState.GetInput(1));
        return FSharpList<VarOrRaw>.Cons(id, FSharpList<VarOrRaw>.Empty);
      }

      internal static readonly SingleVarOrRawListAction Instance = new SingleVarOrRawListAction();
    }

    /// <summary>
    /// Extends a variable-or-raw list with a later element. Symbol 1 is the list so far, symbol 2
    /// the separator and symbol 3 the new item, which is consed onto the front, so the list is
    /// built newest first. Example: for a, b, c the list goes [a], then [b; a], then [c; b; a], and
    /// ReverseVarOrRawListAction turns it back into [a; b; c].
    /// </summary>
    [Serializable]
    internal sealed class PrependVarOrRawAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal PrependVarOrRawAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpList<VarOrRaw> vars = IntrinsicFunctions.UnboxGeneric<FSharpList<VarOrRaw>>(parseState.GetInput(1));
        SourcePosition.PositionSpan separator = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        VarOrRaw decl = IntrinsicFunctions.UnboxGeneric<VarOrRaw>(parseState.GetInput(3));
        // Consing at the front is constant time, whereas appending would copy the list for each
        // item; a single reverse when the list is closed restores the order.
        return FSharpList<VarOrRaw>.Cons(decl, vars);
      }

      internal static readonly PrependVarOrRawAction Instance = new PrependVarOrRawAction();
    }

    [Serializable]
    internal sealed class TestHarnessRuleAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal TestHarnessRuleAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.Identifier harnessId = IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
        DataWithSourcePosition<ScopeDefinition> scope = IntrinsicFunctions.UnboxGeneric<DataWithSourcePosition<ScopeDefinition>>(parseState.GetInput(3));
        SourcePosition.StringWithSourcePosition name = harnessId.Name;
        FSharpList<string> namespaces = harnessId.Pragmas;
        ScopeDefinition data = scope.Data;
        // merge receives a two-item list: the keyword's span followed by the span built from
        // ResultRange of the whole rule.
        SourcePosition.PositionSpan overallSpan = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(keyword, FSharpList<SourcePosition.PositionSpan>.Cons(SourcePosition.parserSourcePosition(parseState.ResultRange.Item1, parseState.ResultRange.Item2), FSharpList<SourcePosition.PositionSpan>.Empty)));
        return new BnfSyntax.TestHarness(name, namespaces, data, overallSpan);
      }

      internal static readonly TestHarnessRuleAction Instance = new TestHarnessRuleAction();
    }

    [Serializable]
    internal sealed class TestSourceRuleAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal TestSourceRuleAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.Identifier sourceId = IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
        BnfSyntax.Identifier dataId = IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
        SourcePosition.PositionSpan terminator = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
        SourcePosition.StringWithSourcePosition name = sourceId.Name;
        FSharpList<string> namespaces = sourceId.Pragmas;
        SourcePosition.PositionSpan overallSpan = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(keyword, FSharpList<SourcePosition.PositionSpan>.Cons(SourcePosition.parserSourcePosition(parseState.ResultRange.Item1, parseState.ResultRange.Item2), FSharpList<SourcePosition.PositionSpan>.Empty)));
        return new BnfSyntax.TestSource(name, namespaces, dataId, overallSpan);
      }

      internal static readonly TestSourceRuleAction Instance = new TestSourceRuleAction();
    }

    /// <summary>
    /// Reads the same four symbols in the same order as TestSourceRuleAction and builds a
    /// TestSource node from them in the same way.
    /// </summary>
    [Serializable]
    internal sealed class TestSensorRuleAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal TestSensorRuleAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.Identifier sourceId = IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
        BnfSyntax.Identifier dataId = IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
        SourcePosition.PositionSpan terminator = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
        SourcePosition.StringWithSourcePosition name = sourceId.Name;
        FSharpList<string> namespaces = sourceId.Pragmas;
        SourcePosition.PositionSpan overallSpan = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(keyword, FSharpList<SourcePosition.PositionSpan>.Cons(SourcePosition.parserSourcePosition(parseState.ResultRange.Item1, parseState.ResultRange.Item2), FSharpList<SourcePosition.PositionSpan>.Empty)));
        return new BnfSyntax.TestSource(name, namespaces, dataId, overallSpan);
      }

      internal static readonly TestSensorRuleAction Instance = new TestSensorRuleAction();
    }

    /// <summary>
    /// Reduces a user operator declaration with a body. Symbols: 1 optional inline keyword, 2 kind
    /// flag with its position, 3 operator identifier, 4 type parameter list, 5 input list, 6
    /// returns keyword, 7 output list, 8 constraint list, 9 optional specialization, 10 body scope.
    /// </summary>
    [Serializable]
    internal sealed class UserOperatorRuleAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal UserOperatorRuleAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        // Options are read with a plain cast instead of UnboxGeneric; an absent keyword arrives as
        // null, which a C# reference cast passes through unchanged.
        FSharpOption<SourcePosition.PositionSpan> inlineKeyword = (FSharpOption<SourcePosition.PositionSpan>) parseState.GetInput(1);
        DataWithSourcePosition<bool> kind = IntrinsicFunctions.UnboxGeneric<DataWithSourcePosition<bool>>(parseState.GetInput(2));
        BnfSyntax.Identifier operatorId = IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
        FSharpList<BnfSyntax.Identifier> typeParams = IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(4));
        FSharpList<VarOrRaw> inputs = IntrinsicFunctions.UnboxGeneric<FSharpList<VarOrRaw>>(parseState.GetInput(5));
        SourcePosition.PositionSpan returnsKeyword = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(6));
        FSharpList<VarOrRaw> outputs = IntrinsicFunctions.UnboxGeneric<FSharpList<VarOrRaw>>(parseState.GetInput(7));
        FSharpList<TypeConstraint> constraints = IntrinsicFunctions.UnboxGeneric<FSharpList<TypeConstraint>>(parseState.GetInput(8));
        FSharpOption<PathIdOrRaw> specialization = (FSharpOption<PathIdOrRaw>) parseState.GetInput(9);
        DataWithSourcePosition<ScopeDefinition> scope = IntrinsicFunctions.UnboxGeneric<DataWithSourcePosition<ScopeDefinition>>(parseState.GetInput(10));
        SourcePosition.PositionSpan startPosition;
        bool isFunction;
        // A present inline keyword sets isFunction to true and makes the start position a merge of
        // the inline keyword's span and the kind keyword's span. Without it, isFunction is false
        // and the kind keyword's span alone marks the start.
        if (inlineKeyword != null)
        {
          SourcePosition.PositionSpan inlinePosition = inlineKeyword.Value;
          startPosition = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(inlinePosition, FSharpList<SourcePosition.PositionSpan>.Cons(kind.Position, FSharpList<SourcePosition.PositionSpan>.Empty)));
          isFunction = true;
        }
        else
        {
          isFunction = false;
          startPosition = kind.Position;
        }
        // The kind flag comes from NodeKindAction (false) or FunctionKindAction (true) and is
        // stored as the node's overrideable value, separately from isFunction.
        bool overrideable = kind.Data;
        SourcePosition.StringWithSourcePosition name = operatorId.Name;
        // Constraints were accumulated newest first by PrependTypeConstraintAction, so they are
        // reversed here into source order. Example: constraints written as p, q arrive as [q; p]
        // and are stored as [p; q].
        FSharpList<TypeConstraint> where = ListModule.Reverse<TypeConstraint>(constraints);
        FSharpList<string> namespaces = operatorId.Pragmas;
        ScopeDefinition data = scope.Data;
        // The overall span merges the start chosen above with ResultRange, so it takes in the
        // inline keyword whenever one was present.
        SourcePosition.PositionSpan overallSpan = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(startPosition, FSharpList<SourcePosition.PositionSpan>.Cons(SourcePosition.parserSourcePosition(parseState.ResultRange.Item1, parseState.ResultRange.Item2), FSharpList<SourcePosition.PositionSpan>.Empty)));
        return new BnfSyntax.UserOperator(isFunction, overrideable, name, typeParams, inputs, outputs, where, specialization, namespaces, data, overallSpan);
      }

      internal static readonly UserOperatorRuleAction Instance = new UserOperatorRuleAction();
    }

    /// <summary>
    /// Same reduction for a declaration with an empty body: symbol 10 is an end keyword instead of
    /// a scope. Both rules return a UserOperator node with the same fields, built by the same
    /// steps.
    /// </summary>
    [Serializable]
    internal sealed class EmptyScopeUserOperatorRuleAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal EmptyScopeUserOperatorRuleAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpOption<SourcePosition.PositionSpan> inlineKeyword = (FSharpOption<SourcePosition.PositionSpan>) parseState.GetInput(1);
        DataWithSourcePosition<bool> kind = IntrinsicFunctions.UnboxGeneric<DataWithSourcePosition<bool>>(parseState.GetInput(2));
        BnfSyntax.Identifier operatorId = IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
        FSharpList<BnfSyntax.Identifier> typeParams = IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(4));
        FSharpList<VarOrRaw> inputs = IntrinsicFunctions.UnboxGeneric<FSharpList<VarOrRaw>>(parseState.GetInput(5));
        SourcePosition.PositionSpan returnsKeyword = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(6));
        FSharpList<VarOrRaw> outputs = IntrinsicFunctions.UnboxGeneric<FSharpList<VarOrRaw>>(parseState.GetInput(7));
        FSharpList<TypeConstraint> constraints = IntrinsicFunctions.UnboxGeneric<FSharpList<TypeConstraint>>(parseState.GetInput(8));
        FSharpOption<PathIdOrRaw> specialization = (FSharpOption<PathIdOrRaw>) parseState.GetInput(9);
        SourcePosition.PositionSpan endKeyword = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(10));
        SourcePosition.PositionSpan startPosition;
        bool isFunction;
        if (inlineKeyword != null)
        {
          SourcePosition.PositionSpan inlinePosition = inlineKeyword.Value;
          startPosition = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(inlinePosition, FSharpList<SourcePosition.PositionSpan>.Cons(kind.Position, FSharpList<SourcePosition.PositionSpan>.Empty)));
          isFunction = true;
        }
        else
        {
          isFunction = false;
          startPosition = kind.Position;
        }
        bool overrideable = kind.Data;
        SourcePosition.StringWithSourcePosition name = operatorId.Name;
        FSharpList<TypeConstraint> where = ListModule.Reverse<TypeConstraint>(constraints);
        FSharpList<string> namespaces = operatorId.Pragmas;
        // ScopeDefinition.SDEmpty takes the place of the scope data that the other rule reads from
        // symbol 10.
        ScopeDefinition data = ScopeDefinition.SDEmpty;
        SourcePosition.PositionSpan overallSpan = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(startPosition, FSharpList<SourcePosition.PositionSpan>.Cons(SourcePosition.parserSourcePosition(parseState.ResultRange.Item1, parseState.ResultRange.Item2), FSharpList<SourcePosition.PositionSpan>.Empty)));
        return new BnfSyntax.UserOperator(isFunction, overrideable, name, typeParams, inputs, outputs, where, specialization, namespaces, data, overallSpan);
      }

      internal static readonly EmptyScopeUserOperatorRuleAction Instance = new EmptyScopeUserOperatorRuleAction();
    }

    /// <summary>
    /// Reduces an absent inline keyword. Returning null is the runtime form of None, which the
    /// operator rules detect with their null check.
    /// </summary>
    [Serializable]
    internal sealed class NoInlineAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal NoInlineAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return null;
      }

      internal static readonly NoInlineAction Instance = new NoInlineAction();
    }

    /// <summary>
    /// Wraps the inline keyword's span in Some, so the operator rules can set isFunction and use
    /// this span for the start of the declaration.
    /// </summary>
    [Serializable]
    internal sealed class InlineAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal InlineAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        return FSharpOption<SourcePosition.PositionSpan>.Some(keyword);
      }

      internal static readonly InlineAction Instance = new InlineAction();
    }

    /// <summary>
    /// Maps one kind keyword to false together with its span; the operator rules store that flag as
    /// overrideable.
    /// </summary>
    [Serializable]
    internal sealed class NodeKindAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal NodeKindAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan position = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        return new DataWithSourcePosition<bool>(false, position);
      }

      internal static readonly NodeKindAction Instance = new NodeKindAction();
    }

    /// <summary>
    /// Maps the other kind keyword to true together with its span.
    /// </summary>
    [Serializable]
    internal sealed class FunctionKindAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal FunctionKindAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan position = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        return new DataWithSourcePosition<bool>(true, position);
      }

      internal static readonly FunctionKindAction Instance = new FunctionKindAction();
    }

    /// <summary>
    /// Yields an empty identifier list when the optional bracketed list is left out.
    /// </summary>
    [Serializable]
    internal sealed class EmptyIdListAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal EmptyIdListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return FSharpList<BnfSyntax.Identifier>.Empty;
      }

      internal static readonly EmptyIdListAction Instance = new EmptyIdListAction();
    }

    /// <summary>
    /// Closes a bracketed identifier list. Symbols 1 and 3 are the brackets and symbol 2 is the
    /// list built newest first, which is reversed into source order.
    /// </summary>
    [Serializable]
    internal sealed class ReverseIdListAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal ReverseIdListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan open = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        FSharpList<BnfSyntax.Identifier> ids = IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(2));
        SourcePosition.PositionSpan close = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        return ListModule.Reverse<BnfSyntax.Identifier>(ids);
      }

      internal static readonly ReverseIdListAction Instance = new ReverseIdListAction();
    }

    /// <summary>
    /// Two brackets with nothing between them give an empty list, so later code sees the same list
    /// type whether or not items were written.
    /// </summary>
    [Serializable]
    internal sealed class EmptyVarOrRawListAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal EmptyVarOrRawListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan open = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        SourcePosition.PositionSpan close = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        return FSharpList<VarOrRaw>.Empty;
      }

      internal static readonly EmptyVarOrRawListAction Instance = new EmptyVarOrRawListAction();
    }

    /// <summary>
    /// Closes a bracketed list that ends with a separator before the closing bracket (symbols 1 to
    /// 4), reversing the accumulated list. Example: built as [c; b; a], returned as [a; b; c].
    /// </summary>
    [Serializable]
    internal sealed class ReverseVarOrRawListAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal ReverseVarOrRawListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan open = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        FSharpList<VarOrRaw> vars = IntrinsicFunctions.UnboxGeneric<FSharpList<VarOrRaw>>(parseState.GetInput(2));
        SourcePosition.PositionSpan trailingSc = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        SourcePosition.PositionSpan close = IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
        return ListModule.Reverse<VarOrRaw>(vars);
      }

      internal static readonly ReverseVarOrRawListAction Instance = new ReverseVarOrRawListAction();
    }

    /// <summary>
    /// Empty production for an optional position token; it returns PositionSpan.initial, so a span
    /// value is present even when the token was omitted.
    /// </summary>
    [Serializable]
    internal sealed class EmptyPositionAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal EmptyPositionAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return SourcePosition.PositionSpan.initial;
      }

      internal static readonly EmptyPositionAction Instance = new EmptyPositionAction();
    }

    /// <summary>
    /// Passes the single token's span up unchanged.
    /// </summary>
    [Serializable]
    internal sealed class PositionPassthroughAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal PositionPassthroughAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      }

      internal static readonly PositionPassthroughAction Instance = new PositionPassthroughAction();
    }

    /// <summary>
    /// Starts an empty constraint list before any constraint has been read.
    /// </summary>
    [Serializable]
    internal sealed class EmptyTypeConstraintListAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal EmptyTypeConstraintListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return FSharpList<TypeConstraint>.Empty;
      }

      internal static readonly EmptyTypeConstraintListAction Instance = new EmptyTypeConstraintListAction();
    }

    /// <summary>
    /// Left-recursive step for constraints: symbol 1 is the list so far and symbol 2 the new
    /// constraint, consed onto the front. The list therefore stays reversed until the operator
    /// rules reverse it.
    /// </summary>
    [Serializable]
    internal sealed class PrependTypeConstraintAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal PrependTypeConstraintAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpList<TypeConstraint> constraints = IntrinsicFunctions.UnboxGeneric<FSharpList<TypeConstraint>>(parseState.GetInput(1));
        TypeConstraint head = IntrinsicFunctions.UnboxGeneric<TypeConstraint>(parseState.GetInput(2));
        return FSharpList<TypeConstraint>.Cons(head, constraints);
      }

      internal static readonly PrependTypeConstraintAction Instance = new PrependTypeConstraintAction();
    }

    [Serializable]
    internal sealed partial class TypeConstraintAction : FSharpFunc<IParseState, object>
    {
      [DebuggerNonUserCode]
      internal TypeConstraintAction()
      {
      }
    }
  }
}
