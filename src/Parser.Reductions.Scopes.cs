/*
 * Builds syntax-tree values for type constraints, specializations, scope definitions and scope
 * sections (variable lists, let equations, and assert, assume or guarantee blocks) while an
 * FSharp.Text.Parsing parser reduces productions. Each nested class is one reduction action: the
 * parser calls Invoke with its IParseState after matching a production, the action unboxes the
 * right-hand-side values by 1-based position with GetInput, and the boxed object it returns
 * becomes the value of the left-hand side. Lists are built by left recursion: an empty or
 * single-item action starts them, prepend actions cons each new item onto the front, and the
 * action that closes the list reverses it back into source order. Source spans come either from
 * InputRange for one symbol or from ResultRange for the whole match, converted with
 * SourcePosition.parserSourcePosition. Each action is reached through a static readonly instance
 * field on its class, so the parser tables can refer to a single object per production.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing 
{
  public static partial class Parser {
     internal sealed partial class TypeConstraintAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
       /// <summary>
       /// Symbol 2 is the list of type expressions and symbol 3 the numeric kind. The list is
       /// reversed before TCType is built because its rules cons each new expression onto the
       /// front, so it arrives last-first. The span passed on is only symbol 2's range, not
       /// ResultRange, so a diagnostic points at the type expressions rather than at the leading
       /// token.
       /// </summary>
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          FSharpList<BnfSyntax.TypeExpr> te = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.TypeExpr>>(parseState.GetInput(2));
          BnfSyntax.NumericKind nk = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.NumericKind>(parseState.GetInput(3));
          // Example: source types A, B, C reach this rule as [C; B; A], and Reverse yields [A; B;
          // C], which is the order TCType stores.
          return BnfSyntax.TypeConstraint.NewTCType(Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.TypeExpr>(te), nk, SourcePosition.parserSourcePosition((parseState.InputRange(2)).Item1, (parseState.InputRange(2)).Item2));
       }
       /// <summary>
       /// Shared instance handed to the parser tables for this production. Invoke reads only its
       /// parseState argument, so one object serves every reduction.
       /// </summary>
       internal static readonly Parser.TypeConstraintAction TypeConstraintTcTypeInstance = new Parser.TypeConstraintAction();
     }
       /// <summary>
       /// Reduction for the raw form of a type constraint. Symbol 2 is a markup token used as it
       /// stands, and symbol 3 is the same numeric kind as in the typed form.
       /// </summary>
       [System.Serializable()]
     internal sealed class RawTypeConstraintAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal RawTypeConstraintAction() {
       }
       /// <summary>
       /// Unboxes symbols 1 to 3 in order. UnboxGeneric throws if a slot holds a value of another
       /// type, so the grammar must keep symbol positions and types in line with these casts.
       /// </summary>
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          Raw.MarkupToken r = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(2));
          BnfSyntax.NumericKind nk = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.NumericKind>(parseState.GetInput(3));
          // The raw form carries no position, unlike the typed form in TypeConstraintAction, so
          // errors inside raw constraints have no span from this rule.
          return BnfSyntax.TypeConstraint.NewTCRaw(r, nk);
       }
       /// <summary>
       /// Shared instance for the raw type-constraint production.
       /// </summary>
       internal static readonly Parser.RawTypeConstraintAction RawTypeConstraintInstance = new Parser.RawTypeConstraintAction();
     }
       /// <summary>
       /// Action for the alternative that has no specialization. It reads no symbols, and its
       /// result pairs with SpecializationAction's Some, so both alternatives produce the same
       /// option type.
       /// </summary>
       [System.Serializable()]
     internal sealed class NoSpecializationAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal NoSpecializationAction() {
       }
       /// <summary>
       /// Nothing is read from parseState because this alternative's right-hand side contributes no
       /// value.
       /// </summary>
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return null;
       }
       internal static readonly Parser.NoSpecializationAction NoSpecializationInstance = new Parser.NoSpecializationAction();
     }
       /// <summary>
       /// Action for the alternative that names a specialization. Symbol 2 is the path or raw
       /// token, and symbol 1 is a leading token with only a span.
       /// </summary>
       [System.Serializable()]
     internal sealed class SpecializationAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal SpecializationAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          // The leading token's span is unboxed, but the option built below carries only the path.
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          BnfSyntax.PathIdOrRaw pir = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.PathIdOrRaw>(parseState.GetInput(2));
          // Wraps the path in Some. The rule without a path uses NoSpecializationAction, whose null is
          // how FSharp.Core represents None for an option.
          return FSharpOption<BnfSyntax.PathIdOrRaw>.Some(pir);
       }
       internal static readonly Parser.SpecializationAction SpecializationInstance = new Parser.SpecializationAction();
     }
       /// <summary>
       /// Reduces a scope that has no body to SDEmpty. ResultRange covers the whole matched
       /// production, so even an empty scope gets a location for later messages.
       /// </summary>
       [System.Serializable()]
     internal sealed class EmptyScopeDefinitionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EmptyScopeDefinitionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          // SDEmpty is a fixed case value with no fields, so every empty scope shares it.
          BnfSyntax.ScopeDefinition sd = BnfSyntax.ScopeDefinition.SDEmpty;
          return new BnfSyntax.DataWithSourcePosition<BnfSyntax.ScopeDefinition>(sd, SourcePosition.parserSourcePosition((parseState.ResultRange).Item1, (parseState.ResultRange).Item2));
       }
       internal static readonly Parser.EmptyScopeDefinitionAction EmptyScopeDefinitionInstance = new Parser.EmptyScopeDefinitionAction();
     }
       /// <summary>
       /// Wraps an already reduced ScopeDefinition from symbol 1 with the span of the whole
       /// production. This is the step that attaches a position to the scope values built by
       /// EquationScopeAction, ScopeSectionsAction and PassThroughScopeAction, none of which do it
       /// themselves.
       /// </summary>
       [System.Serializable()]
     internal sealed class ScopeDefinitionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal ScopeDefinitionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          // The value is kept as it stands. Only the position wrapper is new.
          BnfSyntax.ScopeDefinition sd = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeDefinition>(parseState.GetInput(1));
          return new BnfSyntax.DataWithSourcePosition<BnfSyntax.ScopeDefinition>(sd, SourcePosition.parserSourcePosition((parseState.ResultRange).Item1, (parseState.ResultRange).Item2));
       }
       internal static readonly Parser.ScopeDefinitionAction ScopeDefinitionInstance = new Parser.ScopeDefinitionAction();
     }
       /// <summary>
       /// Turns one equation into a scope definition. No span is attached here, so the span comes
       /// from whatever rule wraps this result.
       /// </summary>
       [System.Serializable()]
     internal sealed class EquationScopeAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EquationScopeAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          BnfSyntax.Equation e = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Equation>(parseState.GetInput(1));
          // SDEquation holds only the equation. Any span must already be inside the Equation value
          // or be added by an enclosing rule.
          return BnfSyntax.ScopeDefinition.NewSDEquation(e);
       }
       internal static readonly Parser.EquationScopeAction EquationScopeInstance = new Parser.EquationScopeAction();
     }
       /// <summary>
       /// Lets a production whose single symbol already reduced to a ScopeDefinition yield that
       /// value unchanged. The unbox only restores the static type, and the same object is
       /// returned.
       /// </summary>
       [System.Serializable()]
     internal sealed class PassThroughScopeAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal PassThroughScopeAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeDefinition>(parseState.GetInput(1));
       }
       internal static readonly Parser.PassThroughScopeAction PassThroughScopeInstance = new Parser.PassThroughScopeAction();
     }
       [System.Serializable()]
     internal sealed class ScopeSectionsAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal ScopeSectionsAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          FSharpList<BnfSyntax.ScopeSection> ss = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.ScopeSection>>(parseState.GetInput(2));
          SourcePosition.PositionSpan n_stored = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
          // Example: sections s1, s2, s3 arrive as [s3; s2; s1], and Reverse gives [s1; s2; s3].
          // The span is symbol 2's start and end, not ResultRange, so the tokens around the list
          // are left out.
          return BnfSyntax.ScopeDefinition.NewSDSections(Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.ScopeSection>(ss), SourcePosition.parserSourcePosition((parseState.InputRange(2)).Item1, (parseState.InputRange(2)).Item2), BnfSyntax.PragmaStoreGet(n_stored));
       }
       internal static readonly Parser.ScopeSectionsAction ScopeSectionsInstance = new Parser.ScopeSectionsAction();
     }
       /// <summary>
       /// Base case of the left-recursive section list. It matches nothing and returns the empty
       /// list, so a scope with no sections still reaches ScopeSectionsAction with a valid list.
       /// </summary>
       [System.Serializable()]
     internal sealed class EmptySectionListAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EmptySectionListAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          // FSharpList.Empty is the shared empty list, so starting each list this way allocates
          // nothing.
          return FSharpList<BnfSyntax.ScopeSection>.Empty;
       }
       internal static readonly Parser.EmptySectionListAction EmptySectionListInstance = new Parser.EmptySectionListAction();
     }
       /// <summary>
       /// Left-recursive step for the section list. Symbol 1 is the list built so far and symbol 2
       /// the newest section, which is consed onto the front.
       /// </summary>
       [System.Serializable()]
     internal sealed class PrependSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal PrependSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          FSharpList<BnfSyntax.ScopeSection> ss = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.ScopeSection>>(parseState.GetInput(1));
          BnfSyntax.ScopeSection s = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(2));
          // Example: [] then s1 gives [s1], then s2 gives [s2; s1], then s3 gives [s3; s2; s1].
          // Consing is constant time, which is why ScopeSectionsAction reverses the list once at
          // the end instead of appending here.
          return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.ScopeSection>.Cons(s, ss);
       }
       internal static readonly Parser.PrependSectionAction PrependSectionInstance = new Parser.PrependSectionAction();
     }
       /// <summary>
       /// One of several identical pass-through actions, one for each section alternative. Its
       /// single symbol already reduced to a ScopeSection through the variable-list rule.
       /// </summary>
       [System.Serializable()]
     internal sealed class VarScopeSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal VarScopeSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(1));
       }
       internal static readonly Parser.VarScopeSectionAction VarScopeSectionInstance = new Parser.VarScopeSectionAction();
     }
       /// <summary>
       /// Pass-through for the let alternative. The section was already built by LetSectionAction
       /// or a similar rule, so it is returned unchanged.
       /// </summary>
       [System.Serializable()]
     internal sealed class LetScopeSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal LetScopeSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(1));
       }
       internal static readonly Parser.LetScopeSectionAction LetScopeSectionInstance = new Parser.LetScopeSectionAction();
     }
       /// <summary>
       /// Pass-through for the assert alternative, whose value comes from AssertSectionAction as an
       /// assert, assume or guarantee section.
       /// </summary>
       [System.Serializable()]
     internal sealed class AssertScopeSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal AssertScopeSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(1));
       }
       internal static readonly Parser.AssertScopeSectionAction AssertScopeSectionInstance = new Parser.AssertScopeSectionAction();
     }
       /// <summary>
       /// Pass-through for the emit alternative. Symbol 1 is already a ScopeSection and is returned
       /// as it is.
       /// </summary>
       [System.Serializable()]
     internal sealed class EmitScopeSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EmitScopeSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(1));
       }
       internal static readonly Parser.EmitScopeSectionAction EmitScopeSectionInstance = new Parser.EmitScopeSectionAction();
     }
       /// <summary>
       /// Pass-through for the diagram alternative, with the same single-symbol unbox as the other
       /// pass-throughs.
       /// </summary>
       [System.Serializable()]
     internal sealed class DiagramScopeSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal DiagramScopeSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(1));
       }
       internal static readonly Parser.DiagramScopeSectionAction DiagramScopeSectionInstance = new Parser.DiagramScopeSectionAction();
     }
       /// <summary>
       /// Wraps a raw markup token as a section. SRaw stores only the token, and no span is taken
       /// from parseState.
       /// </summary>
       [System.Serializable()]
     internal sealed class RawScopeSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal RawScopeSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          Raw.MarkupToken r = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
          return BnfSyntax.ScopeSection.NewSRaw(r);
       }
       internal static readonly Parser.RawScopeSectionAction RawScopeSectionInstance = new Parser.RawScopeSectionAction();
     }
       /// <summary>
       /// Builds a variable-list section. Symbol 2 is the list of variables or raw tokens, reversed
       /// here into source order. SVarList stores no span of its own.
       /// </summary>
       [System.Serializable()]
     internal sealed class VarListSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal VarListSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          FSharpList<BnfSyntax.VarOrRaw> vorl = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.VarOrRaw>>(parseState.GetInput(2));
          // Example: v1, v2 built by consing arrive as [v2; v1] and are stored as [v1; v2].
          return BnfSyntax.ScopeSection.NewSVarList(Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.VarOrRaw>(vorl));
       }
       internal static readonly Parser.VarListSectionAction VarListSectionInstance = new Parser.VarListSectionAction();
     }
       /// <summary>
       /// Empty start for a variable list, so a section with no variables yields SVarList of an
       /// empty list.
       /// </summary>
       [System.Serializable()]
     internal sealed class EmptyVarListAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EmptyVarListAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return FSharpList<BnfSyntax.VarOrRaw>.Empty;
       }
       internal static readonly Parser.EmptyVarListAction EmptyVarListInstance = new Parser.EmptyVarListAction();
     }
       /// <summary>
       /// Returns the list from symbol 1 unchanged. Symbol 2 only closes the rule, and no reversal
       /// happens here, so the list keeps the order its inner rules built.
       /// </summary>
       [System.Serializable()]
     internal sealed class VarListPassAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal VarListPassAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          FSharpList<BnfSyntax.VarOrRaw> vorl = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.VarOrRaw>>(parseState.GetInput(1));
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
          return vorl;
       }
       internal static readonly Parser.VarListPassAction VarListPassInstance = new Parser.VarListPassAction();
     }
       /// <summary>
       /// Builds a let section. Symbol 1's span is kept as the first field of SLet, symbol 2's
       /// equations are reversed into source order, and symbol 2's range becomes the third field.
       /// An SLet therefore carries both the keyword's span and the equations' span.
       /// </summary>
       [System.Serializable()]
     internal sealed class LetSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal LetSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan pos = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          FSharpList<BnfSyntax.Equation> e = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Equation>>(parseState.GetInput(2));
          FSharpList<BnfSyntax.Equation> leqn = Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.Equation>(e);
          // Example: equations e1, e2 arrive as [e2; e1] and are stored as [e1; e2], along with
          // the span of the whole equation list.
          return BnfSyntax.ScopeSection.NewSLet(pos, leqn, SourcePosition.parserSourcePosition((parseState.InputRange(2)).Item1, (parseState.InputRange(2)).Item2));
       }
       internal static readonly Parser.LetSectionAction LetSectionInstance = new Parser.LetSectionAction();
     }
       /// <summary>
       /// Empty start for an equation list. A let section can therefore have no equations and still
       /// reach LetSectionAction.
       /// </summary>
       [System.Serializable()]
     internal sealed class EmptyEquationListAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EmptyEquationListAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return FSharpList<BnfSyntax.Equation>.Empty;
       }
       internal static readonly Parser.EmptyEquationListAction EmptyEquationListInstance = new Parser.EmptyEquationListAction();
     }
       /// <summary>
       /// Returns the equation list from symbol 1 unchanged, with no reversal.
       /// </summary>
       [System.Serializable()]
     internal sealed class EquationListPassAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EquationListPassAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Equation>>(parseState.GetInput(1));
       }
       internal static readonly Parser.EquationListPassAction EquationListPassInstance = new Parser.EquationListPassAction();
     }
       /// <summary>
       /// Starts an equation list from a single equation. The result has the same last-first shape
       /// that PrependEquationAction extends.
       /// </summary>
       [System.Serializable()]
     internal sealed class SingleEquationListAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal SingleEquationListAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          BnfSyntax.Equation e = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Equation>(parseState.GetInput(1));
          // Example: e1 becomes [e1]. Adding e2 through PrependEquationAction then gives [e2; e1].
          return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Equation>.Cons(e, FSharpList<BnfSyntax.Equation>.Empty);
       }
       internal static readonly Parser.SingleEquationListAction SingleEquationListInstance = new Parser.SingleEquationListAction();
     }
       /// <summary>
       /// Left-recursive step for equations. Symbol 1 is the list so far and symbol 2 the next
       /// equation, which goes on the front.
       /// </summary>
       [System.Serializable()]
     internal sealed class PrependEquationAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal PrependEquationAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          FSharpList<BnfSyntax.Equation> leqn = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Equation>>(parseState.GetInput(1));
          BnfSyntax.Equation e = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Equation>(parseState.GetInput(2));
          return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.Equation>.Cons(e, leqn);
       }
       internal static readonly Parser.PrependEquationAction PrependEquationInstance = new Parser.PrependEquationAction();
     }
       /// <summary>
       /// Builds an assert, assume or guarantee section. Symbol 1 is the span and kind pair made by
       /// one of the three AssertKind actions, and symbol 2 is the verification list in reversed
       /// build order.
       /// </summary>
       [System.Serializable()]
     internal sealed class AssertSectionAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal AssertSectionAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          System.Tuple<SourcePosition.PositionSpan, Parser.AssertKind> posKind = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<System.Tuple<SourcePosition.PositionSpan, Parser.AssertKind>>(parseState.GetInput(1));
          FSharpList<BnfSyntax.VerifExpr> lvd = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.VerifExpr>>(parseState.GetInput(2));
          SourcePosition.PositionSpan pos = posKind.Item1;
          Parser.AssertKind kind = posKind.Item2;
          // Restores source order to the verification expressions, which PrependVerifExprAction
          // consed onto the front.
          FSharpList<BnfSyntax.VerifExpr> lve = Microsoft.FSharp.Collections.ListModule.Reverse<BnfSyntax.VerifExpr>(lvd);
          // The section's range is SourcePosition.merge applied to a two-item list: the keyword's
          // span from symbol 1 and symbol 2's range. The result covers from the keyword through
          // the expressions.
          SourcePosition.PositionSpan range = SourcePosition.merge(FSharpList<SourcePosition.PositionSpan>.Cons(pos, FSharpList<SourcePosition.PositionSpan>.Cons(SourcePosition.parserSourcePosition((parseState.InputRange(2)).Item1, (parseState.InputRange(2)).Item2), FSharpList<SourcePosition.PositionSpan>.Empty)));
          // KAssume and KGuarantee are checked first. Any other kind falls through to SAssert,
          // which is the case the AssertKindAssertAction tuple reaches.
          if (kind.IsKAssume) {
             return BnfSyntax.ScopeSection.NewSAssume(lve, range);
          }
          if (kind.IsKGuarantee) {
             return BnfSyntax.ScopeSection.NewSGuarantee(lve, range);
          }
          return BnfSyntax.ScopeSection.NewSAssert(lve, range);
       }
       internal static readonly Parser.AssertSectionAction AssertSectionInstance = new Parser.AssertSectionAction();
     }
       /// <summary>
       /// Tags the assert keyword. It pairs the keyword's span with KAssert, so one section rule
       /// can serve all three keywords and AssertSectionAction picks the case.
       /// </summary>
       [System.Serializable()]
     internal sealed class AssertKindAssertAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal AssertKindAssertAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          return new System.Tuple<SourcePosition.PositionSpan, Parser.AssertKind>(n, Parser.AssertKind.KAssert);
       }
       internal static readonly Parser.AssertKindAssertAction AssertKindAssertInstance = new Parser.AssertKindAssertAction();
     }
       /// <summary>
       /// Tags the assume keyword with its span and KAssume.
       /// </summary>
       [System.Serializable()]
     internal sealed class AssertKindAssumeAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal AssertKindAssumeAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          return new System.Tuple<SourcePosition.PositionSpan, Parser.AssertKind>(n, Parser.AssertKind.KAssume);
       }
       internal static readonly Parser.AssertKindAssumeAction AssertKindAssumeInstance = new Parser.AssertKindAssumeAction();
     }
       /// <summary>
       /// Tags the guarantee keyword with its span and KGuarantee.
       /// </summary>
       [System.Serializable()]
     internal sealed class AssertKindGuaranteeAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal AssertKindGuaranteeAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
          return new System.Tuple<SourcePosition.PositionSpan, Parser.AssertKind>(n, Parser.AssertKind.KGuarantee);
       }
       internal static readonly Parser.AssertKindGuaranteeAction AssertKindGuaranteeInstance = new Parser.AssertKindGuaranteeAction();
     }
       /// <summary>
       /// Empty start for the verification-expression list. An assert section with no expressions
       /// yields an empty list.
       /// </summary>
       [System.Serializable()]
     internal sealed class EmptyVerifExprListAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EmptyVerifExprListAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.VerifExpr>.Empty;
       }
       internal static readonly Parser.EmptyVerifExprListAction EmptyVerifExprListInstance = new Parser.EmptyVerifExprListAction();
     }
       /// <summary>
       /// Left-recursive step. The new expression from symbol 2 is consed before the list from
       /// symbol 1, leaving the list last-first until AssertSectionAction reverses it.
       /// </summary>
       [System.Serializable()]
     internal sealed class PrependVerifExprAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal PrependVerifExprAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          FSharpList<BnfSyntax.VerifExpr> lvd = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.VerifExpr>>(parseState.GetInput(1));
          BnfSyntax.VerifExpr vd = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.VerifExpr>(parseState.GetInput(2));
          return Microsoft.FSharp.Collections.FSharpList<BnfSyntax.VerifExpr>.Cons(vd, lvd);
       }
       internal static readonly Parser.PrependVerifExprAction PrependVerifExprInstance = new Parser.PrependVerifExprAction();
     }
       /// <summary>
       /// Builds one verification entry from an identifier with its span in symbol 1 and an
       /// expression in symbol 3. Symbols 2 and 4 are separator tokens with spans.
       /// </summary>
       [System.Serializable()]
     internal sealed class VerifExprAction : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            [System.Diagnostics.DebuggerNonUserCode()]
       internal VerifExprAction() {
       }
       public override object Invoke(FSharp.Text.Parsing.IParseState parseState) {
          SourcePosition.StringWithSourcePosition id = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
          SourcePosition.PositionSpan n = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
          BnfSyntax.Expr e = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(3));
          SourcePosition.PositionSpan n_stored = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
          // VerifExpr holds just the identifier and the expression. The identifier's
          // StringWithSourcePosition is the location it keeps.
          return new BnfSyntax.VerifExpr(id, e);
       }
       internal static readonly Parser.VerifExprAction VerifExprInstance = new Parser.VerifExprAction();
     }
       [System.Serializable()]
     internal sealed partial class EquationRule : Microsoft.FSharp.Core.FSharpFunc<FSharp.Text.Parsing.IParseState,object> {
            /// <summary>
            /// DebuggerNonUserCode lets the debugger step over this empty internal constructor.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
       internal EquationRule() {
       }
     }
  }

}
