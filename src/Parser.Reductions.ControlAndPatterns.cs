/*
 * Reduction actions for an LR parser built on FSharp.Text.Parsing: each class is a function from
 * IParseState to object that runs when one grammar rule reduces. It reads the values of the rule's
 * right-hand-side symbols by 1-based slot through GetInput, unboxes each to the type that slot
 * must hold, and returns a BnfSyntax node, list or tuple boxed as object. The rules covered are a
 * >= comparison, modifiers with label or index paths, identifier–expression pairs, if-then-else,
 * case expressions with their clause lists, and the pattern forms. Lists are built
 * left-recursively: a singleton action starts the list and a prepend action conses each later item
 * onto its front, so the list is newest first until a consumer reverses it. Each class keeps no
 * state and exposes one static Instance, and the slot layout each Invoke reads must match the rule
 * it is attached to, or an unbox fails with a cast exception.
 */
#pragma warning disable // Disable all warnings

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
	public static partial class Parser
	{
		internal sealed partial class GreaterOrEqualRule : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			/// <summary>
			/// The class has no fields, so this single shared instance can serve every reduction of
			/// the rule.
			/// </summary>
			internal static readonly GreaterOrEqualRule Instance = new GreaterOrEqualRule();

			/// <summary>
			/// expr_or_raw GEQ expr_or_raw, the rule after LEQ: for "a >= b", slot 1 is a and slot 3
			/// is b.
			/// </summary>
			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				BnfSyntax.ExprOrRaw left = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(1));
				// The operator token is unboxed only so its slot is type-checked; its position
				// does not reach the result.
				SourcePosition.PositionSpan operatorToken = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				BnfSyntax.ExprOrRaw right = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
				// Operands are passed left then right, so for "a >= b" the node keeps source order
				// and a later stage can evaluate a before b.
				return BnfSyntax.Expr.NewEBinaryOp(BnfSyntax.BinaryOp.BGeq, left, right);
			}
		}

		/// <summary>
		/// Starts a modifier list from its first modifier (slot 1), producing a one-element F# list
		/// that ModifierPrependAction then extends.
		/// </summary>
		[System.Serializable]
		internal sealed class ModifierSingletonAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly ModifierSingletonAction Instance = new ModifierSingletonAction();

			/// <summary>
			/// The constructor is empty; the attribute only lets the debugger step over it, and
			/// callers are expected to use Instance instead of creating new objects.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ModifierSingletonAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				BnfSyntax.Modifier head = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Modifier>(parseState.GetInput(1));
				// Cons onto Empty gives [head]; this is the base case the prepend rule builds on.
				return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Modifier>.Cons(head, Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Modifier>.Empty);
			}
		}

		/// <summary>
		/// Extends a modifier list for the rule list, separator, modifier: slot 1 is the list so
		/// far, slot 2 the separator whose position is dropped, slot 3 the new modifier.
		/// </summary>
		[System.Serializable]
		internal sealed class ModifierPrependAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly ModifierPrependAction Instance = new ModifierPrependAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ModifierPrependAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Modifier> tail = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Modifier>>(parseState.GetInput(1));
				SourcePosition.PositionSpan separatorPosition = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				BnfSyntax.Modifier head = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Modifier>(parseState.GetInput(3));
				// Each new modifier goes in front, so the list is newest first: for m1, m2, m3 the
				// singleton gives [m1], then [m2; m1], then [m3; m2; m1].
				return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Modifier>.Cons(head, tail);
			}
		}

		/// <summary>
		/// Builds a list-style modifier from a label/index path (slot 1), a separator (slot 2) and
		/// the value expression (slot 3), recording where the path sits in the source.
		/// </summary>
		[System.Serializable]
		internal sealed class ModifierListAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly ModifierListAction Instance = new ModifierListAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal ModifierListAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Microsoft.FSharp.Collections.FSharpList<BnfSyntax.LabelOrIndex> _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<BnfSyntax.LabelOrIndex>>(parseState.GetInput(1));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				BnfSyntax.ExprOrRaw eor = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
				// The path arrives newest first from LabelOrIndexPrependAction; reversing restores
				// source order, so items read as x, y, z become [z; y; x] and then [x; y; z]
				// again.
				Microsoft.FSharp.Collections.FSharpList<BnfSyntax.LabelOrIndex> loptlist = Microsoft.FSharp.Collections.ListModule.Reverse(_1);
				// InputRange(1) is the start and end position of slot 1 only, so the recorded span
				// covers the path and excludes the separator and the expression.
				global::System.Tuple<global::FSharp.Text.Lexing.Position, global::FSharp.Text.Lexing.Position> tupledArg = parseState.InputRange(1);
				// parserSourcePosition turns the two lexer positions into the span type stored on
				// the node.
				return BnfSyntax.Modifier.NewModifierList(loptlist, eor, SourcePosition.parserSourcePosition(tupledArg.Item1, tupledArg.Item2));
			}
		}

		/// <summary>
		/// Builds a modifier from a raw markup token (slot 1) and an expression (slot 3); the
		/// separator in slot 2 is read only to check its type.
		/// </summary>
		[System.Serializable]
		internal sealed class RawModifierAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly RawModifierAction Instance = new RawModifierAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal RawModifierAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Raw.MarkupToken raw = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
				SourcePosition.PositionSpan separatorPosition = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				BnfSyntax.ExprOrRaw eor = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
				// Unlike NewModifierList, no source span is passed here, so any position this node
				// carries has to come from the markup token itself.
				return BnfSyntax.Modifier.NewModifierRaw(raw, eor);
			}
		}

		/// <summary>
		/// Pairs an identifier (slot 1) with its expression (slot 3); the token between them in
		/// slot 2 is dropped.
		/// </summary>
		[System.Serializable]
		internal sealed class IdExprPairAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly IdExprPairAction Instance = new IdExprPairAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal IdExprPairAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				BnfSyntax.Identifier _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				BnfSyntax.ExprOrRaw _3 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
				// Returns a plain System.Tuple, so whichever rule consumes it must unbox exactly
				// Tuple<Identifier, ExprOrRaw>.
				return new global::System.Tuple<BnfSyntax.Identifier, BnfSyntax.ExprOrRaw>(_1, _3);
			}
		}

		/// <summary>
		/// Builds a label step of a modifier path from a leading token (slot 1, dropped) and the
		/// identifier after it (slot 2).
		/// </summary>
		[System.Serializable]
		internal sealed class LabelAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly LabelAction Instance = new LabelAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal LabelAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				BnfSyntax.Identifier _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
				return BnfSyntax.LabelOrIndex.NewLabel(_1);
			}
		}

		/// <summary>
		/// Builds an index step from an expression (slot 2) between two tokens in slots 1 and 3;
		/// only the expression reaches the result.
		/// </summary>
		[System.Serializable]
		internal sealed class IndexAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly IndexAction Instance = new IndexAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal IndexAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				BnfSyntax.ExprOrRaw _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
				// The index is kept as ExprOrRaw rather than a number, so its value is only known
				// once that expression is evaluated later.
				return BnfSyntax.LabelOrIndex.NewIndex(_1);
			}
		}

		/// <summary>
		/// Starts a label/index path with its first step; ModifierListAction reverses the finished
		/// path.
		/// </summary>
		[System.Serializable]
		internal sealed class LabelOrIndexSingletonAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly LabelOrIndexSingletonAction Instance = new LabelOrIndexSingletonAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal LabelOrIndexSingletonAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				BnfSyntax.LabelOrIndex _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.LabelOrIndex>(parseState.GetInput(1));
				return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.LabelOrIndex>.Cons(_, Microsoft.FSharp.Collections.FSharpList<BnfSyntax.LabelOrIndex>.Empty);
			}
		}

		/// <summary>
		/// Extends a label/index path: slot 1 is the path so far, slot 2 the next step, with no
		/// separator slot between them, unlike the modifier and case-clause lists.
		/// </summary>
		[System.Serializable]
		internal sealed class LabelOrIndexPrependAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly LabelOrIndexPrependAction Instance = new LabelOrIndexPrependAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal LabelOrIndexPrependAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Microsoft.FSharp.Collections.FSharpList<BnfSyntax.LabelOrIndex> _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<BnfSyntax.LabelOrIndex>>(parseState.GetInput(1));
				BnfSyntax.LabelOrIndex _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.LabelOrIndex>(parseState.GetInput(2));
				// The new step is consed in front, so the path is newest first: steps a, b give
				// [a] then [b; a], which ModifierListAction reverses.
				return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.LabelOrIndex>.Cons(_2, _1);
			}
		}

		/// <summary>
		/// Six-slot rule where the odd slots hold the three keyword tokens, whose positions are
		/// dropped, and slots 2, 4 and 6 hold the condition, then-branch and else-branch.
		/// </summary>
		[System.Serializable]
		internal sealed class IfThenElseAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly IfThenElseAction Instance = new IfThenElseAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal IfThenElseAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				BnfSyntax.ExprOrRaw _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
				BnfSyntax.ExprOrRaw _3 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(4));
				SourcePosition.PositionSpan _4 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
				BnfSyntax.ExprOrRaw _5 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(6));
				// Arguments go in condition, then, else order; swapping the last two would
				// silently invert every conditional.
				return BnfSyntax.Expr.NewEIfte(_1, _3, _5);
			}
		}

		/// <summary>
		/// Case expression over six slots: two leading tokens, the scrutinee expression in slot 3,
		/// a token in slot 4, the clause list in slot 5 and a closing token in slot 6.
		/// </summary>
		[System.Serializable]
		internal sealed class CaseExprAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly CaseExprAction Instance = new CaseExprAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CaseExprAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				BnfSyntax.ExprOrRaw _3 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
				SourcePosition.PositionSpan _4 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
				Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>> _5 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>>>(parseState.GetInput(5));
				SourcePosition.PositionSpan _6 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(6));
				// The clause list arrives newest first, so it is reversed to put clauses back in
				// source order; for clauses c1, c2, c3 the list [c3; c2; c1] becomes [c1; c2; c3],
				// which matters if matching tries clauses in list order.
				return BnfSyntax.Expr.NewECase(_3, Microsoft.FSharp.Collections.ListModule.Reverse(_5));
			}
		}

		/// <summary>
		/// Starts the clause list with one (pattern, expression) tuple.
		/// </summary>
		[System.Serializable]
		internal sealed class CaseClauseSingletonAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly CaseClauseSingletonAction Instance = new CaseClauseSingletonAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CaseClauseSingletonAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw> _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>>(parseState.GetInput(1));
				return Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>>.Cons(_1, Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>>.Empty);
			}
		}

		/// <summary>
		/// Extends the clause list: slot 1 is the list so far, slot 2 the next clause tuple, with
		/// no separator slot.
		/// </summary>
		[System.Serializable]
		internal sealed class CaseClausePrependAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly CaseClausePrependAction Instance = new CaseClausePrependAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CaseClausePrependAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>> _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>>>(parseState.GetInput(1));
				global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw> _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>>(parseState.GetInput(2));
				// Prepending keeps the list newest first; CaseExprAction is where the order is
				// turned back around.
				return Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>>.Cons(_2, _1);
			}
		}

		/// <summary>
		/// One case clause: a leading token (slot 1), the pattern (slot 2), a token between pattern
		/// and body (slot 3) and the body expression (slot 4).
		/// </summary>
		[System.Serializable]
		internal sealed class CaseClauseAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly CaseClauseAction Instance = new CaseClauseAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CaseClauseAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				BnfSyntax.PatternOrRaw _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.PatternOrRaw>(parseState.GetInput(2));
				SourcePosition.PositionSpan _3 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
				BnfSyntax.ExprOrRaw _4 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ExprOrRaw>(parseState.GetInput(4));
				// Only the pattern and body are kept, in that order, matching the tuple type the
				// clause list actions unbox.
				return new global::System.Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>(_2, _4);
			}
		}

		/// <summary>
		/// Wraps a parsed pattern (slot 1) as PatternOrRaw and attaches the pattern's source span.
		/// </summary>
		[System.Serializable]
		internal sealed class PatternWithPositionAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly PatternWithPositionAction Instance = new PatternWithPositionAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal PatternWithPositionAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				BnfSyntax.Pattern pattern = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Pattern>(parseState.GetInput(1));
				// ResultRange spans the whole right-hand side of this rule; with one symbol that
				// is the same span as the pattern itself.
				global::System.Tuple<global::FSharp.Text.Lexing.Position, global::FSharp.Text.Lexing.Position> tupledArg = parseState.ResultRange;
				return BnfSyntax.PatternOrRaw.NewPPattern(pattern, SourcePosition.parserSourcePosition(tupledArg.Item1, tupledArg.Item2));
			}
		}

		/// <summary>
		/// Wraps a raw markup token (slot 1) as PatternOrRaw; no span is passed, unlike
		/// PatternWithPositionAction.
		/// </summary>
		[System.Serializable]
		internal sealed class RawPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly RawPatternAction Instance = new RawPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal RawPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Raw.MarkupToken _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
				return BnfSyntax.PatternOrRaw.NewPRaw(_);
			}
		}

		/// <summary>
		/// An identifier list (slot 1) becomes an identifier pattern; the list is passed in the
		/// order the rule produced it, without reversal here.
		/// </summary>
		[System.Serializable]
		internal sealed class IdPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly IdPatternAction Instance = new IdPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal IdPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Identifier> _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
				return BnfSyntax.Pattern.NewPId(_);
			}
		}

		/// <summary>
		/// Variant pattern from an identifier list (slot 1) followed by a trailing token (slot 2)
		/// that is read only to check its type.
		/// </summary>
		[System.Serializable]
		internal sealed class VariantPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly VariantPatternAction Instance = new VariantPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal VariantPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Identifier> _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				return BnfSyntax.Pattern.NewPVariant(_1);
			}
		}

		/// <summary>
		/// Variant-capture pattern from an identifier list (slot 1) and two following tokens (slots
		/// 2 and 3); neither token's text or position reaches the node.
		/// </summary>
		[System.Serializable]
		internal sealed class VariantCapturePatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly VariantCapturePatternAction Instance = new VariantCapturePatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal VariantCapturePatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Identifier> _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				SourcePosition.PositionSpan _3 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
				// The second argument passed to NewPVariantCapture is null, so code that reads
				// that field of a PVariantCapture gets null for every pattern built here.
				return BnfSyntax.Pattern.NewPVariantCapture(_1, null);
			}
		}

		/// <summary>
		/// Character pattern taken from the text under the token's span (slot 1).
		/// </summary>
		[System.Serializable]
		internal sealed class CharPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly CharPatternAction Instance = new CharPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CharPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				// Trim removes leading and trailing whitespace the span may include, so the stored
				// text is only the token's characters.
				return BnfSyntax.Pattern.NewPChar(_.source().Trim());
			}
		}

		/// <summary>
		/// Non-negative integer pattern; the false flag marks it as not negated and the digits are
		/// kept as trimmed text, not parsed to a number.
		/// </summary>
		[System.Serializable]
		internal sealed class IntPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly IntPatternAction Instance = new IntPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal IntPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				return BnfSyntax.Pattern.NewPInt(false, _.source().Trim());
			}
		}

		/// <summary>
		/// Negated integer pattern: slot 1 is the token before the number and slot 2 the number
		/// token.
		/// </summary>
		[System.Serializable]
		internal sealed class NegativeIntPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly NegativeIntPatternAction Instance = new NegativeIntPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal NegativeIntPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				// Only slot 2's text is stored, with the flag set to true; if slot 2 spans " 42 ",
				// the result is PInt(true, "42"), so the sign never appears in the text.
				return BnfSyntax.Pattern.NewPInt(true, _2.source().Trim());
			}
		}

		/// <summary>
		/// Builds the same node shape as IntPatternAction from a different token, so anything that
		/// distinguishes the two forms must be in the trimmed source text.
		/// </summary>
		[System.Serializable]
		internal sealed class TypedIntPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly TypedIntPatternAction Instance = new TypedIntPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal TypedIntPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				return BnfSyntax.Pattern.NewPInt(false, _.source().Trim());
			}
		}

		/// <summary>
		/// Same as NegativeIntPatternAction for the other integer token: the flag is true and the
		/// text comes from slot 2 alone.
		/// </summary>
		[System.Serializable]
		internal sealed class NegativeTypedIntPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly NegativeTypedIntPatternAction Instance = new NegativeTypedIntPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal NegativeTypedIntPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _1 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				SourcePosition.PositionSpan _2 = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
				return BnfSyntax.Pattern.NewPInt(true, _2.source().Trim());
			}
		}

		/// <summary>
		/// The token in slot 1 is only type-checked; the rule alone decides the boolean is true.
		/// </summary>
		[System.Serializable]
		internal sealed class TruePatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly TruePatternAction Instance = new TruePatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal TruePatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				return BnfSyntax.Pattern.NewPBool(true);
			}
		}

		/// <summary>
		/// Mirror of TruePatternAction: the token text is ignored and the value false comes from
		/// the rule.
		/// </summary>
		[System.Serializable]
		internal sealed class FalsePatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly FalsePatternAction Instance = new FalsePatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal FalsePatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				return BnfSyntax.Pattern.NewPBool(false);
			}
		}

		/// <summary>
		/// The token is read and discarded; the result is the PUscore case of BnfSyntax.Pattern
		/// rather than a newly built node.
		/// </summary>
		[System.Serializable]
		internal sealed class WildcardPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly WildcardPatternAction Instance = new WildcardPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal WildcardPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				return BnfSyntax.Pattern.PUscore;
			}
		}

		/// <summary>
		/// Like WildcardPatternAction, the token is only read and the PDefault case is returned;
		/// telling the two apart relies on the case, not on any position.
		/// </summary>
		[System.Serializable]
		internal sealed class DefaultPatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly DefaultPatternAction Instance = new DefaultPatternAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal DefaultPatternAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				SourcePosition.PositionSpan _ = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
				return BnfSyntax.Pattern.PDefault;
			}
		}

		/// <summary>
		/// Passes an existing PatternOrRaw from slot 1 up to the enclosing rule without rewrapping
		/// it.
		/// </summary>
		[System.Serializable]
		internal sealed class PatternOrRawPassThroughAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			internal static readonly PatternOrRawPassThroughAction Instance = new PatternOrRawPassThroughAction();

			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal PatternOrRawPassThroughAction()
			{
			}

			public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
			{
				// Unboxing before returning makes a wrong slot type fail at this reduction, not
				// later where the value is used.
				return Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.PatternOrRaw>(parseState.GetInput(1));
			}
		}
		[System.Serializable]
		internal sealed partial class CapturePatternAction : Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
		{
			/// <summary>
			/// As in the other action classes, the empty constructor is marked so the debugger
			/// steps over it.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal CapturePatternAction()
			{
			}
		}
	}
}
