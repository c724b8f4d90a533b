/*
 * Semantic actions for a table-driven parser built on the FSharp.Text.Parsing runtime. They cover
 * if/elsif branch lists, when clauses, state machine bodies, state headers and flags, arrow lists,
 * transitions and priorities. Each nested class derives from FSharpFunc<IParseState, object>, and
 * its Invoke is the reduction body: it reads the semantic values of the reduced production by
 * 1-based position with GetInput, unboxes them to the expected BnfSyntax or SourcePosition types,
 * and returns a boxed result. That result becomes the input another reduction unboxes at its own
 * position, so the types produced here and the types unboxed elsewhere must match exactly. Lists
 * are built by consing onto the front, so they are newest first; WhenActivationBuilder and
 * StateMachineBody reverse theirs into source order. The classes hold no instance fields, and
 * values pass between them only through the parse state.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        /// <summary>
        /// Reduction that reads no symbols and yields an empty list of (ExprOrRaw, IfteBranch)
        /// tuples. It gives PrependIfteBranch a starting list to cons onto. Its element type must
        /// be exactly the one PrependIfteBranch unboxes at symbol 1, because a list of a different
        /// tuple type is a different runtime type and the unbox there would throw
        /// InvalidCastException.
        /// </summary>
        [global::System.Serializable]
        internal sealed class EmptyIfteBranches : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            /// <summary>
            /// The constructor is empty and internal, and the class has no fields, so construction
            /// does no work. DebuggerNonUserCode lets a debugger using Just My Code step over it.
            /// The same constructor pattern repeats in every class below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal EmptyIfteBranches()
            {
            }
            /// <summary>
            /// The result depends on nothing in parseState, so each call returns the same empty
            /// list value.
            /// </summary>
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                return global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch>>.Empty;
            }

            /// <summary>
            /// A single shared instance serves every reduction of this production, because Invoke
            /// keeps nothing between calls and works only from its argument. The other classes with
            /// an Instance field follow the same pattern.
            /// </summary>
            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.EmptyIfteBranches Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.EmptyIfteBranches();
        }

        /// <summary>
        /// Extends the if/elsif branch list. Symbol 1 is the list built so far, symbol 3 the
        /// condition and symbol 5 the branch body, and the pair (condition, branch) goes onto the
        /// front of the list.
        /// </summary>
        [global::System.Serializable]
        internal sealed class PrependIfteBranch : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PrependIfteBranch()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                // The list sits at symbol 1, ahead of the new branch, so it grows by one element
                // per reduction. Starting from EmptyIfteBranches, branches a, b and c give [a],
                // then [b; a], then [c; b; a].
                global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch>> branches = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch>>>(parseState.GetInput(1));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan elsifPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(2));
                // The condition is an ExprOrRaw, the same type that is paired with the branch in
                // the list element.
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw condition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw>(parseState.GetInput(3));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan thenPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(4));
                // The branch is whichever IfteBranch case DataDefBranch or BlockBranch produced.
                // Both return IfteBranch, so either unboxes here.
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch branch = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch>(parseState.GetInput(5));
                // Cons is constant time and builds a new list, leaving the incoming F# list
                // unchanged. No reversal happens in this reduction, so the result stays newest
                // first.
                return global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch>>.Cons(new global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch>(condition, branch), branches);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PrependIfteBranch Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PrependIfteBranch();
        }

        /// <summary>
        /// Wraps the ScopeDefinition at symbol 1 in the IfteDataDef case of IfteBranch. BlockBranch
        /// builds the other case, IfteBlock, so a branch body of either kind reaches
        /// PrependIfteBranch as the same IfteBranch type.
        /// </summary>
        [global::System.Serializable]
        internal sealed class DataDefBranch : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal DataDefBranch()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition scope = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>(parseState.GetInput(1));
                // NewIfteDataDef is the union-case constructor for IfteDataDef. The scope is
                // stored as given, without inspection or change.
                return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch.NewIfteDataDef(scope);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.DataDefBranch Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.DataDefBranch();
        }

        /// <summary>
        /// Wraps the IfActivation at symbol 1 in the IfteBlock case of IfteBranch. This lets a
        /// branch body be an if activation rather than a scope definition while still fitting the
        /// single IfteBranch slot of a branch list.
        /// </summary>
        [global::System.Serializable]
        internal sealed class BlockBranch : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal BlockBranch()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfActivation activation = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfActivation>(parseState.GetInput(1));
                // As in DataDefBranch, the only work is choosing the union case. The activation is
                // passed through unchanged.
                return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.IfteBranch.NewIfteBlock(activation);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.BlockBranch Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.BlockBranch();
        }

        /// <summary>
        /// Builds a WhenActivation from the expression at symbol 2 and the clause list at symbol 4.
        /// Each clause is a (PatternOrRaw, ScopeDefinition) tuple made by PatternScopePair.
        /// </summary>
        [global::System.Serializable]
        internal sealed class WhenActivationBuilder : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal WhenActivationBuilder()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan whenPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(1));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw expression = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw>(parseState.GetInput(2));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan matchPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(3));
                // This type has to equal the list type that SingleWhenClause and PrependWhenClause
                // return. If it differs, UnboxGeneric throws InvalidCastException.
                global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>> clauses = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>>>(parseState.GetInput(4));
                // The clause list arrives newest first, so ListModule.Reverse restores source
                // order. For example, clauses p1, p2, p3 accumulate as [p3; p2; p1] and are stored
                // in the WhenActivation as [p1; p2; p3]. Reverse returns a new list, and a
                // one-clause list comes back with the same single element.
                return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.WhenActivation(expression, global::Microsoft.FSharp.Collections.ListModule.Reverse<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>>(clauses));
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.WhenActivationBuilder Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.WhenActivationBuilder();
        }

        /// <summary>
        /// Starts the when clause list with one element, the (pattern, scope) pair at symbol 1,
        /// rather than with an empty list. A list started here therefore holds at least one clause
        /// before PrependWhenClause adds more.
        /// </summary>
        [global::System.Serializable]
        internal sealed class SingleWhenClause : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SingleWhenClause()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition> clause = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>>(parseState.GetInput(1));
                // The new list is the clause consed onto Empty, so the pair (p, s) becomes [(p,
                // s)].
                return global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>>.Cons(clause, global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>>.Empty);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.SingleWhenClause Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.SingleWhenClause();
        }

        /// <summary>
        /// Adds the clause at symbol 2 in front of the list at symbol 1. With SingleWhenClause as
        /// the base, clauses c1 and c2 give [c1] and then [c2; c1]. WhenActivationBuilder later
        /// reverses this into source order.
        /// </summary>
        [global::System.Serializable]
        internal sealed class PrependWhenClause : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PrependWhenClause()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>> clauses = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>>>(parseState.GetInput(1));
                global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition> clause = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>>(parseState.GetInput(2));
                // No reversal is done here. Reversing in this reduction as well as in
                // WhenActivationBuilder would store the clauses backwards.
                return global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>>.Cons(clause, clauses);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PrependWhenClause Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PrependWhenClause();
        }

        /// <summary>
        /// Builds one when clause as a (PatternOrRaw, ScopeDefinition) tuple from the pattern at
        /// symbol 2 and the scope at symbol 4. System.Tuple with different type arguments is a
        /// distinct type, so this exact pairing is what SingleWhenClause and PrependWhenClause must
        /// unbox.
        /// </summary>
        [global::System.Serializable]
        internal sealed class PatternScopePair : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PatternScopePair()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan pipePosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(1));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw pattern = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw>(parseState.GetInput(2));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan colonPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(3));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition scope = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>(parseState.GetInput(4));
                // The tuple keeps pattern first and scope second. WhenActivationBuilder's element
                // type uses the same order.
                return new global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition>(pattern, scope);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PatternScopePair Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PatternScopePair();
        }

        /// <summary>
        /// Produces a (name option, item list) tuple for a state machine. Symbol 2 is an optional
        /// StringWithSourcePosition and symbol 3 the item list accumulated by
        /// EmptyStateMachineItems and PrependStateMachineItem.
        /// </summary>
        [global::System.Serializable]
        internal sealed class StateMachineBody : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal StateMachineBody()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan automatonPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(1));
                // The option is taken with a plain C# cast rather than UnboxGeneric. FSharpOption
                // is a reference type and F# represents None as null, so casting null yields null
                // and an absent name passes through as None.
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition> name = (global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>)parseState.GetInput(2);
                global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem> items = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>>(parseState.GetInput(3));
                // Items arrive newest first, so i1, i2, i3 come in as [i3; i2; i1] and leave as
                // [i1; i2; i3]. An empty list reverses to an empty list, so a state machine with
                // no items still yields a tuple here.
                return new global::System.Tuple<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>, global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>>(name, global::Microsoft.FSharp.Collections.ListModule.Reverse<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>(items));
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.StateMachineBody Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.StateMachineBody();
        }

        /// <summary>
        /// Base case of the state machine item list. It reads no symbols and yields an empty
        /// FSharpList of StateMachineItem for PrependStateMachineItem to extend.
        /// </summary>
        [global::System.Serializable]
        internal sealed class EmptyStateMachineItems : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal EmptyStateMachineItems()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                // An empty F# list is an object rather than null, so a consumer can reverse or
                // iterate it without a null check.
                return global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>.Empty;
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.EmptyStateMachineItems Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.EmptyStateMachineItems();
        }

        /// <summary>
        /// Conses the item at symbol 2 onto the list at symbol 1 and keeps the list newest first.
        /// StateMachineBody performs the one reversal, so reversing here too would put items back
        /// in reverse source order.
        /// </summary>
        [global::System.Serializable]
        internal sealed class PrependStateMachineItem : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PrependStateMachineItem()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem> items = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>>(parseState.GetInput(1));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem item = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>(parseState.GetInput(2));
                // States and transitions reach this reduction as the same StateMachineItem type
                // through StateItem and TransitionItem, so one list can hold both kinds mixed in
                // the order they were reduced.
                return global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>.Cons(item, items);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PrependStateMachineItem Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PrependStateMachineItem();
        }

        /// <summary>
        /// Passes the value at symbol 1 through unchanged. The unbox checks that it is a
        /// StateMachineItem, so a value of another type fails here with InvalidCastException rather
        /// than later in the item list.
        /// </summary>
        [global::System.Serializable]
        internal sealed class StateItem : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal StateItem()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                // Nothing is wrapped or copied. The same object reference is returned, boxed as
                // object.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>(parseState.GetInput(1));
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.StateItem Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.StateItem();
        }

        /// <summary>
        /// Same pass-through as StateItem, for the other kind of item. Because both produce a
        /// StateMachineItem, PrependStateMachineItem can take either without distinguishing them.
        /// </summary>
        [global::System.Serializable]
        internal sealed class TransitionItem : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal TransitionItem()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                return global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateMachineItem>(parseState.GetInput(1));
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.TransitionItem Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.TransitionItem();
        }

        /// <summary>
        /// Assembles a state definition from seven symbols: the initial flag at 1, the header pair
        /// at 3, an end position at 4, leading arrows at 5, body sections at 6 and trailing arrows
        /// at 7. The header is split into its two options, and everything goes to
        /// BnfSyntax.stateDefinition together with a source span computed for the body.
        /// </summary>
        [global::System.Serializable]
        internal sealed class StateDefinitionBuilder : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal StateDefinitionBuilder()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                // A C# cast from object to bool unboxes the value FalseFlag or TrueFlag returned.
                // A boxed value of any other type throws InvalidCastException here.
                bool initialFlag = (bool)parseState.GetInput(1);
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan statePosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(2));
                // When built by IdOnlyTuple, StringOnlyTuple or IdAndStringTuple, Item1 is the
                // optional Identifier and Item2 the optional name. At least one of the two is
                // Some, and a None reads as null.
                global::System.Tuple<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>> header = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>>>(parseState.GetInput(3));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan endPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(4));
                global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow> leadingArrows = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>>(parseState.GetInput(5));
                // The body sections are the symbol-6 value. The span computed below comes from
                // that same position, so the sections and their source position describe the same
                // input.
                global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeSection> sections = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeSection>>(parseState.GetInput(6));
                global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow> trailingArrows = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>>(parseState.GetInput(7));
                bool isInitial = initialFlag;
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> stateId = header.Item1;
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition> stateName = header.Item2;
                global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow> arrows = leadingArrows;
                global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeSection> body = sections;
                // InputRange(6) gives the start and end lexer Positions covering the whole body
                // symbol, not one section. parserSourcePosition turns that pair into the source
                // position passed as stateDefinition's sixth argument.
                global::System.Tuple<global::FSharp.Text.Lexing.Position, global::FSharp.Text.Lexing.Position> bodyRange = parseState.InputRange(6);
                // Both arrow lists are passed in the order their reductions left them, with no
                // reversal here. The endPosition taken from symbol 4 is passed last, after the
                // trailing arrows.
                return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.stateDefinition(isInitial, stateId, stateName, arrows, body, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.parserSourcePosition(bodyRange.Item1, bodyRange.Item2), trailingArrows, endPosition);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.StateDefinitionBuilder Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.StateDefinitionBuilder();
        }

        /// <summary>
        /// Yields false, boxed as object, without reading any symbol. StateDefinitionBuilder
        /// unboxes symbol 1 as bool, so this class and TrueFlag must both return a bool and nothing
        /// else.
        /// </summary>
        [global::System.Serializable]
        internal sealed class FalseFlag : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal FalseFlag()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                return false;
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.FalseFlag Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.FalseFlag();
        }

        /// <summary>
        /// Yields true, boxed as object. It reads a PositionSpan at symbol 1, so its production
        /// carries a positioned token there, and the resulting value becomes isInitial in
        /// StateDefinitionBuilder.
        /// </summary>
        [global::System.Serializable]
        internal sealed class TrueFlag : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal TrueFlag()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan position = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(1));
                return true;
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.TrueFlag Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.TrueFlag();
        }

        /// <summary>
        /// Header with an identifier only. The Identifier at symbol 1 becomes Some, and the name
        /// slot is None.
        /// </summary>
        [global::System.Serializable]
        internal sealed class IdOnlyTuple : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal IdOnlyTuple()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier id = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>(parseState.GetInput(1));
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> idOption = global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>.Some(id);
                // F# represents None as null, which is why the name option is assigned null
                // directly.
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition> nameOption = null;
                // The tuple order, identifier first and name second, is what
                // StateDefinitionBuilder reads as Item1 and Item2.
                return new global::System.Tuple<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>>(idOption, nameOption);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.IdOnlyTuple Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.IdOnlyTuple();
        }

        /// <summary>
        /// Header with a name only. The StringWithSourcePosition at symbol 1 becomes Some, and the
        /// identifier slot is None, written as null.
        /// </summary>
        [global::System.Serializable]
        internal sealed class StringOnlyTuple : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal StringOnlyTuple()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition name = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> idOption = null;
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition> nameOption = global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>.Some(name);
                // The tuple keeps the same identifier-then-name order as the other two header
                // builders, so StateDefinitionBuilder can read any of the three shapes the same
                // way.
                return new global::System.Tuple<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>>(idOption, nameOption);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.StringOnlyTuple Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.StringOnlyTuple();
        }

        /// <summary>
        /// Header with both parts. In the input the name comes first, at symbol 1, and the
        /// identifier second, at symbol 2, but the tuple is still built identifier first. Swapping
        /// the GetInput indices or the tuple order would exchange Item1 and Item2 in
        /// StateDefinitionBuilder and fail its unbox, because the two options have different types.
        /// </summary>
        [global::System.Serializable]
        internal sealed class IdAndStringTuple : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal IdAndStringTuple()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition name = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier id = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>(parseState.GetInput(2));
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> idOption = global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>.Some(id);
                global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition> nameOption = global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>.Some(name);
                // Both options are Some here, so a state defined this way carries both an
                // identifier and a name.
                return new global::System.Tuple<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>>(idOption, nameOption);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.IdAndStringTuple Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.IdAndStringTuple();
        }

        /// <summary>
        /// Yields an empty Arrow list without reading any symbols. The empty F# list is an object,
        /// not null, so code that receives it can iterate it directly.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NoUnlessArrows : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal NoUnlessArrows()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                return global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>.Empty;
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.NoUnlessArrows Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.NoUnlessArrows();
        }

        /// <summary>
        /// Reads a PositionSpan at symbol 1 and returns the Arrow list at symbol 2 exactly as it
        /// arrived, keeping whatever order it was built in.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UnlessArrows : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UnlessArrows()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan position = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(1));
                // The unbox checks that symbol 2 is an FSharpList of Arrow. It has the same type
                // that NoUnlessArrows returns, so either reduction can fill the same slot.
                return global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>>(parseState.GetInput(2));
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UnlessArrows Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UnlessArrows();
        }

        /// <summary>
        /// Same empty result as NoUnlessArrows, as a separate reduction for the until form. Both
        /// return an empty list of Arrow, so they are interchangeable in type.
        /// </summary>
        [global::System.Serializable]
        internal sealed class NoUntilArrows : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal NoUntilArrows()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                return global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>.Empty;
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.NoUntilArrows Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.NoUntilArrows();
        }

        /// <summary>
        /// Counterpart of UnlessArrows for the until form. Its result type matches NoUntilArrows,
        /// so either can supply the same list slot.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UntilArrows : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UntilArrows()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                // Same shape as UnlessArrows: symbol 1 is a positioned token that is
                // ignored, and symbol 2 is the arrow list returned as is.
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan position = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(1));
                return global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>>(parseState.GetInput(2));
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UntilArrows Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UntilArrows();
        }

        /// <summary>
        /// Starts an arrow list with one element. Symbol 1 is an (Arrow, PositionSpan) pair, and
        /// only the Arrow is kept, so the pair (a, span) becomes [a].
        /// </summary>
        [global::System.Serializable]
        internal sealed class SingleArrow : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SingleArrow()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan> arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>>(parseState.GetInput(1));
                // The list is consed onto Empty rather than onto an existing list, which makes
                // this the base that PrependArrow extends.
                return global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>.Cons(arrow.Item1, global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>.Empty);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.SingleArrow Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.SingleArrow();
        }

        /// <summary>
        /// Extends an arrow list. Symbol 1 is the list so far and symbol 2 the next (Arrow,
        /// PositionSpan) pair, so the list grows by one element each time this production is
        /// reduced.
        /// </summary>
        [global::System.Serializable]
        internal sealed class PrependArrow : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal PrependArrow()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow> arrows = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>>(parseState.GetInput(1));
                global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan> arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>>(parseState.GetInput(2));
                // Arrows are pushed onto the front, so a list built from arrows x, y, z arrives as
                // [z; y; x]; stateDefinition reverses it. Only Item1 of each pair is kept,
                // so the arrow's position span is dropped.
                return global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>.Cons(arrow.Item1, arrows);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PrependArrow Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.PrependArrow();
        }

        /// <summary>
        /// Builds a transition by passing the priority string at symbol 1, the source StateRef at
        /// symbol 2 and the arrow pair at symbol 4 to BnfSyntax.transitionDefinition. Unlike
        /// SingleArrow and PrependArrow, it keeps the arrow's span and passes it as the last
        /// argument.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UnlessTransition : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UnlessTransition()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                // The priority arrives as a string and is cast directly. A
                // non-string value throws InvalidCastException.
                string priority = (string)parseState.GetInput(1);
                // The source state is unboxed as a StateRef and handed on unchanged.
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef source = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef>(parseState.GetInput(2));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan position = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(3));
                global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan> arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>>(parseState.GetInput(4));
                // The literal true is what separates this reduction from UntilTransition. Both
                // pass the arrow and its span from the pair at symbol 4.
                return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.transitionDefinition(priority, source, true, arrow.Item1, arrow.Item2);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UnlessTransition Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UnlessTransition();
        }

        /// <summary>
        /// Same four-symbol shape as UnlessTransition: priority, source StateRef, a position, then
        /// the arrow pair. The boolean passed to transitionDefinition is what tells the two apart.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UntilTransition : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UntilTransition()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                // A C# cast to string of a null reference yields null, so a null priority would
                // reach transitionDefinition as null. UnnumberedPriority returns a string, which
                // this cast accepts.
                string priority = (string)parseState.GetInput(1);
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef source = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef>(parseState.GetInput(2));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan position = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(3));
                global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan> arrow = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>>(parseState.GetInput(4));
                // Identical to UnlessTransition except for the literal false passed to
                // transitionDefinition.
                return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.transitionDefinition(priority, source, false, arrow.Item1, arrow.Item2);
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UntilTransition Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UntilTransition();
        }

        /// <summary>
        /// Produces a priority string for transitions. It reads PositionSpans at symbols 1 and 2
        /// but takes no numeric value from them, and the only number involved is the constant -1
        /// captured for the format.
        /// </summary>
        [global::System.Serializable]
        internal sealed class UnnumberedPriority : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UnnumberedPriority()
            {
            }
            public override object Invoke(global::FSharp.Text.Parsing.IParseState parseState)
            {
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan startPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(1));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan endPosition = global::Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan>(parseState.GetInput(2));
                // The format text comes from FormatStrings.ccu with the given index, with -1 as
                // its one captured argument. With string as the result type,
                // PrintFormatToStringThen returns the formatted text itself, so the object
                // returned is a string that UnlessTransition and UntilTransition can cast back.
                return global::Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new global::Microsoft.FSharp.Core.PrintfFormat<string, global::Microsoft.FSharp.Core.Unit, string, string, int>(global::FormatStrings.ccu(22794), new object[]{-1}, (global::System.Type[])null));
            }

            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UnnumberedPriority Instance = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.UnnumberedPriority();
        }

        [global::System.Serializable]
        internal sealed partial class NumberedPriority : global::Microsoft.FSharp.Core.FSharpFunc<global::FSharp.Text.Parsing.IParseState, object>
        {
            /// <summary>
            /// Same internal, parameterless constructor as the other reductions. NumberedPriority
            /// also derives from FSharpFunc&lt;IParseState, object&gt;, so the parser can invoke it
            /// in the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal NumberedPriority()
            {
            }
        }
    }
}
