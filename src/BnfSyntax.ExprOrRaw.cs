/*
 * Models a parsed value that is either an expression with its source span (case 0, ExprWithSP) or
 * a raw markup token (case 1, RawExpr), shaped as an F# style union. The New factories build the
 * case subclasses, and Tag and the Is properties read the case from the runtime type. Both
 * CompareTo overloads here funnel into the comparer-taking CompareTo, using F#'s generic comparer.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// The head of ExprOrRaw: an expression with its position, or raw text. The tag is read
        /// from the case type.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class ExprOrRaw
        {
            /// <summary>
            /// The constructor is internal, so only case subclasses in this assembly can derive.
            /// DynamicDependency keeps the fields, nested case types and properties, so reflection
            /// over the cases still finds them after trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ExprOrRaw))]
            [DebuggerNonUserCode]
            internal ExprOrRaw()
            {
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static ExprOrRaw NewExprWithSP(Expr item1, SourcePosition.PositionSpan item2) => new ExprWithSP(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsExprWithSP => this is ExprWithSP;

            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static ExprOrRaw NewRawExpr(Raw.MarkupToken item) => new RawExpr(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsRawExpr => this is RawExpr;

            /// <summary>
            /// RawExpr gives 1 and every other instance gives 0, matching the UnionCase indices on
            /// the two factories.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => this is RawExpr ? 1 : 0;

            /// <summary>
            /// F# %A structured print with the + flag, used only by DebuggerDisplay.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ExprOrRaw, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// The same structured print as the debugger view, without its width and precision
            /// settings.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ExprOrRaw, string>, Unit, string, string, ExprOrRaw>("%+A")).Invoke(this);

            /// <summary>
            /// F#'s generic comparer becomes the comp handed down to the payload comparisons.
            /// </summary>
            public int CompareTo(ExprOrRaw obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// The cast throws InvalidCastException when obj is neither null nor an ExprOrRaw. A
            /// null is passed on as null.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((ExprOrRaw)obj);
        }
    }
}
