/*
 * Holds the reduction actions for the type and declaration part of a grammar run by the
 * FSharp.Text.Parsing runtime. Each sealed class is an F# function from IParseState to object: it
 * reads the values of a rule's right-hand-side symbols with 1-based GetInput, unboxes them, and
 * returns a boxed BnfSyntax value. Values flow bottom-up. Keyword rules yield PredefType or
 * NumericKind cases, type rules wrap these into TypeExpr, and list rules build FSharpList values
 * by consing at the head. Declaration rules reverse those lists into source order and attach the
 * span of the whole rule from ResultRange. The rule classes declare no instance fields, so the
 * single static Instance of each can serve every reduction. Every unbox must name the exact type
 * that the rule for that symbol returned, or the reduction throws.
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
    internal sealed partial class PrependSignatureDeclarationReducer
    {
        /// <summary>
        /// Built once when the nested type is initialized and held in a readonly static field, so
        /// every use of this field sees the same object.
        /// </summary>
        internal static readonly Parser.PrependSignatureDeclarationReducer SharedPrependSignatureDeclaration = new PrependSignatureDeclarationReducer();
    }

    /// <summary>
    /// Start rule of the equation entry: the equation followed by the end of input.
    /// </summary>
    [Serializable]
    internal sealed class EquationReducer : FSharpFunc<IParseState, object>
    {
        /// <summary>
        /// Internal and parameterless, so only code in this assembly can construct one.
        /// DebuggerNonUserCode marks it as non-user code, so the debugger steps over it under Just
        /// My Code.
        /// </summary>
        [DebuggerNonUserCode]
        internal EquationReducer()
        {
        }

        /// <summary>
        /// Reduction of the equation start rule. The rule's value is the equation itself, so the
        /// end-of-input symbol adds nothing to the tree.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            // GetInput counts the rule's right-hand side from 1, so input 1 is the equation built
            // by earlier reductions. It is stored as object on the parser's value stack and
            // unboxed here to its exact type.
            BnfSyntax.Equation _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Equation>(parseState.GetInput(1));
            // The unbox still requires the second symbol to carry a PositionSpan; a value of
            // another type would throw here even though the span is then discarded.
            SourcePosition.PositionSpan s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            // Input 2 is the end-of-input token's span, which is read but not used.
            return _autoP;
        }

        /// <summary>
        /// This class has no state, so one shared instance can serve every reduction of this rule.
        /// </summary>
        internal static readonly EquationReducer Instance = new EquationReducer();
    }

    /// <summary>
    /// Start rule of the scope section entry: the scope section followed by the end of input.
    /// </summary>
    [Serializable]
    internal sealed class ScopeSectionReducer : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal ScopeSectionReducer()
        {
        }

        /// <summary>
        /// Same shape as EquationReducer, except that the first symbol is unboxed as a
        /// ScopeSection. Each start rule has its own class, so changing one does not affect the
        /// others.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            // If the rule for the scope section ever returns a different type, this unbox is where
            // the mismatch surfaces, as a cast failure at parse time.
            BnfSyntax.ScopeSection _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.ScopeSection>(parseState.GetInput(1));
            SourcePosition.PositionSpan s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            // Input 2 is the end-of-input token's span, which is read but not used.
            return _autoP;
        }

        /// <summary>
        /// Readonly and static, set once at type initialization.
        /// </summary>
        internal static readonly ScopeSectionReducer Instance = new ScopeSectionReducer();
    }

    /// <summary>
    /// Start rule of the declaration entry: the declaration followed by the end of input.
    /// </summary>
    [Serializable]
    internal sealed class DeclarationReducer : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal DeclarationReducer()
        {
        }

        /// <summary>
        /// Returns the Declaration unchanged. The const, sensor, group and type rules below each
        /// produce a value of this type.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.Declaration _autoP = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Declaration>(parseState.GetInput(1));
            SourcePosition.PositionSpan s = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            // Input 2 is the end-of-input token's span, which is read but not used.
            return _autoP;
        }

        internal static readonly DeclarationReducer Instance = new DeclarationReducer();
    }

    /// <summary>
    /// A const block as a declaration, with the span of the whole block.
    /// </summary>
    [Serializable]
    internal sealed class ConstDeclarationRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal ConstDeclarationRule()
        {
        }

        /// <summary>
        /// Builds a DConst node from the const list and the span of the whole rule. That span comes
        /// from ResultRange rather than from any single token.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            FSharpList<BnfSyntax.ConstDecl> decls = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.ConstDecl>>(parseState.GetInput(1));
            // ResultRange holds the start and end Position of everything this rule matched. The
            // pair goes to parserSourcePosition, and its result is stored on the node.
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            // The list is already in source order; ReverseConstDecls restored it.
            return BnfSyntax.Declaration.NewDConst(decls, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly ConstDeclarationRule Instance = new ConstDeclarationRule();
    }

    /// <summary>
    /// A sensor block as a declaration, with the span of the whole block.
    /// </summary>
    [Serializable]
    internal sealed class SensorDeclarationRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SensorDeclarationRule()
        {
        }

        /// <summary>
        /// Follows the same pattern as ConstDeclarationRule: the first symbol's list plus the span
        /// of the whole rule become one Declaration case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            // Unlike TypeDeclarationRule, this rule does not reverse anything. The sensor list
            // goes into DSensor in the order it has when the rule reduces.
            FSharpList<BnfSyntax.SensorDecl> decls = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.SensorDecl>>(parseState.GetInput(1));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return BnfSyntax.Declaration.NewDSensor(decls, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly SensorDeclarationRule Instance = new SensorDeclarationRule();
    }

    /// <summary>
    /// A group block as a declaration: each name and group type becomes a GroupDecl.
    /// </summary>
    [Serializable]
    internal sealed class GroupDeclarationRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal GroupDeclarationRule()
        {
        }

        /// <summary>
        /// Unlike the const and sensor rules, this rule converts each element before wrapping the
        /// list in DGroup.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            // Each element pairs a group name with its group type expression.
            FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>> groups = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>>>(parseState.GetInput(1));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            // ListModule.Map builds a new list and keeps element order, so each tuple becomes a
            // GroupDecl at the same position. For example, [(a, t1); (b, t2)] gives [GroupDecl(a,
            // t1); GroupDecl(b, t2)]. No reverse is applied at this step.
            FSharpList<BnfSyntax.GroupDecl> decls = ListModule.Map<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>, BnfSyntax.GroupDecl>(FSharpFunc<Tuple<BnfSyntax.Identifier, BnfSyntax.GroupTypeExpr>, BnfSyntax.GroupDecl>.FromConverter(g => new BnfSyntax.GroupDecl(g.Item1, g.Item2)), groups);
            return BnfSyntax.Declaration.NewDGroup(decls, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly GroupDeclarationRule Instance = new GroupDeclarationRule();
    }

    /// <summary>
    /// A type block as a declaration: the type keyword and its type declarations.
    /// </summary>
    [Serializable]
    internal sealed class TypeDeclarationRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeDeclarationRule()
        {
        }

        public override object Invoke(IParseState parseState)
        {
            // Input 1 is the type keyword's span, which is not stored. The node keeps only the
            // span of the whole rule from ResultRange.
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            // This list is built by EmptyTypeDeclsRule and PrependTypeDeclRule with the newest
            // declaration at the head. If it is empty, Reverse returns an empty list and DType
            // gets no declarations.
            FSharpList<BnfSyntax.TypeDecl> decls = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.TypeDecl>>(parseState.GetInput(2));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            // The declarations were prepended while parsing, so they are reversed into source order.
            return BnfSyntax.Declaration.NewDType(ListModule.Reverse<BnfSyntax.TypeDecl>(decls), SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        /// <summary>
        /// One shared instance of this reducer, like every other rule class here.
        /// </summary>
        internal static readonly TypeDeclarationRule Instance = new TypeDeclarationRule();
    }

    /// <summary>
    /// Base case of the type declaration list.
    /// </summary>
    [Serializable]
    internal sealed class EmptyTypeDeclsRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal EmptyTypeDeclsRule()
        {
        }

        /// <summary>
        /// Reads no inputs because this is the empty production. The Empty list it returns is the
        /// tail that PrependTypeDeclRule conses onto.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            return FSharpList<BnfSyntax.TypeDecl>.Empty;
        }

        internal static readonly EmptyTypeDeclsRule Instance = new EmptyTypeDeclsRule();
    }

    /// <summary>
    /// Adds one type declaration at the head; the list is newest first until TypeDeclarationRule reverses it.
    /// </summary>
    [Serializable]
    internal sealed class PrependTypeDeclRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PrependTypeDeclRule()
        {
        }

        /// <summary>
        /// Left-recursive step: input 1 is the list so far and input 2 is the new declaration.
        /// Consing at the head takes constant time and leaves the list backwards, so declarations
        /// A, B, C grow as [A], then [B; A], then [C; B; A].
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            FSharpList<BnfSyntax.TypeDecl> list = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.TypeDecl>>(parseState.GetInput(1));
            BnfSyntax.TypeDecl decl = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeDecl>(parseState.GetInput(2));
            // The new declaration goes in front of the existing list, which is left as it was.
            return FSharpList<BnfSyntax.TypeDecl>.Cons(decl, list);
        }

        internal static readonly PrependTypeDeclRule Instance = new PrependTypeDeclRule();
    }

    /// <summary>
    /// A type declared by name only, with no definition.
    /// </summary>
    [Serializable]
    internal sealed class TypeDeclNoneRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeDeclNoneRule()
        {
        }

        /// <summary>
        /// A name followed by the terminator. The node gets TDefNone and the span of both symbols,
        /// but the terminator's own span is not stored.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            SourcePosition.PositionSpan terminator = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            // All the TypeDecl rules pass ResultRange through parserSourcePosition in the same
            // way, so each declaration's span runs from its name to its terminator.
            return new BnfSyntax.TypeDecl(id, BnfSyntax.TypeDefinition.TDefNone, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly TypeDeclNoneRule Instance = new TypeDeclNoneRule();
    }

    /// <summary>
    /// A type defined as a type expression.
    /// </summary>
    [Serializable]
    internal sealed class TypeDeclExprRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeDeclExprRule()
        {
        }

        /// <summary>
        /// Four symbols: name, equals sign, type expression and terminator. Only the name and the
        /// type expression reach the node, with the type wrapped as TDefExpr.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            SourcePosition.PositionSpan equal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            // The type expression is input 3, because the equals sign occupies input 2 even though
            // its span is never used.
            BnfSyntax.TypeExpr te = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExpr>(parseState.GetInput(3));
            SourcePosition.PositionSpan terminator = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.TypeDecl(id, BnfSyntax.TypeDefinition.NewTDefExpr(te), SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly TypeDeclExprRule Instance = new TypeDeclExprRule();
    }

    /// <summary>
    /// A type defined as an enumeration; the tags are reversed into source order.
    /// </summary>
    [Serializable]
    internal sealed class TypeDeclEnumRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeDeclEnumRule()
        {
        }

        /// <summary>
        /// Seven symbols. The punctuation in inputs 2, 3, 4, 6 and 7 is unboxed but dropped, so
        /// only the name, the tags and the rule's span are used.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            SourcePosition.PositionSpan equal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            SourcePosition.PositionSpan enumKeyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            SourcePosition.PositionSpan openBrace = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            FSharpList<BnfSyntax.Identifier> tags = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(5));
            SourcePosition.PositionSpan closeBrace = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(6));
            SourcePosition.PositionSpan terminator = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(7));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            // The tag list is newest first, so reversing gives source order. Tags written red,
            // green, blue are [blue; green; red] on arrival and are stored as [red; green; blue].
            return new BnfSyntax.TypeDecl(id, BnfSyntax.TypeDefinition.NewTDefEnum(ListModule.Reverse<BnfSyntax.Identifier>(tags)), SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly TypeDeclEnumRule Instance = new TypeDeclEnumRule();
    }

    /// <summary>
    /// A type defined as a list of variants; they are reversed into source order.
    /// </summary>
    [Serializable]
    internal sealed class TypeDeclVariantRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeDeclVariantRule()
        {
        }

        /// <summary>
        /// The variants in input 3 are built by SingleVariantRule and PrependVariantRule with the
        /// newest at the head. Reverse restores the written order before TDefVariant stores them.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            SourcePosition.PositionSpan equal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            // Each element is a (tag, payload) tuple from SimpleVariantRule, TypeVariantRule or
            // StructVariantRule.
            FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>> variants = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>>>(parseState.GetInput(3));
            SourcePosition.PositionSpan terminator = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return new BnfSyntax.TypeDecl(id, BnfSyntax.TypeDefinition.NewTDefVariant(ListModule.Reverse<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>>(variants)), SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly TypeDeclVariantRule Instance = new TypeDeclVariantRule();
    }

    /// <summary>
    /// A type defined as a structure; the fields are reversed into source order.
    /// </summary>
    [Serializable]
    internal sealed class TypeDeclStructRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeDeclStructRule()
        {
        }

        /// <summary>
        /// The fields come from SingleStructFieldRule and PrependStructFieldRule. Fields written x,
        /// y arrive as [y; x], and the reverse stores [x; y] in TDefStruct.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            SourcePosition.PositionSpan equal = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            SourcePosition.PositionSpan openBrace = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>> fields = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>>(parseState.GetInput(4));
            SourcePosition.PositionSpan closeBrace = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
            SourcePosition.PositionSpan terminator = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(6));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            // This reverse reorders only the top-level field list. A field whose type is itself
            // structured was built by its own rules and is left untouched.
            return new BnfSyntax.TypeDecl(id, BnfSyntax.TypeDefinition.NewTDefStruct(ListModule.Reverse<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>(fields)), SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly TypeDeclStructRule Instance = new TypeDeclStructRule();
    }

    /// <summary>
    /// Starts the variant list with one variant.
    /// </summary>
    [Serializable]
    internal sealed class SingleVariantRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SingleVariantRule()
        {
        }

        /// <summary>
        /// Base case with one symbol: the variant is wrapped in a one-element list, so any list
        /// that starts here holds at least this variant.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr> variant = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>>(parseState.GetInput(1));
            // The one-element list is the variant consed onto Empty, which gives
            // PrependVariantRule a tail to extend.
            return FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>>.Cons(variant, FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>>.Empty);
        }

        internal static readonly SingleVariantRule Instance = new SingleVariantRule();
    }

    /// <summary>
    /// Adds a variant at the head; the list is newest first.
    /// </summary>
    [Serializable]
    internal sealed class PrependVariantRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PrependVariantRule()
        {
        }

        /// <summary>
        /// Two symbols with no separator between them: the existing list and the next variant,
        /// which goes to the head. Three variants v1, v2, v3 give [v3; v2; v1].
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>> list = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>>>(parseState.GetInput(1));
            Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr> variant = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>>(parseState.GetInput(2));
            return FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>>.Cons(variant, list);
        }

        internal static readonly PrependVariantRule Instance = new PrependVariantRule();
    }

    /// <summary>
    /// A variant tag with no payload.
    /// </summary>
    [Serializable]
    internal sealed class SimpleVariantRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SimpleVariantRule()
        {
        }

        /// <summary>
        /// Input 1 is the leading pipe token. The result is a (tag, VTSimple) tuple, which the
        /// variant list rules collect.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan pipe = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
            // VTSimple carries no payload, so the tag's identifier is the only information kept
            // for this variant.
            return new Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>(id, BnfSyntax.VariantTypeExpr.VTSimple);
        }

        internal static readonly SimpleVariantRule Instance = new SimpleVariantRule();
    }

    /// <summary>
    /// A variant tag whose payload is a type expression.
    /// </summary>
    [Serializable]
    internal sealed class TypeVariantRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeVariantRule()
        {
        }

        /// <summary>
        /// Pipe, tag, opening brace, type expression, closing brace. The braces only delimit the
        /// payload, and the type expression is wrapped as VTTypeExpr.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan pipe = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
            SourcePosition.PositionSpan openBrace = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            BnfSyntax.TypeExpr te = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExpr>(parseState.GetInput(4));
            SourcePosition.PositionSpan closeBrace = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
            return new Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>(id, BnfSyntax.VariantTypeExpr.NewVTTypeExpr(te));
        }

        internal static readonly TypeVariantRule Instance = new TypeVariantRule();
    }

    /// <summary>
    /// A variant tag whose payload is a structure; the fields are reversed into source order.
    /// </summary>
    [Serializable]
    internal sealed class StructVariantRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal StructVariantRule()
        {
        }

        /// <summary>
        /// Same token layout as TypeVariantRule, except that input 4 is a field list instead of one
        /// type. The list is reversed here, just as TypeDeclStructRule reverses its fields.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan pipe = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(2));
            SourcePosition.PositionSpan openBrace = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>> fields = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>>(parseState.GetInput(4));
            SourcePosition.PositionSpan closeBrace = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(5));
            // A payload written as x then y arrives as [y; x] and is stored in VTStructExpr as [x;
            // y].
            return new Tuple<BnfSyntax.Identifier, BnfSyntax.VariantTypeExpr>(id, BnfSyntax.VariantTypeExpr.NewVTStructExpr(ListModule.Reverse<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>(fields)));
        }

        internal static readonly StructVariantRule Instance = new StructVariantRule();
    }

    /// <summary>
    /// Starts the structure field list with one field.
    /// </summary>
    [Serializable]
    internal sealed class SingleStructFieldRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SingleStructFieldRule()
        {
        }

        /// <summary>
        /// Wraps the first field in a one-element list; PrependStructFieldRule conses later fields
        /// onto it.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr> field = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>(parseState.GetInput(1));
            return FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>.Cons(field, FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>.Empty);
        }

        internal static readonly SingleStructFieldRule Instance = new SingleStructFieldRule();
    }

    /// <summary>
    /// Adds a field at the head; the separator's span is read but not used.
    /// </summary>
    [Serializable]
    internal sealed class PrependStructFieldRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PrependStructFieldRule()
        {
        }

        /// <summary>
        /// Three symbols: the list so far, the comma, and the next field. With fields a, b, c the
        /// list grows as [a], [b; a], [c; b; a], and the struct rules reverse it.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>> list = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>>(parseState.GetInput(1));
            SourcePosition.PositionSpan comma = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr> field = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>(parseState.GetInput(3));
            return FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>.Cons(field, list);
        }

        internal static readonly PrependStructFieldRule Instance = new PrependStructFieldRule();
    }

    /// <summary>
    /// One structure field: its name and type; the separator's span is not kept.
    /// </summary>
    [Serializable]
    internal sealed class StructFieldRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal StructFieldRule()
        {
        }

        /// <summary>
        /// Name, colon, type. The result is a plain (name, type) tuple, and no span is attached at
        /// this level.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.Identifier id = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Identifier>(parseState.GetInput(1));
            SourcePosition.PositionSpan colon = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            BnfSyntax.TypeExpr te = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExpr>(parseState.GetInput(3));
            return new Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>(id, te);
        }

        internal static readonly StructFieldRule Instance = new StructFieldRule();
    }

    /// <summary>
    /// A predefined type as a type expression.
    /// </summary>
    [Serializable]
    internal sealed class PredefTypeExprRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PredefTypeExprRule()
        {
        }

        /// <summary>
        /// Lifts a PredefType returned by one of the keyword rules below, such as BoolTypeRule,
        /// into a TypeExpr through TPredefinedType.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.PredefType t = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.PredefType>(parseState.GetInput(1));
            return BnfSyntax.TypeExpr.NewTPredefinedType(t);
        }

        internal static readonly PredefTypeExprRule Instance = new PredefTypeExprRule();
    }

    /// <summary>
    /// A signed integer type whose size is an expression in double angle brackets.
    /// </summary>
    [Serializable]
    internal sealed class SizedSignedTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SizedSignedTypeRule()
        {
        }

        /// <summary>
        /// Keyword, opening double angles, size, closing double angles. Only the size expression is
        /// kept, still as an Expr, in TSizedSigned.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            SourcePosition.PositionSpan openAngles = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            // The size sits at input 3 because the keyword and the opening angles take inputs 1
            // and 2.
            BnfSyntax.Expr size = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(3));
            SourcePosition.PositionSpan closeAngles = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            return BnfSyntax.TypeExpr.NewTSizedSigned(size);
        }

        internal static readonly SizedSignedTypeRule Instance = new SizedSignedTypeRule();
    }

    /// <summary>
    /// An unsigned integer type whose size is an expression in double angle brackets.
    /// </summary>
    [Serializable]
    internal sealed class SizedUnsignedTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SizedUnsignedTypeRule()
        {
        }

        /// <summary>
        /// Same four-symbol layout as SizedSignedTypeRule; only the constructor differs, and it
        /// gives TSizedUnsigned.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            SourcePosition.PositionSpan openAngles = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            BnfSyntax.Expr size = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(3));
            SourcePosition.PositionSpan closeAngles = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(4));
            return BnfSyntax.TypeExpr.NewTSizedUnsigned(size);
        }

        internal static readonly SizedUnsignedTypeRule Instance = new SizedUnsignedTypeRule();
    }

    /// <summary>
    /// A type named by its path.
    /// </summary>
    [Serializable]
    internal sealed class AliasTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal AliasTypeRule()
        {
        }

        /// <summary>
        /// The path is a list of identifiers passed to TAlias as is, without a reverse, so it keeps
        /// the order the path rule produced.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            FSharpList<BnfSyntax.Identifier> path = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.Identifier>>(parseState.GetInput(1));
            return BnfSyntax.TypeExpr.NewTAlias(path);
        }

        internal static readonly AliasTypeRule Instance = new AliasTypeRule();
    }

    /// <summary>
    /// A type variable: a quote and its name.
    /// </summary>
    [Serializable]
    internal sealed class TypeVariableRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeVariableRule()
        {
        }

        /// <summary>
        /// Input 1 is the quote. Input 2 is a StringWithSourcePosition rather than an Identifier,
        /// and it is passed to TVar unchanged.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan quote = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            SourcePosition.StringWithSourcePosition name = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.StringWithSourcePosition>(parseState.GetInput(2));
            return BnfSyntax.TypeExpr.NewTVar(name);
        }

        internal static readonly TypeVariableRule Instance = new TypeVariableRule();
    }

    /// <summary>
    /// An array type: the element type raised to the size expression.
    /// </summary>
    [Serializable]
    internal sealed class ArrayTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal ArrayTypeRule()
        {
        }

        /// <summary>
        /// Element type, power operator, size. TArray stores the element type and the size
        /// expression, and the operator's span is dropped.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            // The element type is itself a TypeExpr, so any type the grammar allows on the left,
            // including another array, can be the element.
            BnfSyntax.TypeExpr te = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExpr>(parseState.GetInput(1));
            SourcePosition.PositionSpan pow = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            BnfSyntax.Expr size = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.Expr>(parseState.GetInput(3));
            return BnfSyntax.TypeExpr.NewTArray(te, size);
        }

        internal static readonly ArrayTypeRule Instance = new ArrayTypeRule();
    }

    /// <summary>
    /// The bool keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class BoolTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal BoolTypeRule()
        {
        }

        /// <summary>
        /// Returns a PredefType case that carries no position, so the keyword's location does not
        /// reach the tree.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Bool;
        }

        internal static readonly BoolTypeRule Instance = new BoolTypeRule();
    }

    /// <summary>
    /// The char keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class CharTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal CharTypeRule()
        {
        }

        /// <summary>
        /// Each keyword rule like this one maps one keyword to one PredefType case, and
        /// PredefTypeExprRule then wraps that case as a TypeExpr.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Char;
        }

        internal static readonly CharTypeRule Instance = new CharTypeRule();
    }

    /// <summary>
    /// The int8 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Int8TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Int8TypeRule()
        {
        }

        /// <summary>
        /// Fixed-width signed case. Signed integers whose width is an expression go through
        /// SizedSignedTypeRule instead.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Int8;
        }

        internal static readonly Int8TypeRule Instance = new Int8TypeRule();
    }

    /// <summary>
    /// The int16 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Int16TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Int16TypeRule()
        {
        }

        /// <summary>
        /// Returns the 16-bit signed case. The class layout is identical to Int8TypeRule.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Int16;
        }

        internal static readonly Int16TypeRule Instance = new Int16TypeRule();
    }

    /// <summary>
    /// The int32 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Int32TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Int32TypeRule()
        {
        }

        /// <summary>
        /// Returns the 32-bit signed case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Int32;
        }

        internal static readonly Int32TypeRule Instance = new Int32TypeRule();
    }

    /// <summary>
    /// The int64 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Int64TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Int64TypeRule()
        {
        }

        /// <summary>
        /// Returns the 64-bit signed case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Int64;
        }

        internal static readonly Int64TypeRule Instance = new Int64TypeRule();
    }

    /// <summary>
    /// The uint8 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Uint8TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Uint8TypeRule()
        {
        }

        /// <summary>
        /// Fixed-width unsigned case. Unsigned integers whose width is an expression go through
        /// SizedUnsignedTypeRule instead.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Uint8;
        }

        internal static readonly Uint8TypeRule Instance = new Uint8TypeRule();
    }

    /// <summary>
    /// The uint16 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Uint16TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Uint16TypeRule()
        {
        }

        /// <summary>
        /// Returns the 16-bit unsigned case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Uint16;
        }

        internal static readonly Uint16TypeRule Instance = new Uint16TypeRule();
    }

    /// <summary>
    /// The uint32 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Uint32TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Uint32TypeRule()
        {
        }

        /// <summary>
        /// Returns the 32-bit unsigned case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Uint32;
        }

        internal static readonly Uint32TypeRule Instance = new Uint32TypeRule();
    }

    /// <summary>
    /// The uint64 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Uint64TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Uint64TypeRule()
        {
        }

        /// <summary>
        /// Returns the 64-bit unsigned case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Uint64;
        }

        internal static readonly Uint64TypeRule Instance = new Uint64TypeRule();
    }

    /// <summary>
    /// The float32 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Float32TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Float32TypeRule()
        {
        }

        /// <summary>
        /// Returns the 32-bit floating-point case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Float32;
        }

        internal static readonly Float32TypeRule Instance = new Float32TypeRule();
    }

    /// <summary>
    /// The float64 keyword as its predefined type; the token span is read only to check its type.
    /// </summary>
    [Serializable]
    internal sealed class Float64TypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal Float64TypeRule()
        {
        }

        /// <summary>
        /// Returns the 64-bit floating-point case.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.PredefType.Float64;
        }

        internal static readonly Float64TypeRule Instance = new Float64TypeRule();
    }

    /// <summary>
    /// A type expression with the span of the whole rule.
    /// </summary>
    [Serializable]
    internal sealed class TypeWithPositionRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal TypeWithPositionRule()
        {
        }

        /// <summary>
        /// Pairs a type expression with the span of the whole rule as TypeWithSP. This is the only
        /// TypeExprOrRaw case here that takes its span from ResultRange.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.TypeExpr te = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExpr>(parseState.GetInput(1));
            Tuple<Position, Position> resultRange = parseState.ResultRange;
            return BnfSyntax.TypeExprOrRaw.NewTypeWithSP(te, SourcePosition.parserSourcePosition(resultRange.Item1, resultRange.Item2));
        }

        internal static readonly TypeWithPositionRule Instance = new TypeWithPositionRule();
    }

    /// <summary>
    /// Raw markup in place of a type expression, kept uninterpreted.
    /// </summary>
    [Serializable]
    internal sealed class RawTypeExprRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal RawTypeExprRule()
        {
        }

        /// <summary>
        /// The markup token is passed through inside RawTypeExpr without being parsed as a type,
        /// and no span is added from ResultRange.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            Raw.MarkupToken raw = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Raw.MarkupToken>(parseState.GetInput(1));
            return BnfSyntax.TypeExprOrRaw.NewRawTypeExpr(raw);
        }

        internal static readonly RawTypeExprRule Instance = new RawTypeExprRule();
    }

    /// <summary>
    /// Starts the type list of a type constraint with one type.
    /// </summary>
    [Serializable]
    internal sealed class SingleTypeListRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SingleTypeListRule()
        {
        }

        /// <summary>
        /// One-element base case of the comma-separated type list, built by consing the type onto
        /// Empty.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.TypeExpr te = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExpr>(parseState.GetInput(1));
            return FSharpList<BnfSyntax.TypeExpr>.Cons(te, FSharpList<BnfSyntax.TypeExpr>.Empty);
        }

        internal static readonly SingleTypeListRule Instance = new SingleTypeListRule();
    }

    /// <summary>
    /// Adds a type at the head; TypeConstraintAction reverses the list.
    /// </summary>
    [Serializable]
    internal sealed class PrependTypeListRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PrependTypeListRule()
        {
        }

        /// <summary>
        /// List so far, comma, next type. The new type goes to the head, so T1, T2 arrive as [T2;
        /// T1].
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            FSharpList<BnfSyntax.TypeExpr> list = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.TypeExpr>>(parseState.GetInput(1));
            SourcePosition.PositionSpan comma = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            BnfSyntax.TypeExpr te = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExpr>(parseState.GetInput(3));
            return FSharpList<BnfSyntax.TypeExpr>.Cons(te, list);
        }

        internal static readonly PrependTypeListRule Instance = new PrependTypeListRule();
    }

    /// <summary>
    /// The numeric keyword of a type constraint as its numeric kind.
    /// </summary>
    [Serializable]
    internal sealed class NumericKindRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal NumericKindRule()
        {
        }

        /// <summary>
        /// Maps the numeric keyword to NumericKind.Numeric. The five kind rules here differ only in
        /// the case they return, and each drops the keyword's span.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.NumericKind.Numeric;
        }

        internal static readonly NumericKindRule Instance = new NumericKindRule();
    }

    /// <summary>
    /// The integer keyword of a type constraint as its numeric kind.
    /// </summary>
    [Serializable]
    internal sealed class IntegerKindRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal IntegerKindRule()
        {
        }

        /// <summary>
        /// Returns the Integer kind.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.NumericKind.Integer;
        }

        internal static readonly IntegerKindRule Instance = new IntegerKindRule();
    }

    /// <summary>
    /// The signed keyword of a type constraint as its numeric kind.
    /// </summary>
    [Serializable]
    internal sealed class SignedKindRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SignedKindRule()
        {
        }

        /// <summary>
        /// Returns the Signed kind.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.NumericKind.Signed;
        }

        internal static readonly SignedKindRule Instance = new SignedKindRule();
    }

    /// <summary>
    /// The unsigned keyword of a type constraint as its numeric kind.
    /// </summary>
    [Serializable]
    internal sealed class UnsignedKindRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal UnsignedKindRule()
        {
        }

        /// <summary>
        /// Returns the Unsigned kind.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.NumericKind.Unsigned;
        }

        internal static readonly UnsignedKindRule Instance = new UnsignedKindRule();
    }

    /// <summary>
    /// The float keyword of a type constraint as its numeric kind.
    /// </summary>
    [Serializable]
    internal sealed class FloatKindRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal FloatKindRule()
        {
        }

        /// <summary>
        /// Returns the Float kind.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan keyword = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            return BnfSyntax.NumericKind.Float;
        }

        internal static readonly FloatKindRule Instance = new FloatKindRule();
    }

    /// <summary>
    /// A type expression as a group type.
    /// </summary>
    [Serializable]
    internal sealed class GroupTypeOfTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal GroupTypeOfTypeRule()
        {
        }

        /// <summary>
        /// A plain type expression becomes a leaf group type through GTExpr. Nesting comes from
        /// GroupTypeOfGroupRule.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.TypeExpr te = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.TypeExpr>(parseState.GetInput(1));
            return BnfSyntax.GroupTypeExpr.NewGTExpr(te);
        }

        internal static readonly GroupTypeOfTypeRule Instance = new GroupTypeOfTypeRule();
    }

    /// <summary>
    /// A parenthesised group of group types; the list is reversed into source order.
    /// </summary>
    [Serializable]
    internal sealed class GroupTypeOfGroupRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal GroupTypeOfGroupRule()
        {
        }

        /// <summary>
        /// Parentheses around a comma list. The inner list may itself hold GTGroup values, so
        /// groups can nest; for example, (a, (b, c)) becomes GTGroup[GTExpr a; GTGroup[GTExpr b;
        /// GTExpr c]].
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            SourcePosition.PositionSpan openParen = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(1));
            FSharpList<BnfSyntax.GroupTypeExpr> list = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupTypeExpr>>(parseState.GetInput(2));
            SourcePosition.PositionSpan closeParen = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(3));
            // Each level reverses only its own list. Inner groups were already reversed when their
            // own closing parenthesis was reduced.
            return BnfSyntax.GroupTypeExpr.NewGTGroup(ListModule.Reverse<BnfSyntax.GroupTypeExpr>(list));
        }

        internal static readonly GroupTypeOfGroupRule Instance = new GroupTypeOfGroupRule();
    }

    /// <summary>
    /// Starts the group type list with one group type.
    /// </summary>
    [Serializable]
    internal sealed class SingleGroupTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal SingleGroupTypeRule()
        {
        }

        /// <summary>
        /// Starts the list with one group type; the parenthesised form therefore holds at least one
        /// element when built from here.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            BnfSyntax.GroupTypeExpr gt = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.GroupTypeExpr>(parseState.GetInput(1));
            return FSharpList<BnfSyntax.GroupTypeExpr>.Cons(gt, FSharpList<BnfSyntax.GroupTypeExpr>.Empty);
        }

        internal static readonly SingleGroupTypeRule Instance = new SingleGroupTypeRule();
    }

    /// <summary>
    /// Adds a group type at the head; GroupTypeOfGroupRule reverses the list.
    /// </summary>
    [Serializable]
    internal sealed class PrependGroupTypeRule : FSharpFunc<IParseState, object>
    {
        [DebuggerNonUserCode]
        internal PrependGroupTypeRule()
        {
        }

        /// <summary>
        /// List so far, comma, next group type, consed at the head. Members x, y, z arrive as [z;
        /// y; x] until GroupTypeOfGroupRule reverses them.
        /// </summary>
        public override object Invoke(IParseState parseState)
        {
            FSharpList<BnfSyntax.GroupTypeExpr> list = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<FSharpList<BnfSyntax.GroupTypeExpr>>(parseState.GetInput(1));
            SourcePosition.PositionSpan comma = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<SourcePosition.PositionSpan>(parseState.GetInput(2));
            BnfSyntax.GroupTypeExpr gt = LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<BnfSyntax.GroupTypeExpr>(parseState.GetInput(3));
            return FSharpList<BnfSyntax.GroupTypeExpr>.Cons(gt, list);
        }

        internal static readonly PrependGroupTypeRule Instance = new PrependGroupTypeRule();
    }
}
