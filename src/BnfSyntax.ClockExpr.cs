/*
 * Adds the third case, ClockMatch, to the partial ClockExpr union, pairing an Identifier with a
 * PatternOrRaw, together with debugger views for the ClockId and ClockNotId cases. Each view wraps
 * one case value and exposes its item field as Item. The view properties carry the same case and
 * field numbers that the case properties carry.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// ClockExpr case 2 and the debugger views of cases 0 and 1.
        /// </summary>
        public abstract partial class ClockExpr
        {
            /// <summary>
            /// Case 2, an identifier matched against a pattern.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class ClockMatch : BnfSyntax.ClockExpr
            {
                /// <summary>
                /// The identifier being matched. It is read-only once the case is built.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.Identifier item1;

                /// <summary>
                /// The pattern or raw text the identifier is matched against.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.PatternOrRaw item2;

                /// <summary>
                /// Keeps the members of ClockExpr when the assembly is trimmed. The constructor is
                /// internal, so outside code cannot build this case directly.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ClockExpr))]
                [DebuggerNonUserCode]
                internal ClockMatch(BnfSyntax.Identifier item1, BnfSyntax.PatternOrRaw item2)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Field 0 of case 2. TreePrinter.Show orders printed fields by this number.
                /// </summary>
                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                public BnfSyntax.Identifier Item1 => this.item1;

                /// <summary>
                /// Field 1 of case 2, so TreePrinter.Show prints it after Item1.
                /// </summary>
                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
                public BnfSyntax.PatternOrRaw Item2 => this.item2;
            }

            /// <summary>
            /// Wraps a ClockId so the debugger shows its single field under the name Item.
            /// </summary>
            [SpecialName]
            internal class ClockIdDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ClockId _obj;

                [DebuggerNonUserCode]
                public ClockIdDebugView(ClockId obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// Reads the wrapped case's item field directly; it is mapped as field 0 of case 0.
                /// </summary>
                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public BnfSyntax.Identifier Item => this._obj.item;
            }

            [SpecialName]
            internal class ClockNotIdDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ClockNotId _obj;

                [DebuggerNonUserCode]
                public ClockNotIdDebugView(ClockNotId obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// Same as the ClockId view, mapped as field 0 of case 1.
                /// </summary>
                [DebuggerNonUserCode]
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public BnfSyntax.Identifier Item => this._obj.item;
            }
        }
    }
}
