using System;
using System.Linq;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using FSharp.Text;
using FSharp.Text.Lexing;
using FSharp.Text.Parsing;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class Parser
  {
    internal sealed partial class DefLhsDescriptionAction : FSharpFunc<IParseState,object>
    {
      /// <summary>
      /// Single shared instance of this action, created once when the class is initialized and
      /// reused for every reduction of its rule.
      /// </summary>
      internal static readonly DefLhsDescriptionAction DefLhsDescriptionActionInstance = new DefLhsDescriptionAction();
    }

    /// <summary>
    /// Reduces a leading keyword followed by a raw markup token into a BRawDef description; only
    /// the markup token reaches the result, and no source span is attached.
    /// </summary>
    [Serializable]
    internal sealed class RawDefinitionAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal RawDefinitionAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        // GetInput positions are 1-based over the rule's right-hand side, so input 1 is the
        // keyword and input 2 the markup; a value of another type at either position makes the
        // unbox fail with a cast exception.
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        Raw.MarkupToken description = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(2));
        return BnfSyntax.Description.NewBRawDef(description);
      }

      internal static readonly RawDefinitionAction RawDefinitionActionInstance = new RawDefinitionAction();
    }

    [Serializable]
    internal sealed class OperatorBlockAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal OperatorBlockAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.OperatorBlock block = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OperatorBlock>(parseState.GetInput(2));
        FSharpList<string> pragmas = BnfSyntax.PragmaStoreGet(keyword);
        BnfSyntax.OperatorBlock blockWithPragmas = new BnfSyntax.OperatorBlock(block.calledOperator, Operators.op_Append<string>(pragmas, block.pragmas));
        // InputRange(2) covers only the block symbol, so the recorded position starts after the
        // keyword; GroupAction differs by using ResultRange, which includes the keyword.
        Tuple<Position,Position> tuple = parseState.InputRange(2);
        return BnfSyntax.Description.NewBBlock(blockWithPragmas, SourcePosition.parserSourcePosition(tuple.Item1, tuple.Item2));
      }

      internal static readonly OperatorBlockAction OperatorBlockActionInstance = new OperatorBlockAction();
    }

    /// <summary>
    /// Reduces keyword, source connection, arrow and a connection list into a BWire description
    /// linking one source to its targets.
    /// </summary>
    [Serializable]
    internal sealed class WireAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal WireAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.Connection source = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Connection>(parseState.GetInput(2));
        SourcePosition.PositionSpan arrow = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        FSharpList<BnfSyntax.Connection> targets = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Connection>>(parseState.GetInput(4));
        // Targets arrive in reverse because PrependConnectionListAction conses each new connection
        // onto the head. For "x, y, z" the list grows as [x], then [y; x], then [z; y; x], and
        // Reverse here restores [x; y; z].
        return BnfSyntax.Description.NewBWire(source, ListModule.Reverse<BnfSyntax.Connection>(targets));
      }

      internal static readonly WireAction WireActionInstance = new WireAction();
    }

    /// <summary>
    /// Wraps a group operation chosen by one of the four group actions below into a BGroup
    /// description together with its source position.
    /// </summary>
    [Serializable]
    internal sealed class GroupAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal GroupAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.GroupOperation operation = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.GroupOperation>(parseState.GetInput(2));
        // ResultRange spans every right-hand-side symbol of this rule, so the recorded position
        // runs from the keyword through the end of the operation.
        Tuple<Position,Position> resultRange = parseState.ResultRange;
        return BnfSyntax.Description.NewBGroup(operation, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
      }

      internal static readonly GroupAction GroupActionInstance = new GroupAction();
    }

    /// <summary>
    /// Reduces a keyword and an identifier path into a BSensorLhs description, recording the span
    /// of the path alone.
    /// </summary>
    [Serializable]
    internal sealed class SensorLhsAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal SensorLhsAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        // The identifier list is passed on unchanged, without the reversal applied to wire
        // targets, so its order is exactly what the path rule returned.
        FSharpList<BnfSyntax.Identifier> path = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(2));
        // InputRange(2) is the path's range, so the keyword at input 1 is not part of the recorded
        // position.
        Tuple<Position,Position> tuple = parseState.InputRange(2);
        return BnfSyntax.Description.NewBSensorLhs(path, SourcePosition.parserSourcePosition(tuple.Item1, tuple.Item2));
      }

      internal static readonly SensorLhsAction SensorLhsActionInstance = new SensorLhsAction();
    }

    /// <summary>
    /// Same shape as RawDefinitionAction but yields the BRawSensorLhs case; the raw markup token is
    /// kept and no span is attached.
    /// </summary>
    [Serializable]
    internal sealed class RawSensorLhsAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal RawSensorLhsAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        Raw.MarkupToken description = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(2));
        return BnfSyntax.Description.NewBRawSensorLhs(description);
      }

      internal static readonly RawSensorLhsAction RawSensorLhsActionInstance = new RawSensorLhsAction();
    }

    /// <summary>
    /// Unit production for a sensor path: the identifier list at input 1 becomes the rule's value.
    /// </summary>
    [Serializable]
    internal sealed class SensorPathAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal SensorPathAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpList<BnfSyntax.Identifier> ids = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
        // FSharpList is a reference type, so this returns the same list object it received; the
        // unbox only checks its type.
        return ids;
      }

      internal static readonly SensorPathAction SensorPathActionInstance = new SensorPathAction();
    }

    /// <summary>
    /// Empty production for the diagram-object list: reads no inputs and returns the shared empty
    /// list.
    /// </summary>
    [Serializable]
    internal sealed class EmptyDiagramListAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal EmptyDiagramListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        // FSharpList.Empty is the single shared empty list, so no allocation happens per
        // reduction.
        return FSharpList<BnfSyntax.DiagramObject>.Empty;
      }

      internal static readonly EmptyDiagramListAction EmptyDiagramListActionInstance = new EmptyDiagramListAction();
    }

    /// <summary>
    /// Reduces a keyword followed by accumulated diagram objects, returning the objects in reversed
    /// order; an empty list stays empty, so a keyword with no objects yields [].
    /// </summary>
    [Serializable]
    internal sealed class ReverseDiagramListAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal ReverseDiagramListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        FSharpList<BnfSyntax.DiagramObject> objects = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.DiagramObject>>(parseState.GetInput(2));
        // Reversal turns a head-first accumulation back into source order, the same pattern
        // WireAction applies to connection targets.
        return ListModule.Reverse<BnfSyntax.DiagramObject>(objects);
      }

      internal static readonly ReverseDiagramListAction ReverseDiagramListActionInstance = new ReverseDiagramListAction();
    }

    /// <summary>
    /// Produces the GNoOp group operation; it reads no inputs, so the result is the same case
    /// whatever the rule matched.
    /// </summary>
    [Serializable]
    internal sealed class NoOpGroupAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal NoOpGroupAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return BnfSyntax.GroupOperation.GNoOp;
      }

      internal static readonly NoOpGroupAction NoOpGroupActionInstance = new NoOpGroupAction();
    }

    /// <summary>
    /// Maps an opening and closing delimiter pair to GNorm; only the operation case is returned,
    /// not the delimiters' spans.
    /// </summary>
    [Serializable]
    internal sealed class NormGroupAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal NormGroupAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan open = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        SourcePosition.PositionSpan close = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        return BnfSyntax.GroupOperation.GNorm;
      }

      internal static readonly NormGroupAction NormGroupActionInstance = new NormGroupAction();
    }

    /// <summary>
    /// A single keyword selects GByName; the keyword's span is not carried into the result.
    /// </summary>
    [Serializable]
    internal sealed class ByNameGroupAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal ByNameGroupAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        return BnfSyntax.GroupOperation.GByName;
      }

      internal static readonly ByNameGroupAction ByNameGroupActionInstance = new ByNameGroupAction();
    }

    /// <summary>
    /// A single keyword selects GByPos; as with GByName, no position is carried, and GroupAction
    /// supplies the span afterwards.
    /// </summary>
    [Serializable]
    internal sealed class ByPosGroupAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal ByPosGroupAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        return BnfSyntax.GroupOperation.GByPos;
      }

      internal static readonly ByPosGroupAction ByPosGroupActionInstance = new ByPosGroupAction();
    }

    /// <summary>
    /// Starts a connection list with one element; this is the base step of the left-recursive list
    /// that PrependConnectionListAction extends.
    /// </summary>
    [Serializable]
    internal sealed class SingleConnectionListAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal SingleConnectionListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.Connection first = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Connection>(parseState.GetInput(1));
        // Builds a one-element list [first] by consing onto the empty list.
        return FSharpList<BnfSyntax.Connection>.Cons(first, FSharpList<BnfSyntax.Connection>.Empty);
      }

      internal static readonly SingleConnectionListAction SingleConnectionListActionInstance = new SingleConnectionListAction();
    }

    /// <summary>
    /// Left-recursive step for connection lists: input 1 is the list built so far, input 2 the
    /// separator, input 3 the newly parsed connection.
    /// </summary>
    [Serializable]
    internal sealed class PrependConnectionListAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal PrependConnectionListAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        FSharpList<BnfSyntax.Connection> connections = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Connection>>(parseState.GetInput(1));
        SourcePosition.PositionSpan comma = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        BnfSyntax.Connection conn = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Connection>(parseState.GetInput(3));
        // Consing places the newest connection at the head, so the list ends up in reverse source
        // order until WireAction reverses it; appending at the tail instead would also need that
        // Reverse removed.
        return FSharpList<BnfSyntax.Connection>.Cons(conn, connections);
      }

      internal static readonly PrependConnectionListAction PrependConnectionListActionInstance = new PrependConnectionListAction();
    }

    /// <summary>
    /// Reduces an instance id followed by a group adaptation into a port connection that carries
    /// the adaptation.
    /// </summary>
    [Serializable]
    internal sealed class AdaptedConnPortAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal AdaptedConnPortAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.InstanceId instanceName = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.InstanceId>(parseState.GetInput(1));
        BnfSyntax.GroupAdaptation ga = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.GroupAdaptation>(parseState.GetInput(2));
        // Wrapping in Some distinguishes this port from the one built by ConnPortAction, which has
        // no adaptation.
        return BnfSyntax.Connection.NewConnPort(instanceName, FSharpOption<BnfSyntax.GroupAdaptation>.Some(ga));
      }

      internal static readonly AdaptedConnPortAction AdaptedConnPortActionInstance = new AdaptedConnPortAction();
    }

    /// <summary>
    /// Reduces a bare instance id into a port connection without a group adaptation.
    /// </summary>
    [Serializable]
    internal sealed class ConnPortAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal ConnPortAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.InstanceId instanceName = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.InstanceId>(parseState.GetInput(1));
        // In F#, None for an FSharpOption is represented at runtime as null, so this builds
        // ConnPort with no adaptation.
        return BnfSyntax.Connection.NewConnPort(instanceName, null);
      }

      internal static readonly ConnPortAction ConnPortActionInstance = new ConnPortAction();
    }

    /// <summary>
    /// Two delimiter tokens with nothing between them reduce to the single ConnEmpty case; neither
    /// delimiter's span is kept.
    /// </summary>
    [Serializable]
    internal sealed class EmptyConnectionAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal EmptyConnectionAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan ps = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        SourcePosition.PositionSpan pe = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        return BnfSyntax.Connection.ConnEmpty;
      }

      internal static readonly EmptyConnectionAction EmptyConnectionActionInstance = new EmptyConnectionAction();
    }

    /// <summary>
    /// Unit production that hands the InstanceId at input 1 up to the enclosing rule unchanged.
    /// </summary>
    [Serializable]
    internal sealed class InstanceIdPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal InstanceIdPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.InstanceId>(parseState.GetInput(1));
      }

      internal static readonly InstanceIdPassAction InstanceIdPassActionInstance = new InstanceIdPassAction();
    }

    /// <summary>
    /// Wraps a string token and its source position as the luid case of InstanceId, so the location
    /// travels inside the id.
    /// </summary>
    [Serializable]
    internal sealed class LuidInstanceIdAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal LuidInstanceIdAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.StringWithSourcePosition luid = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
        return BnfSyntax.InstanceId.NewInstanceIdLuid(luid);
      }

      internal static readonly LuidInstanceIdAction LuidInstanceIdActionInstance = new LuidInstanceIdAction();
    }

    /// <summary>
    /// Wraps a string token and its source position as the lunum case of InstanceId; the shape
    /// matches LuidInstanceIdAction apart from the case chosen.
    /// </summary>
    [Serializable]
    internal sealed class LunumInstanceIdAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal LunumInstanceIdAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.StringWithSourcePosition lunum = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
        return BnfSyntax.InstanceId.NewInstanceIdLunum(lunum);
      }

      internal static readonly LunumInstanceIdAction LunumInstanceIdActionInstance = new LunumInstanceIdAction();
    }

    /// <summary>
    /// Builds the self case of InstanceId from a keyword alone.
    /// </summary>
    [Serializable]
    internal sealed class SelfInstanceIdAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal SelfInstanceIdAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        // The keyword's own span is the payload of this case, so the resulting id carries the
        // location where it was written.
        return BnfSyntax.InstanceId.NewInstanceIdSelf(keyword);
      }

      internal static readonly SelfInstanceIdAction SelfInstanceIdActionInstance = new SelfInstanceIdAction();
    }

    /// <summary>
    /// One of several unit productions below that pass an Expr built by a more specific rule
    /// through unchanged; they differ only in which grammar rule they reduce.
    /// </summary>
    [Serializable]
    internal sealed class SimpleExprPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal SimpleExprPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      }

      internal static readonly SimpleExprPassAction SimpleExprPassActionInstance = new SimpleExprPassAction();
    }

    /// <summary>
    /// Pass-through for the forward expression alternative; returns input 1 as the rule's value.
    /// </summary>
    [Serializable]
    internal sealed class ForwardExprPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal ForwardExprPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      }

      internal static readonly ForwardExprPassAction ForwardExprPassActionInstance = new ForwardExprPassAction();
    }

    /// <summary>
    /// Pass-through for the operator expression alternative; the unbox requires input 1 to already
    /// be an Expr.
    /// </summary>
    [Serializable]
    internal sealed class OperatorExprPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal OperatorExprPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      }

      internal static readonly OperatorExprPassAction OperatorExprPassActionInstance = new OperatorExprPassAction();
    }

    /// <summary>
    /// Pass-through for the control expression alternative, which includes the when and cast forms
    /// built below.
    /// </summary>
    [Serializable]
    internal sealed class ControlExprPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal ControlExprPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      }

      internal static readonly ControlExprPassAction ControlExprPassActionInstance = new ControlExprPassAction();
    }

    /// <summary>
    /// Reduces an expression, the when keyword and a clock expression into EWhenClock; input 1 is
    /// an ExprOrRaw, not a plain Expr.
    /// </summary>
    [Serializable]
    internal sealed class WhenClockExprAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal WhenClockExprAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.ExprOrRaw e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
        SourcePosition.PositionSpan whenKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        // The clock is input 3 because input 2 is the when keyword between the expression and the
        // clock.
        BnfSyntax.ClockExpr clock = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ClockExpr>(parseState.GetInput(3));
        return BnfSyntax.Expr.NewEWhenClock(e, clock);
      }

      internal static readonly WhenClockExprAction WhenClockExprActionInstance = new WhenClockExprAction();
    }

    /// <summary>
    /// Reduces expression, when keyword, match keyword and an identifier list into EWhenMatch.
    /// </summary>
    [Serializable]
    internal sealed class WhenMatchExprAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal WhenMatchExprAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.ExprOrRaw e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
        SourcePosition.PositionSpan whenKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        SourcePosition.PositionSpan matchKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        // The identifier list is stored in the order its rule produced it; no reversal happens
        // here.
        FSharpList<BnfSyntax.Identifier> ids = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(4));
        return BnfSyntax.Expr.NewEWhenMatch(e, ids);
      }

      internal static readonly WhenMatchExprAction WhenMatchExprActionInstance = new WhenMatchExprAction();
    }

    /// <summary>
    /// Reduces a five-symbol form into ECast: delimiters at inputs 1 and 5 enclose an expression,
    /// the cast keyword and a type.
    /// </summary>
    [Serializable]
    internal sealed class CastExprAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal CastExprAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        SourcePosition.PositionSpan ps = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
        BnfSyntax.ExprOrRaw e = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
        SourcePosition.PositionSpan castKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
        BnfSyntax.TypeExprOrRaw type = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExprOrRaw>(parseState.GetInput(4));
        SourcePosition.PositionSpan pe = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
        // Only the expression and the type reach the node; no source position is attached to the
        // cast.
        return BnfSyntax.Expr.NewECast(e, type);
      }

      internal static readonly CastExprAction CastExprActionInstance = new CastExprAction();
    }

    /// <summary>
    /// Pass-through for the group expression alternative; returns input 1 unchanged.
    /// </summary>
    [Serializable]
    internal sealed class GroupExprPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal GroupExprPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      }

      internal static readonly GroupExprPassAction GroupExprPassActionInstance = new GroupExprPassAction();
    }

    /// <summary>
    /// Pass-through for the array expression alternative; returns input 1 unchanged.
    /// </summary>
    [Serializable]
    internal sealed class ArrayExprPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal ArrayExprPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      }

      internal static readonly ArrayExprPassAction ArrayExprPassActionInstance = new ArrayExprPassAction();
    }

    /// <summary>
    /// Pass-through for the struct expression alternative; returns input 1 unchanged.
    /// </summary>
    [Serializable]
    internal sealed class StructExprPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal StructExprPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      }

      internal static readonly StructExprPassAction StructExprPassActionInstance = new StructExprPassAction();
    }

    /// <summary>
    /// Pass-through for the stream expression alternative; returns input 1 unchanged.
    /// </summary>
    [Serializable]
    internal sealed class StreamExprPassAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal StreamExprPassAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      }

      internal static readonly StreamExprPassAction StreamExprPassActionInstance = new StreamExprPassAction();
    }

    /// <summary>
    /// Reduces an operator instance followed by a delimited list of group items into an EOpCall
    /// expression.
    /// </summary>
    [Serializable]
    internal sealed class OperatorCallExprAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal OperatorCallExprAction()
      {
      }

      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.OperatorInstance instance = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OperatorInstance>(parseState.GetInput(1));
        SourcePosition.PositionSpan ps = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
        // The group items sit at input 3 between the opening and closing delimiters at inputs 2
        // and 4; the list is stored as produced, without reversal.
        FSharpList<BnfSyntax.GroupItem> items = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupItem>>(parseState.GetInput(3));
        SourcePosition.PositionSpan pe = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
        return BnfSyntax.Expr.NewEOpCall(instance, items);
      }

      internal static readonly OperatorCallExprAction OperatorCallExprActionInstance = new OperatorCallExprAction();
    }

    [Serializable]
    internal sealed partial class PortExprAction : FSharpFunc<IParseState,object>
    {
      [DebuggerNonUserCode]
      internal PortExprAction()
      {
      }

      /// <summary>
      /// Wraps the InstanceId at input 1 as an EPort expression, letting a port appear wherever an
      /// expression is expected.
      /// </summary>
      public override object Invoke(IParseState parseState)
      {
        BnfSyntax.InstanceId port = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.InstanceId>(parseState.GetInput(1));
        return BnfSyntax.Expr.NewEPort(port);
      }
    }
  }
}
