/*
 * Builds expression syntax-tree values: each nested class is a one-argument function object over
 * the parser state. Its Invoke reads the semantic values of the symbols just reduced and returns
 * the matching BnfSyntax node, boxed as object. GetInput(n) yields the value of the nth
 * right-hand-side symbol counting from 1, so every Invoke unboxes its slots by position and hands
 * them to a BnfSyntax constructor. Literal rules turn a matched token span into trimmed text,
 * prefix rules pair an operator kind with one operand, and infix rules pair one with a left and a
 * right operand. Each class exposes one shared Instance set in its static constructor, and none
 * keeps state between calls.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

using System;
using Microsoft.FSharp.Core;


public static partial class Parser
{
  internal sealed partial class PortExprAction : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    /// <summary>
    /// Shared instance of this partial class. The explicit static constructor below assigns it
    /// before any access to a static member of the type can complete, so readers see a non-null
    /// value.
    /// </summary>
    internal static readonly PortExprAction Instance;
    static PortExprAction()
    {
      PortExprAction.Instance = new PortExprAction();
    }
  }

  /// <summary>
  /// Passes through an expression already built for a one-symbol rule. Slot 1 must hold a
  /// BnfSyntax.Expr, and the same object is returned with no wrapper and no source position added.
  /// </summary>
  [Serializable]
  internal sealed class ExprValueRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal ExprValueRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // The unbox works as a type check, not a conversion. If slot 1 holds any other kind of
      // value, the cast throws instead of letting a wrongly typed value move up the parse.
      return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
    }

    /// <summary>
    /// One stateless object is enough for every reduction, because Invoke reads nothing but its
    /// argument.
    /// </summary>
    internal static readonly ExprValueRule Instance;

    static ExprValueRule()
    {
      ExprValueRule.Instance = new ExprValueRule();
    }
  }

  /// <summary>
  /// Lifts a plain Expr into the ExprOrRaw form that the prefix and infix rules below take as
  /// operands, and stamps it with the span it was parsed from.
  /// </summary>
  [Serializable]
  internal sealed class ExprWithPositionRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal ExprWithPositionRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.Expr expression = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(1));
      // ResultRange covers every symbol of the reduced rule. Item1 is the start position and Item2
      // the end position, and they are passed to parserSourcePosition in that order.
      Tuple<global::FSharp.Text.Lexing.Position, global::FSharp.Text.Lexing.Position> resultRange = parseState.ResultRange;
      // The expression object is stored unchanged inside the new ExprOrRaw. Only the position is
      // new, so two reductions of the same Expr would give two wrappers around one node.
      return BnfSyntax.ExprOrRaw.NewExprWithSP(expression, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
    }

    internal static readonly ExprWithPositionRule Instance;

    static ExprWithPositionRule()
    {
      ExprWithPositionRule.Instance = new ExprWithPositionRule();
    }
  }

  /// <summary>
  /// Wraps a markup token as the other ExprOrRaw case, so raw markup can stand wherever an operand
  /// is taken. Unlike ExprWithPositionRule, this rule attaches no span from ResultRange.
  /// </summary>
  [Serializable]
  internal sealed class RawExprRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal RawExprRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // Slot 1 must hold a Raw.MarkupToken; any other value makes the unbox throw.
      Raw.MarkupToken raw = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
      return BnfSyntax.ExprOrRaw.NewRawExpr(raw);
    }

    internal static readonly RawExprRule Instance;

    static RawExprRule()
    {
      RawExprRule.Instance = new RawExprRule();
    }
  }

  /// <summary>
  /// Turns the identifier list in slot 1 into an identifier expression. The list is not re-ordered,
  /// copied element by element or filtered here.
  /// </summary>
  [Serializable]
  internal sealed class IdListExprRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal IdListExprRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Identifier> ids = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
      // Nothing checks the length, so whatever list slot 1 holds, including an empty one, becomes
      // the node as it stands.
      return BnfSyntax.Expr.NewEId(ids);
    }

    internal static readonly IdListExprRule Instance;

    static IdListExprRule()
    {
      IdListExprRule.Instance = new IdListExprRule();
    }
  }

  /// <summary>
  /// Reduces a two-symbol rule: a keyword span in slot 1 and a name in slot 2. Only the name is
  /// passed into the NewELast node, so the keyword's position does not appear in the result.
  /// </summary>
  [Serializable]
  internal sealed class LastExprRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal LastExprRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      // The name keeps its StringWithSourcePosition type when handed to NewELast. The node
      // therefore holds whatever that value carries, not a bare string.
      SourcePosition.StringWithSourcePosition name = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(2));
      return BnfSyntax.Expr.NewELast(name);
    }

    internal static readonly LastExprRule Instance;

    static LastExprRule()
    {
      LastExprRule.Instance = new LastExprRule();
    }
  }

  /// <summary>
  /// Maps a one-token rule to the boolean literal true. The result depends only on which rule
  /// reduced, not on the text of the token in slot 1.
  /// </summary>
  [Serializable]
  internal sealed class TrueLiteralRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal TrueLiteralRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      return BnfSyntax.Expr.NewEBoolLiteral(true);
    }

    internal static readonly TrueLiteralRule Instance;

    static TrueLiteralRule()
    {
      TrueLiteralRule.Instance = new TrueLiteralRule();
    }
  }

  /// <summary>
  /// Counterpart of TrueLiteralRule that yields false. The two classes differ only in the constant
  /// passed to NewEBoolLiteral.
  /// </summary>
  [Serializable]
  internal sealed class FalseLiteralRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal FalseLiteralRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      return BnfSyntax.Expr.NewEBoolLiteral(false);
    }

    internal static readonly FalseLiteralRule Instance;

    static FalseLiteralRule()
    {
      FalseLiteralRule.Instance = new FalseLiteralRule();
    }
  }

  /// <summary>
  /// Keeps a character literal as text, not as a decoded char. The node receives whatever source()
  /// returns for the span in slot 1, trimmed at both ends.
  /// </summary>
  [Serializable]
  internal sealed class CharLiteralRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal CharLiteralRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan literal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      // Trim removes only leading and trailing whitespace. For a span whose text is " 'a' " the
      // node gets "'a'", and characters inside the quotes are left as they are.
      return BnfSyntax.Expr.NewECharLiteral(literal.source().Trim());
    }

    internal static readonly CharLiteralRule Instance;

    static CharLiteralRule()
    {
      CharLiteralRule.Instance = new CharLiteralRule();
    }
  }

  /// <summary>
  /// Stores an integer literal as trimmed text in an ENumLiteral node. No numeric parse happens
  /// here, so a value too large for any integer type still becomes a node without error.
  /// </summary>
  [Serializable]
  internal sealed class IntegerLiteralRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal IntegerLiteralRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan literal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      // For example, span text "  123 " is trimmed to "123" before it goes into the node.
      return BnfSyntax.Expr.NewENumLiteral(literal.source().Trim());
    }

    internal static readonly IntegerLiteralRule Instance;

    static IntegerLiteralRule()
    {
      IntegerLiteralRule.Instance = new IntegerLiteralRule();
    }
  }

  /// <summary>
  /// Builds the same ENumLiteral node as IntegerLiteralRule, from the same slot and with the same
  /// trimming. The node records no flag saying which of the two rules produced it; only the kept
  /// text can differ.
  /// </summary>
  [Serializable]
  internal sealed class TypedIntegerLiteralRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal TypedIntegerLiteralRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan literal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      return BnfSyntax.Expr.NewENumLiteral(literal.source().Trim());
    }

    internal static readonly TypedIntegerLiteralRule Instance;

    static TypedIntegerLiteralRule()
    {
      TypedIntegerLiteralRule.Instance = new TypedIntegerLiteralRule();
    }
  }

  /// <summary>
  /// Float literals share ENumLiteral with the integer rules. A float and an integer are therefore
  /// told apart only by their trimmed text, for instance "1.5" against "15", since the node has no
  /// separate kind.
  /// </summary>
  [Serializable]
  internal sealed class FloatLiteralRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal FloatLiteralRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan literal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      return BnfSyntax.Expr.NewENumLiteral(literal.source().Trim());
    }

    internal static readonly FloatLiteralRule Instance;

    static FloatLiteralRule()
    {
      FloatLiteralRule.Instance = new FloatLiteralRule();
    }
  }

  /// <summary>
  /// Fourth rule that yields ENumLiteral from slot 1's trimmed text. It is built the same way as
  /// FloatLiteralRule, so changing how numeric text is read means changing all four literal rules
  /// together.
  /// </summary>
  [Serializable]
  internal sealed class TypedFloatLiteralRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal TypedFloatLiteralRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan literal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      return BnfSyntax.Expr.NewENumLiteral(literal.source().Trim());
    }

    internal static readonly TypedFloatLiteralRule Instance;

    static TypedFloatLiteralRule()
    {
      TypedFloatLiteralRule.Instance = new TypedFloatLiteralRule();
    }
  }

  /// <summary>
  /// Prefix rule layout: the operator token is in slot 1 and the operand in slot 2. This is the
  /// reverse of the infix rules below, where the left operand comes first.
  /// </summary>
  [Serializable]
  internal sealed class NegateRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal NegateRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      BnfSyntax.ExprOrRaw operand = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
      // The result is an Expr, not an ExprOrRaw, so it carries no span of its own.
      // ExprWithPositionRule is the rule in this document that adds a span to an Expr.
      return BnfSyntax.Expr.NewEUnaryOp(BnfSyntax.UnaryOp.UMinus, operand);
    }

    internal static readonly NegateRule Instance;

    static NegateRule()
    {
      NegateRule.Instance = new NegateRule();
    }
  }

  /// <summary>
  /// Same slot layout as NegateRule. The plus is kept as its own UPlus node rather than dropped, so
  /// an operand with and without a leading plus yields different trees.
  /// </summary>
  [Serializable]
  internal sealed class UnaryPlusRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal UnaryPlusRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      BnfSyntax.ExprOrRaw operand = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
      return BnfSyntax.Expr.NewEUnaryOp(BnfSyntax.UnaryOp.UPlus, operand);
    }

    internal static readonly UnaryPlusRule Instance;

    static UnaryPlusRule()
    {
      UnaryPlusRule.Instance = new UnaryPlusRule();
    }
  }

  /// <summary>
  /// Uses ULnot, while BitwiseNotRule uses UNot. The operand and slots are identical, so that kind
  /// value is the only thing that tells the two resulting nodes apart.
  /// </summary>
  [Serializable]
  internal sealed class LogicalNotRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal LogicalNotRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      BnfSyntax.ExprOrRaw operand = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
      return BnfSyntax.Expr.NewEUnaryOp(BnfSyntax.UnaryOp.ULnot, operand);
    }

    internal static readonly LogicalNotRule Instance;

    static LogicalNotRule()
    {
      LogicalNotRule.Instance = new LogicalNotRule();
    }
  }

  /// <summary>
  /// Same layout as LogicalNotRule but with UNot; swapping the two kinds would silently change the
  /// meaning of every tree built from these rules.
  /// </summary>
  [Serializable]
  internal sealed class BitwiseNotRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal BitwiseNotRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      BnfSyntax.ExprOrRaw operand = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
      return BnfSyntax.Expr.NewEUnaryOp(BnfSyntax.UnaryOp.UNot, operand);
    }

    internal static readonly BitwiseNotRule Instance;

    static BitwiseNotRule()
    {
      BitwiseNotRule.Instance = new BitwiseNotRule();
    }
  }

  /// <summary>
  /// Builds a UPre unary node from the operand in slot 2, using the same layout as the other prefix
  /// rules.
  /// </summary>
  [Serializable]
  internal sealed class PreRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal PreRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
      BnfSyntax.ExprOrRaw operand = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
      return BnfSyntax.Expr.NewEUnaryOp(BnfSyntax.UnaryOp.UPre, operand);
    }

    internal static readonly PreRule Instance;

    static PreRule()
    {
      PreRule.Instance = new PreRule();
    }
  }

  /// <summary>
  /// Infix rule layout: left operand in slot 1, operator token in slot 2, right operand in slot 3.
  /// Each operand is an ExprOrRaw, so either side may be a positioned expression or raw markup.
  /// </summary>
  [Serializable]
  internal sealed class AddRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal AddRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      // Operands are passed in source order, so for a plus b the node is BPlus(a, b). Nesting
      // comes from reduction order: each call wraps operands already built by earlier reductions.
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BPlus, left, right);
    }

    internal static readonly AddRule Instance;

    static AddRule()
    {
      AddRule.Instance = new AddRule();
    }
  }

  /// <summary>
  /// Order matters here. For a minus b, slot 1 is a and slot 3 is b; swapping the two would build b
  /// minus a.
  /// </summary>
  [Serializable]
  internal sealed class SubtractRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal SubtractRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BMinus, left, right);
    }

    internal static readonly SubtractRule Instance;

    static SubtractRule()
    {
      SubtractRule.Instance = new SubtractRule();
    }
  }

  /// <summary>
  /// Builds BMult from the same three-slot layout; the node keeps the left operand first even
  /// though the order does not change the product.
  /// </summary>
  [Serializable]
  internal sealed class MultiplyRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal MultiplyRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BMult, left, right);
    }

    internal static readonly MultiplyRule Instance;

    static MultiplyRule()
    {
      MultiplyRule.Instance = new MultiplyRule();
    }
  }

  /// <summary>
  /// Builds BSlash. For 8 divided by 2, slot 1 holds 8 and slot 3 holds 2, and they reach the node
  /// in that order.
  /// </summary>
  [Serializable]
  internal sealed class DivideRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal DivideRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BSlash, left, right);
    }

    internal static readonly DivideRule Instance;

    static DivideRule()
    {
      DivideRule.Instance = new DivideRule();
    }
  }

  /// <summary>
  /// Builds BMod with the dividend from slot 1 and the divisor from slot 3, in the same order as
  /// DivideRule.
  /// </summary>
  [Serializable]
  internal sealed class ModuloRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal ModuloRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BMod, left, right);
    }

    internal static readonly ModuloRule Instance;

    static ModuloRule()
    {
      ModuloRule.Instance = new ModuloRule();
    }
  }

  /// <summary>
  /// Builds BLand from slots 1 and 3. The node only records the operands; whether the right side is
  /// evaluated is not decided here.
  /// </summary>
  [Serializable]
  internal sealed class LogicalAndRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal LogicalAndRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BLand, left, right);
    }

    internal static readonly LogicalAndRule Instance;

    static LogicalAndRule()
    {
      LogicalAndRule.Instance = new LogicalAndRule();
    }
  }

  /// <summary>
  /// Builds BLor with the same slot layout as LogicalAndRule.
  /// </summary>
  [Serializable]
  internal sealed class LogicalOrRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal LogicalOrRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BLor, left, right);
    }

    internal static readonly LogicalOrRule Instance;

    static LogicalOrRule()
    {
      LogicalOrRule.Instance = new LogicalOrRule();
    }
  }

  /// <summary>
  /// Builds BLxor from slots 1 and 3; apart from the kind, it is identical to the other logical
  /// rules.
  /// </summary>
  [Serializable]
  internal sealed class LogicalXorRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal LogicalXorRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BLxor, left, right);
    }

    internal static readonly LogicalXorRule Instance;

    static LogicalXorRule()
    {
      LogicalXorRule.Instance = new LogicalXorRule();
    }
  }

  /// <summary>
  /// Builds BLsl and keeps the source order, with the first operand from slot 1 as left and the
  /// second from slot 3 as right.
  /// </summary>
  [Serializable]
  internal sealed class ShiftLeftRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal ShiftLeftRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BLsl, left, right);
    }

    internal static readonly ShiftLeftRule Instance;

    static ShiftLeftRule()
    {
      ShiftLeftRule.Instance = new ShiftLeftRule();
    }
  }

  /// <summary>
  /// Builds BLsr in the same left-to-right order as ShiftLeftRule; only the kind differs.
  /// </summary>
  [Serializable]
  internal sealed class ShiftRightRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal ShiftRightRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BLsr, left, right);
    }

    internal static readonly ShiftRightRule Instance;

    static ShiftRightRule()
    {
      ShiftRightRule.Instance = new ShiftRightRule();
    }
  }

  /// <summary>
  /// Builds BEqual from slots 1 and 3.
  /// </summary>
  [Serializable]
  internal sealed class EqualRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal EqualRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BEqual, left, right);
    }

    internal static readonly EqualRule Instance;

    static EqualRule()
    {
      EqualRule.Instance = new EqualRule();
    }
  }

  /// <summary>
  /// Builds BDiff, the kind this document uses for the not-equal rule; it is built exactly like
  /// EqualRule.
  /// </summary>
  [Serializable]
  internal sealed class NotEqualRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal NotEqualRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BDiff, left, right);
    }

    internal static readonly NotEqualRule Instance;

    static NotEqualRule()
    {
      NotEqualRule.Instance = new NotEqualRule();
    }
  }

  /// <summary>
  /// Builds BLt. The left operand from slot 1 is the one that must be smaller, so the slot order
  /// must not be changed.
  /// </summary>
  [Serializable]
  internal sealed class LessThanRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal LessThanRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BLt, left, right);
    }

    internal static readonly LessThanRule Instance;

    static LessThanRule()
    {
      LessThanRule.Instance = new LessThanRule();
    }
  }

  /// <summary>
  /// Builds BGt with the same layout as LessThanRule; keeping a separate kind means the operands
  /// are never swapped to reuse BLt.
  /// </summary>
  [Serializable]
  internal sealed class GreaterThanRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal GreaterThanRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BGt, left, right);
    }

    internal static readonly GreaterThanRule Instance;

    static GreaterThanRule()
    {
      GreaterThanRule.Instance = new GreaterThanRule();
    }
  }

  [Serializable]
  internal sealed partial class LessOrEqualRule : FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
  {
    internal LessOrEqualRule()
    {
    }

    public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
    {
      // expr_or_raw LEQ expr_or_raw, the rule after LT and GT: for "a <= b", slot 1 is a and
      // slot 3 is b.
      BnfSyntax.ExprOrRaw left = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
      SourcePosition.PositionSpan operatorToken = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
      BnfSyntax.ExprOrRaw right = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
      // BLeq joins BLt and BGt as an ordered comparison. The node is built exactly like theirs and
      // differs only in the kind.
      return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BLeq, left, right);
    }

    internal static readonly LessOrEqualRule Instance;

    static LessOrEqualRule()
    {
      // Same singleton pattern as every other rule here: one instance created once per type and
      // shared by every reduction of this rule.
      LessOrEqualRule.Instance = new LessOrEqualRule();
    }
  }
}
