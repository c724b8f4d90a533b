using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using FSharp.Text.Parsing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;
/// <summary>
///A parser for bnf
/// </summary>
public static partial class Parser
{
    /// <summary>
    /// The first of many reducers that share one shape: a private constructor, an Invoke override
    /// that does the work, and a static field holding the single instance that is shared.
    /// </summary>
    [Serializable]
    internal sealed class OperatorBlockReducer : FSharpFunc<IParseState, object> {
        /// <summary>
        /// Marks the empty constructor so the debugger steps over it; this attribute appears on
        /// every reducer's constructor.
        /// </summary>
        [DebuggerNonUserCode]
        internal OperatorBlockReducer()
        {
        }

        /// <summary>
        /// Input 1 is the operator block that the rule produces, and input 2 is read as a
        /// PositionSpan. The returned value is input 1 alone, so the span does not appear in the
        /// result.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            // UnboxGeneric throws an InvalidCastException if the stack value at that position is
            // of another type, so each GetInput index must match where the rule puts its symbols.
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.OperatorBlock>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }
        
        /// <summary>
        /// A reducer holds no fields, so this one instance, created when the type is initialized,
        /// can serve every reduction of its rule.
        /// </summary>
        internal static readonly Parser.OperatorBlockReducer SharedOperatorBlockReducer = new OperatorBlockReducer();
    }

    [Serializable]
    internal sealed class UserOperatorReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal UserOperatorReducer()
        {
        }

        /// <summary>
        /// Has the same form as OperatorBlockReducer, but for a user operator: input 1 is returned
        /// unchanged after input 2 is read as a span.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.UserOperator>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return _autoP;
        }
        
        /// <summary>
        /// The shared instance for the user-operator rule.
        /// </summary>
        internal static readonly Parser.UserOperatorReducer SharedUserOperatorReducer = new UserOperatorReducer();
    }

    [Serializable]
    internal sealed class StringToIdReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal StringToIdReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
            return new BnfSyntax.Identifier(_autoP, BnfSyntax.PragmaStoreGet(_autoP.Position));
        }
        
        /// <summary>
        /// The shared instance for the string-to-identifier rule.
        /// </summary>
        internal static readonly Parser.StringToIdReducer SharedStringToId = new StringToIdReducer();
    }

    [Serializable]
    internal sealed class IdPassThroughReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal IdPassThroughReducer()
        {
        }

        /// <summary>
        /// Passes an identifier through unchanged for a rule whose only symbol is already an
        /// Identifier.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
        }
        
        internal static readonly Parser.IdPassThroughReducer SharedIdPassThrough = new IdPassThroughReducer();
    }

    [Serializable]
    internal sealed class RawToIdReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal RawToIdReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _r = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
            var position = Raw.getRawStringSourcePosition(_r);
            return new BnfSyntax.Identifier(new SourcePosition.StringWithSourcePosition(_r.RawText, Raw.getRawStringSourcePosition(_r)), BnfSyntax.PragmaStoreGet(position));
        }
        
        internal static readonly Parser.RawToIdReducer SharedRawToId = new RawToIdReducer();
    }

    [Serializable]
    internal sealed class SingleIdListReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SingleIdListReducer()
        {
        }

        /// <summary>
        /// The base case for a separated identifier list: it returns a one-element list holding
        /// input 1.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            return FSharpList<BnfSyntax.Identifier>.Cons(_autoP, FSharpList<BnfSyntax.Identifier>.Empty);
        }
        
        internal static readonly Parser.SingleIdListReducer SharedSingleIdList = new SingleIdListReducer();
    }

    [Serializable]
    internal sealed class PrependIdListReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PrependIdListReducer()
        {
        }

        /// <summary>
        /// Input 1 is the list built so far, input 2 is the separator's span and input 3 is the new
        /// identifier. Cons puts the new identifier at the head, so for a, b, c the list goes [a],
        /// then [b; a], then [c; b; a], which is reverse source order.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var xs = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
            var srcPos = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var x = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
            return FSharpList<BnfSyntax.Identifier>.Cons(x, xs);
        }
        
        /// <summary>
        /// The shared instance for the identifier-list prepend rule.
        /// </summary>
        internal static readonly Parser.PrependIdListReducer SharedPrependIdList = new PrependIdListReducer();
    }

    [Serializable]
    internal sealed class SingleEnumIdListReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SingleEnumIdListReducer()
        {
        }

        /// <summary>
        /// Has the same body as SingleIdListReducer but is kept as a separate instance for an
        /// enumeration identifier list.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            return FSharpList<BnfSyntax.Identifier>.Cons(_autoP, FSharpList<BnfSyntax.Identifier>.Empty);
        }
        
        internal static readonly Parser.SingleEnumIdListReducer SharedSingleEnumIdList = new SingleEnumIdListReducer();
    }

    [Serializable]
    internal sealed class PrependEnumIdReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PrependEnumIdReducer()
        {
        }

        /// <summary>
        /// Uses the same input layout and Cons as PrependIdListReducer, so enumeration identifiers
        /// also come out newest-first.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var xs = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
            var srcPos = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var x = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
            return FSharpList<BnfSyntax.Identifier>.Cons(x, xs);
        }
        
        internal static readonly Parser.PrependEnumIdReducer SharedPrependEnumId = new PrependEnumIdReducer();
    }

    [Serializable]
    internal sealed class SinglePathIdReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SinglePathIdReducer()
        {
        }

        /// <summary>
        /// Input 1 is the first identifier of a path, and this rule wraps it as a one-element list.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            // This starts a one-item path that AppendIdReducer extends.
            return FSharpList<BnfSyntax.Identifier>.Cons(_autoP, FSharpList<BnfSyntax.Identifier>.Empty);
        }
        
        internal static readonly Parser.SinglePathIdReducer SharedSinglePathId = new SinglePathIdReducer();
    }

    [Serializable]
    internal sealed class AppendIdReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal AppendIdReducer()
        {
        }

        /// <summary>
        /// Input 1 is the path so far, input 2 is the separator's span and input 3 is the next
        /// identifier. The F# list append operator copies xs and adds the identifier at the end, so
        /// a.b.c becomes [a], then [a; b], then [a; b; c] in source order. Each step costs time in
        /// proportion to the path length so far.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var xs = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
            var srcPos = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            var x = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(3));
            return Operators.op_Append<BnfSyntax.Identifier>(xs, FSharpList<BnfSyntax.Identifier>.Cons(x, FSharpList<BnfSyntax.Identifier>.Empty));
        }
        
        internal static readonly Parser.AppendIdReducer SharedAppendId = new AppendIdReducer();
    }

    [Serializable]
    internal sealed class PathIdFromIdsReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PathIdFromIdsReducer()
        {
        }

        /// <summary>
        /// Wraps an identifier list as the PIOfId case of PathIdOrRaw.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var ids = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
            Tuple<FSharp.Text.Lexing.Position, FSharp.Text.Lexing.Position> parserSourcePosition;
            // ResultRange gives the start and end lexing positions of all the symbols this rule
            // reduced, so the stored span covers the whole path and not just one identifier.
            parserSourcePosition = parseState.ResultRange;
            return BnfSyntax.PathIdOrRaw.NewPIOfId(ids, SourcePosition.parserSourcePosition(parserSourcePosition.Item1, parserSourcePosition.Item2));
        }
        
        internal static readonly Parser.PathIdFromIdsReducer SharedPathIdFromIds = new PathIdFromIdsReducer();
    }

    [Serializable]
    internal sealed class PathRawReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PathRawReducer()
        {
        }

        /// <summary>
        /// Wraps a raw markup token as the PIRaw case of PathIdOrRaw. No position is added here,
        /// unlike in PathIdFromIdsReducer.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
            return BnfSyntax.PathIdOrRaw.NewPIRaw(_autoP);
        }
        
        internal static readonly Parser.PathRawReducer SharedPathRaw = new PathRawReducer();
    }

    [Serializable]
    internal sealed class LuidReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal LuidReducer()
        {
        }

        /// <summary>
        /// Returns the positioned string from input 1 unchanged, so the same object moves up to the
        /// enclosing rule.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
        }
        
        internal static readonly Parser.LuidReducer SharedLuid = new LuidReducer();
    }

    [Serializable]
    internal sealed class RawLuidReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal RawLuidReducer()
        {
        }

        /// <summary>
        /// Turns a raw markup token into a positioned string from its RawText and computed source
        /// position, so raw input gives the same type as LuidReducer.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _r = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
            return new SourcePosition.StringWithSourcePosition(_r.RawText, Raw.getRawStringSourcePosition(_r));
        }
        
        internal static readonly Parser.RawLuidReducer SharedRawLuid = new RawLuidReducer();
    }

    [Serializable]
    internal sealed class LunumReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal LunumReducer()
        {
        }

        /// <summary>
        /// Has the same body as LuidReducer, for the local-number rule: the positioned string
        /// passes through as it is.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
        }
        
        internal static readonly Parser.LunumReducer SharedLunum = new LunumReducer();
    }

    [Serializable]
    internal sealed class RawLunumReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal RawLunumReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _r = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
            // This is the same conversion as RawLuidReducer, registered for a different
            // grammar rule.
            return new SourcePosition.StringWithSourcePosition(_r.RawText, Raw.getRawStringSourcePosition(_r));
        }
        
        internal static readonly Parser.RawLunumReducer SharedRawLunum = new RawLunumReducer();
    }

    [Serializable]
    internal sealed class NoLuidReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NoLuidReducer()
        {
        }

        /// <summary>
        /// Returns null, which is how F# represents None for an option type. The rule that leaves
        /// out the local id therefore yields None without building an object.
        /// </summary>
        public override object Invoke(IParseState parseState) {
            return null;
        }
        
        internal static readonly Parser.NoLuidReducer SharedNoLuid = new NoLuidReducer();
    }

    [Serializable]
    internal sealed class SomeLuidReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SomeLuidReducer()
        {
        }

        /// <summary>
        /// Wraps the positioned string in Some, so both branches of the optional rule give an
        /// FSharpOption, and NoLuidReducer supplies None.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
            return FSharpOption<SourcePosition.StringWithSourcePosition>.Some(_autoP);
        }
        
        internal static readonly Parser.SomeLuidReducer SharedSomeLuid = new SomeLuidReducer();
    }

    [Serializable]
    internal sealed class NameReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NameReducer()
        {
        }

        /// <summary>
        /// Passes the positioned string through unchanged for a name rule.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
        }
        
        internal static readonly Parser.NameReducer SharedName = new NameReducer();
    }

    [Serializable]
    internal sealed class NoLunumReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal NoLunumReducer()
        {
        }

        public override object Invoke(IParseState parseState) {
            // This also yields None, through its null representation, for an absent local
            // number.
            return null;
        }
        
        internal static readonly Parser.NoLunumReducer SharedNoLunum = new NoLunumReducer();
    }

    [Serializable]
    internal sealed class SomeLunumReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal SomeLunumReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(1));
            // This wraps the text as Some, for the same reason as SomeLuidReducer, for a
            // local number.
            return FSharpOption<SourcePosition.StringWithSourcePosition>.Some(_autoP);
        }
        
        internal static readonly Parser.SomeLunumReducer SharedSomeLunum = new SomeLunumReducer();
    }

    [Serializable]
    internal sealed class ModuleReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ModuleReducer()
        {
        }

        /// <summary>
        /// Input 1 is the declaration list and input 2 is read as a span. Reversing the list undoes
        /// the newest-first order of the prepend rules: declarations d1, d2, d3 build up as [d3;
        /// d2; d1] and come out as [d1; d2; d3]. The false flag sets this Module apart from the one
        /// that ModuleSignatureReducer builds.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _decls = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Declaration>>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return new BnfSyntax.Module(ListModule.Reverse<BnfSyntax.Declaration>(_decls), false);
        }
        
        internal static readonly Parser.ModuleReducer SharedModule = new ModuleReducer();
    }

    [Serializable]
    internal sealed class ModuleSignatureReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal ModuleSignatureReducer()
        {
        }

        /// <summary>
        /// Has the same steps as ModuleReducer but passes true, so signature modules and ordinary
        /// modules differ only in that flag.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _decls = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Declaration>>(parseState.GetInput(1));
            var s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            return new BnfSyntax.Module(ListModule.Reverse<BnfSyntax.Declaration>(_decls), true);
        }
        
        internal static readonly Parser.ModuleSignatureReducer SharedModuleSignature = new ModuleSignatureReducer();
    }

    [Serializable]
    internal sealed class UseDirectiveReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal UseDirectiveReducer()
        {
        }

        /// <summary>
        /// Inputs 1 and 3 are the spans of the keyword and the terminator, and input 2 is the
        /// identifier list. The null alias is None, so the directive has no alias.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var ids = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(2));
            var terminator = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            return new BnfSyntax.UseDirective(ids, null);
        }
        
        internal static readonly Parser.UseDirectiveReducer SharedUseDirective = new UseDirectiveReducer();
    }

    [Serializable]
    internal sealed class UseDirectiveAliasReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal UseDirectiveAliasReducer()
        {
        }

        /// <summary>
        /// Has the same layout as UseDirectiveReducer but with an alias: input 3 is the span of the
        /// alias keyword and input 4 is the alias identifier, which is wrapped in Some. Input 5 is
        /// the terminator, so every GetInput index after 2 is shifted compared with the form
        /// without an alias.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            var ids = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(2));
            var asKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            var id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(4));
            var terminator = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
            return new BnfSyntax.UseDirective(ids, FSharpOption<BnfSyntax.Identifier>.Some(id));
        }
        
        internal static readonly Parser.UseDirectiveAliasReducer SharedUseDirectiveAlias = new UseDirectiveAliasReducer();
    }

    [Serializable]
    internal sealed class EmptyDeclarationListReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal EmptyDeclarationListReducer()
        {
        }

        /// <summary>
        /// The base case of the declaration list: it returns the empty F# list, so a module with no
        /// declarations reverses to an empty list.
        /// </summary>
        public override object Invoke(IParseState parseState) {
            return FSharpList<BnfSyntax.Declaration>.Empty;
        }
        
        internal static readonly Parser.EmptyDeclarationListReducer SharedEmptyDeclarationList = new EmptyDeclarationListReducer();
    }

    [Serializable]
    internal sealed class PrependDeclarationReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PrependDeclarationReducer()
        {
        }

        /// <summary>
        /// The rule is left-recursive with no separator: input 1 is the list so far and input 2 is
        /// the new declaration, which Cons puts at the head.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var xs = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Declaration>>(parseState.GetInput(1));
            var x = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Declaration>(parseState.GetInput(2));
            return FSharpList<BnfSyntax.Declaration>.Cons(x, xs);
        }
        
        internal static readonly Parser.PrependDeclarationReducer SharedPrependDeclaration = new PrependDeclarationReducer();
    }

    [Serializable]
    internal sealed class DeclarationFromUseReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal DeclarationFromUseReducer()
        {
        }

        /// <summary>
        /// Wraps a use directive as a DUse declaration and adds the span from ResultRange, which
        /// covers every symbol of the rule.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var d = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.UseDirective>(parseState.GetInput(1));
            Tuple<FSharp.Text.Lexing.Position, FSharp.Text.Lexing.Position> parserSourcePosition;
            parserSourcePosition = parseState.ResultRange;
            return BnfSyntax.Declaration.NewDUse(d, SourcePosition.parserSourcePosition(parserSourcePosition.Item1, parserSourcePosition.Item2));
        }
        
        internal static readonly Parser.DeclarationFromUseReducer SharedDeclarationFromUse = new DeclarationFromUseReducer();
    }

    [Serializable]
    internal sealed class DeclarationPassReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal DeclarationPassReducer()
        {
        }

        /// <summary>
        /// Passes a finished Declaration through for a rule that has already built one.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            return LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Declaration>(parseState.GetInput(1));
        }
        
        internal static readonly Parser.DeclarationPassReducer SharedDeclarationPass = new DeclarationPassReducer();
    }

    [Serializable]
    internal sealed class OperatorOrSignatureReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal OperatorOrSignatureReducer()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            var o_ = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.UserOperator>(parseState.GetInput(1));
            // A user operator whose Scope equals SDEmpty becomes a signature declaration; any other
            // scope becomes an operator declaration. The test uses F# structural equality, so a
            // scope value built separately that compares equal to SDEmpty still counts as a
            // signature.
            return (o_.Scope.Equals(BnfSyntax.ScopeDefinition.SDEmpty, LanguagePrimitives.GenericEqualityComparer) ? BnfSyntax.Declaration.NewDSignature(o_) : BnfSyntax.Declaration.NewDOperator(o_));
        }
        
        internal static readonly Parser.OperatorOrSignatureReducer SharedOperatorOrSignature = new OperatorOrSignatureReducer();
    }

    [Serializable]
    internal sealed class TestHarnessDeclarationReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal TestHarnessDeclarationReducer()
        {
        }

        /// <summary>
        /// Wraps a test harness as a DTestHarness declaration and, unlike DUse, adds no position of
        /// its own.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var t = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TestHarness>(parseState.GetInput(1));
            return BnfSyntax.Declaration.NewDTestHarness(t);
        }
        
        internal static readonly Parser.TestHarnessDeclarationReducer SharedTestHarnessDeclaration = new TestHarnessDeclarationReducer();
    }

    [Serializable]
    internal sealed class TestSourceDeclarationReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal TestSourceDeclarationReducer()
        {
        }

        /// <summary>
        /// Wraps a test source as a DTestSource declaration, again without a position taken from
        /// ResultRange.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var t = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TestSource>(parseState.GetInput(1));
            return BnfSyntax.Declaration.NewDTestSource(t);
        }
        
        internal static readonly Parser.TestSourceDeclarationReducer SharedTestSourceDeclaration = new TestSourceDeclarationReducer();
    }

    [Serializable]
    internal sealed class RawDeclarationReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal RawDeclarationReducer()
        {
        }

        /// <summary>
        /// Keeps a raw markup token as a DRaw declaration, so raw content can sit among the other
        /// declarations of a module.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var _r = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
            return BnfSyntax.Declaration.NewDRaw(_r);
        }
        
        internal static readonly Parser.RawDeclarationReducer SharedRawDeclaration = new RawDeclarationReducer();
    }

    [Serializable]
    internal sealed class EmptySignatureDeclarationListReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal EmptySignatureDeclarationListReducer()
        {
        }

        public override object Invoke(IParseState parseState) {
            // This is the base case for the signature declaration list, and it matches
            // EmptyDeclarationListReducer.
            return FSharpList<BnfSyntax.Declaration>.Empty;
        }
        
        internal static readonly Parser.EmptySignatureDeclarationListReducer SharedEmptySignatureDeclarationList = new EmptySignatureDeclarationListReducer();
    }

    [Serializable]
    internal sealed partial class PrependSignatureDeclarationReducer : FSharpFunc<IParseState, object> {
        [DebuggerNonUserCode]
        internal PrependSignatureDeclarationReducer()
        {
        }

        /// <summary>
        /// Has the same input layout as PrependDeclarationReducer: the list is input 1 and the new
        /// declaration is input 2, with no separator between them.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            var xs = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Declaration>>(parseState.GetInput(1));
            var x = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Declaration>(parseState.GetInput(2));
            // This prepends like the other list rules: Cons puts the newest
            // declaration at the head, which is constant time, and the list comes out
            // newest-first. Whoever consumes it must reverse it, as ModuleReducer does.
            return FSharpList<BnfSyntax.Declaration>.Cons(x, xs);
        }
    }
}
