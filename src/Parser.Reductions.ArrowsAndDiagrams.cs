/*
 * Turns grammar-rule matches into syntax values for arrows, jump targets, forks and diagram
 * objects. Each nested class is one reduction action. Its Invoke reads the matched symbols' values
 * by 1-based position with GetInput, unboxes them to the types the rule expects, and returns a
 * boxed BnfSyntax value that becomes an input of an enclosing rule. Repetitions are built
 * left-recursively: an empty action starts the list, a prepend action conses each new item onto
 * the head, and the action closing the repetition reverses the list so items come out in source
 * order. Each class exposes one static shared instance, and every Invoke shown reads only its
 * argument.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using FSharp.Text.Parsing;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class Parser
  {
    internal sealed partial class NumberedPriority : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      /// <summary>
      /// Symbols 1 and 3 are spans around the priority body, and the result is only the body's
      /// source text trimmed of leading and trailing whitespace. For example, a body reading " 2 "
      /// yields "2". The string result matches what IfPriorityArrow and ElsePriorityArrow cast
      /// their first input to.
      /// </summary>
      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan startPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        SourcePosition.PositionSpan bodyPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        SourcePosition.PositionSpan endPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        // Trim removes only outer whitespace, so spacing inside the body is kept as written and
        // spacing next to the delimiters does not change the priority text.
        return bodyPosition.source().Trim();
      }

      /// <summary>
      /// Invoke reads nothing but its argument, so one instance can serve every reduction of this
      /// rule.
      /// </summary>
      internal static readonly Parser.NumberedPriority NumberedPriorityShared = new Parser.NumberedPriority();
    }

    /// <summary>
    /// Wraps the identifier at position 1 in the identifier form of a state reference.
    /// StateRefFromLunum builds the other form. Either result is what RestartTarget and
    /// ResumeTarget unbox at position 2.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StateRefFromId : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal StateRefFromId()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        // UnboxGeneric throws InvalidCastException if position 1 holds anything other than an
        // Identifier, so the rule must put the identifier first.
        BnfSyntax.Identifier identifier = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
        return BnfSyntax.StateRef.NewStateRefId(identifier);
      }

      internal static readonly Parser.StateRefFromId StateRefFromIdShared = new Parser.StateRefFromId();
    }

    /// <summary>
    /// Same shape as StateRefFromId, but the value at position 1 is a string carrying its source
    /// position, and it is kept as is in the Lunum form of the reference.
    /// </summary>
    [global::System.Serializable]
    internal sealed class StateRefFromLunum : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal StateRefFromLunum()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.StringWithSourcePosition lunum = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
        return BnfSyntax.StateRef.NewStateRefLunum(lunum);
      }

      internal static readonly Parser.StateRefFromLunum StateRefFromLunumShared = new Parser.StateRefFromLunum();
    }

    /// <summary>
    /// Takes an already built arrow at position 2, between spans at positions 1 and 3, and returns
    /// it paired with the span at position 3. The pair has the same Tuple&lt;Arrow,
    /// PositionSpan&gt; shape as ArrowWithTargetAndPosition's result, so a rule accepting either
    /// alternative sees one type.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ArrowPositionPair : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ArrowPositionPair()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan startPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.Arrow arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Arrow>(parseState.GetInput(2));
        SourcePosition.PositionSpan endPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        // Item1 is the arrow and Item2 the closing span. Keep this order in step with
        // ArrowWithTargetAndPosition, since both feed values of one tuple type.
        return new global::System.Tuple<BnfSyntax.Arrow, SourcePosition.PositionSpan>(arrow, endPosition);
      }

      internal static readonly Parser.ArrowPositionPair ArrowPositionPairShared = new Parser.ArrowPositionPair();
    }

    /// <summary>
    /// Builds the arrow from the scope at position 1 and the target pair at position 2, as
    /// ArrowWithTarget does, then pairs it with the span at position 3 in the same tuple shape as
    /// ArrowPositionPair.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ArrowWithTargetAndPosition : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ArrowWithTargetAndPosition()
      {
      }

      /// <summary>
      /// The flag from the target tuple goes to arrowWithTarget unchanged. Its value comes from
      /// ResumeTarget (true) or RestartTarget (false).
      /// </summary>
      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.ScopeDefinition scope = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeDefinition>(parseState.GetInput(1));
        global::System.Tuple<bool, BnfSyntax.StateRef> target = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<bool, BnfSyntax.StateRef>>(parseState.GetInput(2));
        SourcePosition.PositionSpan endPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        // Item1 is the restart/resume flag and Item2 the state reference, in the order
        // RestartTarget and ResumeTarget put them in the tuple.
        BnfSyntax.Arrow arrow = BnfSyntax.arrowWithTarget(scope, target.Item1, target.Item2);
        return new global::System.Tuple<BnfSyntax.Arrow, SourcePosition.PositionSpan>(arrow, endPosition);
      }

      internal static readonly Parser.ArrowWithTargetAndPosition ArrowWithTargetAndPositionShared = new Parser.ArrowWithTargetAndPosition();
    }

    /// <summary>
    /// Matches a guard expression between two spans, followed by the arrow it guards. The symbol
    /// order is span, guard, span, arrow, but arrowWithGuard takes the arrow first and the guard
    /// second.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ArrowWithGuard : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ArrowWithGuard()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan startPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.ExprOrRaw guard = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
        SourcePosition.PositionSpan endPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        BnfSyntax.Arrow arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Arrow>(parseState.GetInput(4));
        // The arguments are swapped relative to their symbol positions: input 4 goes first and
        // input 2 second.
        return BnfSyntax.arrowWithGuard(arrow, guard);
      }

      internal static readonly Parser.ArrowWithGuard ArrowWithGuardShared = new Parser.ArrowWithGuard();
    }

    /// <summary>
    /// Same as ArrowWithTargetAndPosition without the trailing span. It returns the bare Arrow
    /// instead of a tuple, so rules using it expect an Arrow value, not a pair.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ArrowWithTarget : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ArrowWithTarget()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.ScopeDefinition scope = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeDefinition>(parseState.GetInput(1));
        global::System.Tuple<bool, BnfSyntax.StateRef> target = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<bool, BnfSyntax.StateRef>>(parseState.GetInput(2));
        return BnfSyntax.arrowWithTarget(scope, target.Item1, target.Item2);
      }

      internal static readonly Parser.ArrowWithTarget ArrowWithTargetShared = new Parser.ArrowWithTarget();
    }

    /// <summary>
    /// Combines the scope at position 1 with a Fork at position 2, such as ForkTreeBuilder or
    /// ForkPriorityBuilder return, into one arrow through arrowWithForkDecl.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ArrowWithForkDecl : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ArrowWithForkDecl()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.ScopeDefinition scope = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeDefinition>(parseState.GetInput(1));
        BnfSyntax.Fork fork = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Fork>(parseState.GetInput(2));
        return BnfSyntax.arrowWithForkDecl(scope, fork);
      }

      internal static readonly Parser.ArrowWithForkDecl ArrowWithForkDeclShared = new Parser.ArrowWithForkDecl();
    }

    /// <summary>
    /// Empty alternative of the scope rule. It reads no input and returns SDEmpty, so the arrow
    /// builders that unbox a ScopeDefinition at position 1 still get one when no scope was written.
    /// </summary>
    [global::System.Serializable]
    internal sealed class EmptyScopeDefinition : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EmptyScopeDefinition()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return BnfSyntax.ScopeDefinition.SDEmpty;
      }

      internal static readonly Parser.EmptyScopeDefinition EmptyScopeDefinitionShared = new Parser.EmptyScopeDefinition();
    }

    /// <summary>
    /// Non-empty alternative of the scope rule. The unbox checks that position 1 really holds a
    /// ScopeDefinition and throws InvalidCastException otherwise, and the value is then returned
    /// unchanged.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ScopeDefinitionPassthrough : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ScopeDefinitionPassthrough()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeDefinition>(parseState.GetInput(1));
      }

      internal static readonly Parser.ScopeDefinitionPassthrough ScopeDefinitionPassthroughShared = new Parser.ScopeDefinitionPassthrough();
    }

    /// <summary>
    /// Position 1 is the keyword span and position 2 a StateRef such as StateRefFromId or
    /// StateRefFromLunum return.
    /// </summary>
    [global::System.Serializable]
    internal sealed class RestartTarget : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal RestartTarget()
      {
      }

      /// <summary>
      /// Only the state reference is kept, and the flag is false. ResumeTarget is the same
      /// action with true, so the two must keep the same symbol layout.
      /// </summary>
      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keywordPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.StateRef stateRef = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.StateRef>(parseState.GetInput(2));
        return new global::System.Tuple<bool, BnfSyntax.StateRef>(false, stateRef);
      }

      internal static readonly Parser.RestartTarget RestartTargetShared = new Parser.RestartTarget();
    }

    /// <summary>
    /// Mirror of RestartTarget that sets the flag to true. ArrowWithTarget and
    /// ArrowWithTargetAndPosition forward this flag unchanged as the second argument of
    /// arrowWithTarget.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ResumeTarget : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ResumeTarget()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keywordPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.StateRef stateRef = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.StateRef>(parseState.GetInput(2));
        return new global::System.Tuple<bool, BnfSyntax.StateRef>(true, stateRef);
      }

      internal static readonly Parser.ResumeTarget ResumeTargetShared = new Parser.ResumeTarget();
    }

    /// <summary>
    /// Builds an if/elsif/else fork. Position 2 is the first arrow, position 3 the elsif arrows
    /// accumulated by NoElsifArrows and ArrowListPrependWithPosition, and position 4 the optional
    /// else arrow. Spans at positions 1 and 5 bracket the construct.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForkTreeBuilder : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ForkTreeBuilder()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan ifPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.Arrow arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Arrow>(parseState.GetInput(2));
        FSharpList<BnfSyntax.Arrow> elsifArrows = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Arrow>>(parseState.GetInput(3));
        // A plain cast is used here because F# represents None as null, and casting null succeeds.
        // When NoElseArrow supplied the value, elseArrow is therefore None; SomeArrowOption's
        // value arrives as Some.
        FSharpOption<BnfSyntax.Arrow> elseArrow = (FSharpOption<BnfSyntax.Arrow>)parseState.GetInput(4);
        SourcePosition.PositionSpan endPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
        // The elsif list arrives newest first and is reversed back to source order. For example,
        // elsif arrows A, B, C are accumulated as [C; B; A] and passed on as [A; B; C]. The first
        // arrow stays apart as the leading branch.
        return BnfSyntax.Fork.NewAForkTree(arrow, global::Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.Arrow>(elsifArrows), elseArrow);
      }

      internal static readonly Parser.ForkTreeBuilder ForkTreeBuilderShared = new Parser.ForkTreeBuilder();
    }

    /// <summary>
    /// Builds a priority fork from the arrow list at position 1, which is closed by a span at
    /// position 2. The list arrives newest first from NoArrows and ArrowListPrepend, so [p3; p2;
    /// p1] is reversed to [p1; p2; p3] before NewAForkPrio.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ForkPriorityBuilder : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ForkPriorityBuilder()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpList<BnfSyntax.Arrow> arrows = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Arrow>>(parseState.GetInput(1));
        SourcePosition.PositionSpan endPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        // Without this reversal the branches would reach the fork in the opposite order to how
        // they were written.
        return BnfSyntax.Fork.NewAForkPrio(global::Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.Arrow>(arrows));
      }

      internal static readonly Parser.ForkPriorityBuilder ForkPriorityBuilderShared = new Parser.ForkPriorityBuilder();
    }

    /// <summary>
    /// Base case of the elsif repetition. Returning the empty list lets a fork with no elsif
    /// branches go through ForkTreeBuilder's reversal unchanged.
    /// </summary>
    [global::System.Serializable]
    internal sealed class NoElsifArrows : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal NoElsifArrows()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Arrow>.Empty;
      }

      internal static readonly Parser.NoElsifArrows NoElsifArrowsShared = new Parser.NoElsifArrows();
    }

    /// <summary>
    /// Left-recursive step of the elsif repetition: the list so far at position 1, a separator span
    /// at position 2, and the next arrow at position 3. Consing puts the newest arrow at the head
    /// in constant time, which is why ForkTreeBuilder reverses the finished list.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ArrowListPrependWithPosition : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ArrowListPrependWithPosition()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpList<BnfSyntax.Arrow> arrows = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Arrow>>(parseState.GetInput(1));
        SourcePosition.PositionSpan separatorPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        BnfSyntax.Arrow arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Arrow>(parseState.GetInput(3));
        return global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Arrow>.Cons(arrow, arrows);
      }

      internal static readonly Parser.ArrowListPrependWithPosition ArrowListPrependWithPositionShared = new Parser.ArrowListPrependWithPosition();
    }

    /// <summary>
    /// Empty alternative of the optional else branch. Its null is the F# None value for an option
    /// type, which ForkTreeBuilder's plain cast at position 4 turns into None.
    /// </summary>
    [global::System.Serializable]
    internal sealed class NoElseArrow : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal NoElseArrow()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return null;
      }

      internal static readonly Parser.NoElseArrow NoElseArrowShared = new Parser.NoElseArrow();
    }

    /// <summary>
    /// Non-empty alternative of the optional else branch. The else keyword span is at position 1,
    /// and the arrow at position 2 is wrapped as Some for ForkTreeBuilder's position 4.
    /// </summary>
    [global::System.Serializable]
    internal sealed class SomeArrowOption : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal SomeArrowOption()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan elsePosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.Arrow arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Arrow>(parseState.GetInput(2));
        return FSharpOption<BnfSyntax.Arrow>.Some(arrow);
      }

      internal static readonly Parser.SomeArrowOption SomeArrowOptionShared = new Parser.SomeArrowOption();
    }

    /// <summary>
    /// Base case of the arrow list read by ForkPriorityBuilder. It has the same value as
    /// NoElsifArrows but is its own action.
    /// </summary>
    [global::System.Serializable]
    internal sealed class NoArrows : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal NoArrows()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Arrow>.Empty;
      }

      internal static readonly Parser.NoArrows NoArrowsShared = new Parser.NoArrows();
    }

    /// <summary>
    /// Left-recursive step like ArrowListPrependWithPosition but with no separator symbol, so the
    /// new arrow is read from position 2 rather than 3. It also builds the list newest first.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ArrowListPrepend : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ArrowListPrepend()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpList<BnfSyntax.Arrow> arrows = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Arrow>>(parseState.GetInput(1));
        BnfSyntax.Arrow arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Arrow>(parseState.GetInput(2));
        return global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Arrow>.Cons(arrow, arrows);
      }

      internal static readonly Parser.ArrowListPrepend ArrowListPrependShared = new Parser.ArrowListPrepend();
    }

    /// <summary>
    /// Inputs are the priority text at position 1, such as NumberedPriority returns, a keyword span
    /// at position 2, and the arrow at position 3.
    /// </summary>
    [global::System.Serializable]
    internal sealed class IfPriorityArrow : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal IfPriorityArrow()
      {
      }

      /// <summary>
      /// The priority text is passed on unparsed, and true marks the IF form.
      /// ElsePriorityArrow differs only in passing false.
      /// </summary>
      public override object Invoke(IParseState parseState)
      {
        // The plain cast passes a null through as null instead of throwing, and it throws
        // InvalidCastException if position 1 holds something that is not a string.
        string priority = (string)parseState.GetInput(1);
        SourcePosition.PositionSpan keywordPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        BnfSyntax.Arrow arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Arrow>(parseState.GetInput(3));
        return BnfSyntax.arrowWithPrio(arrow, priority, true);
      }

      internal static readonly Parser.IfPriorityArrow IfPriorityArrowShared = new Parser.IfPriorityArrow();
    }

    [global::System.Serializable]
    internal sealed class ElsePriorityArrow : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ElsePriorityArrow()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        string priority = (string)parseState.GetInput(1);
        SourcePosition.PositionSpan keywordPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        BnfSyntax.Arrow arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Arrow>(parseState.GetInput(3));
        // The only difference from IfPriorityArrow is this false flag, so the symbol layout of the
        // two rules must stay the same.
        return BnfSyntax.arrowWithPrio(arrow, priority, false);
      }

      internal static readonly Parser.ElsePriorityArrow ElsePriorityArrowShared = new Parser.ElsePriorityArrow();
    }

    /// <summary>
    /// Closes a diagram. It reads a keyword span at position 1, an optional name at position 2 and
    /// the object list at position 3, which EmptyDiagramObjects and DiagramObjectListCons
    /// accumulated newest first.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DiagramSection : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DiagramSection()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keywordPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        // A plain cast rather than UnboxGeneric, so a None name, represented as null, is accepted.
        FSharpOption<SourcePosition.StringWithSourcePosition> name = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(2);
        FSharpList<BnfSyntax.DiagramObject> objects = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.DiagramObject>>(parseState.GetInput(3));
        // Reversing restores source order before the objects are wrapped in a Diagram and then in
        // the SDiagram form of ScopeSection. ScopeSectionDiagramObject can wrap that section again
        // as an object inside another diagram.
        return BnfSyntax.ScopeSection.NewSDiagram(new BnfSyntax.Diagram(global::Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.DiagramObject>(objects)));
      }

      internal static readonly Parser.DiagramSection DiagramSectionShared = new Parser.DiagramSection();
    }

    /// <summary>
    /// Base case of the diagram object repetition. It gives an empty list, so a diagram with no
    /// objects still produces a Diagram.
    /// </summary>
    [global::System.Serializable]
    internal sealed class EmptyDiagramObjects : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal EmptyDiagramObjects()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.DiagramObject>.Empty;
      }

      internal static readonly Parser.EmptyDiagramObjects EmptyDiagramObjectsShared = new Parser.EmptyDiagramObjects();
    }

    /// <summary>
    /// Left-recursive step: the list so far is at position 1 and the new object at position 2. The
    /// object is consed onto the head, and DiagramSection reverses the finished list.
    /// </summary>
    [global::System.Serializable]
    internal sealed class DiagramObjectListCons : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DiagramObjectListCons()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpList<BnfSyntax.DiagramObject> objects = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.DiagramObject>>(parseState.GetInput(1));
        BnfSyntax.DiagramObject diagramObject = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.DiagramObject>(parseState.GetInput(2));
        return global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.DiagramObject>.Cons(diagramObject, objects);
      }

      internal static readonly Parser.DiagramObjectListCons DiagramObjectListConsShared = new Parser.DiagramObjectListCons();
    }

    [global::System.Serializable]
    internal sealed class DiagramObjectWithPragma : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DiagramObjectWithPragma()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan startPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.DiagramObject diagramObject = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.DiagramObject>(parseState.GetInput(2));
        FSharpList<BnfSyntax.DiagramObject> children = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.DiagramObject>>(parseState.GetInput(3));
        SourcePosition.PositionSpan pragmaPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
        return new BnfSyntax.DiagramObject(diagramObject.Luid, diagramObject.Lunum, diagramObject.Description, children, BnfSyntax.PragmaStoreGet(pragmaPosition));
      }

      internal static readonly Parser.DiagramObjectWithPragma DiagramObjectWithPragmaShared = new Parser.DiagramObjectWithPragma();
    }

    [global::System.Serializable]
    internal sealed class DescribedDiagramObject : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DescribedDiagramObject()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        // Plain casts are used for both labels, so either may be None, represented as null.
        FSharpOption<SourcePosition.StringWithSourcePosition> firstLabel = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(1);
        FSharpOption<SourcePosition.StringWithSourcePosition> secondLabel = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(2);
        BnfSyntax.Description description = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Description>(parseState.GetInput(3));
        // The labels are stored crosswise: the label at position 2 goes into the first constructor
        // slot, Luid, and the label at position 1 into the second slot, Lunum.
        return new BnfSyntax.DiagramObject(secondLabel, firstLabel, description, global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.DiagramObject>.Empty, global::Microsoft.FSharp.Collections.FSharpList<string>.Empty);
      }

      internal static readonly Parser.DescribedDiagramObject DescribedDiagramObjectShared = new Parser.DescribedDiagramObject();
    }

    [global::System.Serializable]
    internal sealed class DefByCaseDiagramObject : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DefByCaseDiagramObject()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.DefByCase defByCase = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.DefByCase>(parseState.GetInput(1));
        return new BnfSyntax.DiagramObject((FSharpOption<SourcePosition.StringWithSourcePosition>)null, (FSharpOption<SourcePosition.StringWithSourcePosition>)null, BnfSyntax.Description.NewBDefByCase(defByCase), global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.DiagramObject>.Empty, global::Microsoft.FSharp.Collections.FSharpList<string>.Empty);
      }

      internal static readonly Parser.DefByCaseDiagramObject DefByCaseDiagramObjectShared = new Parser.DefByCaseDiagramObject();
    }

    /// <summary>
    /// Makes an unlabeled object from the section at position 1, so a section such as
    /// DiagramSection returns can be nested as an object inside a diagram.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ScopeSectionDiagramObject : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ScopeSectionDiagramObject()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.ScopeSection section = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(1));
        return new BnfSyntax.DiagramObject((FSharpOption<SourcePosition.StringWithSourcePosition>)null, (FSharpOption<SourcePosition.StringWithSourcePosition>)null, BnfSyntax.Description.NewBScopeSection(section), global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.DiagramObject>.Empty, global::Microsoft.FSharp.Collections.FSharpList<string>.Empty);
      }

      internal static readonly Parser.ScopeSectionDiagramObject ScopeSectionDiagramObjectShared = new Parser.ScopeSectionDiagramObject();
    }

    /// <summary>
    /// Makes an object with one optional label at position 1 and a description at position 2. The
    /// label goes into the Lunum slot, and Luid stays None.
    /// </summary>
    [global::System.Serializable]
    internal sealed class LabeledDiagramObject : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal LabeledDiagramObject()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpOption<SourcePosition.StringWithSourcePosition> label = (FSharpOption<SourcePosition.StringWithSourcePosition>)parseState.GetInput(1);
        BnfSyntax.Description description = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Description>(parseState.GetInput(2));
        return new BnfSyntax.DiagramObject((FSharpOption<SourcePosition.StringWithSourcePosition>)null, label, description, global::Microsoft.FSharp.Collections.FSharpList<BnfSyntax.DiagramObject>.Empty, global::Microsoft.FSharp.Collections.FSharpList<string>.Empty);
      }

      internal static readonly Parser.LabeledDiagramObject LabeledDiagramObjectShared = new Parser.LabeledDiagramObject();
    }

    /// <summary>
    /// After the keyword span at position 1, wraps the expression or raw text at position 2 as the
    /// BExpr form of a description.
    /// </summary>
    [global::System.Serializable]
    internal sealed class ExpressionDescription : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal ExpressionDescription()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keywordPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.ExprOrRaw expression = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
        return BnfSyntax.Description.NewBExpr(expression);
      }

      internal static readonly Parser.ExpressionDescription ExpressionDescriptionShared = new Parser.ExpressionDescription();
    }

    [global::System.Serializable]
    internal sealed partial class DefLhsDescriptionAction : global::Microsoft.FSharp.Core.FSharpFunc<IParseState, object>
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal DefLhsDescriptionAction()
      {
      }

      /// <summary>
      /// The location stored with the definition is that of the left-hand side at position 2, not
      /// of the keyword at position 1. InputRange(2) gives the start and end lexer positions of
      /// exactly that symbol.
      /// </summary>
      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keywordPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.Lhs lhs = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Lhs>(parseState.GetInput(2));
        global::System.Tuple<FSharp.Text.Lexing.Position, FSharp.Text.Lexing.Position> range = parseState.InputRange(2);
        // parserSourcePosition turns the start and end lexer positions into one source position
        // value, so later messages can point at the whole left-hand side.
        return BnfSyntax.Description.NewBDef(lhs, SourcePosition.parserSourcePosition(range.Item1, range.Item2));
      }
    }
  }
}
