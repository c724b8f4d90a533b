/*
 * Holds one state of a state machine as an F# record: seven read-only values set by the
 * constructor and exposed through properties. Comparison and hashing read those properties in a
 * fixed order, comparing from IsFinal to Tags and hashing from Tags back to IsFinal. Each field
 * goes through the F# generic helpers with the comparer supplied. The CompareTo and GetHashCode
 * overloads without a comparer supply F#'s default comparers.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// A state of a state machine: whether it is final, its name and label, its strong
        /// arrows, its body, its weak (fallback) arrows and its pragma tags.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class State
        {
            /// <summary>
            /// Hidden from the debugger so that it shows the matching property instead.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool isFinal;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<Identifier> nameId;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<SourcePosition.StringWithSourcePosition> labelPosition;

            /// <summary>
            /// Strong arrows; compared and hashed as whole F# lists, so their order matters.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<Arrow> arrows;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ScopeDefinition scope;

            /// <summary>
            /// Weak arrows are kept in a separate list from Arrows, so a state with the same arrows
            /// moved between the two lists compares as different.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<Arrow> fallbackArrows;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> tags;

            /// <summary>
            /// The index in CompilationMapping fixes where each property sits in the record's field
            /// order as F# reflection reports it.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool IsFinal => this.isFinal;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<Identifier> NameId => this.nameId;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<SourcePosition.StringWithSourcePosition> LabelPosition => this.labelPosition;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpList<Arrow> Arrows => this.arrows;

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public ScopeDefinition Scope => this.scope;

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpList<Arrow> FallbackArrows => this.fallbackArrows;

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpList<string> Tags => this.tags;

            /// <summary>
            /// Keeps all fields and properties of State when the assembly is trimmed.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(State))]
            public State(bool isFinal, FSharpOption<Identifier> nameId, FSharpOption<SourcePosition.StringWithSourcePosition> labelPosition, FSharpList<Arrow> arrows, ScopeDefinition scope, FSharpList<Arrow> fallbackArrows, FSharpList<string> tags)
            {
                // Each argument is stored unchecked.
                this.isFinal = isFinal;
                this.nameId = nameId;
                this.labelPosition = labelPosition;
                this.arrows = arrows;
                this.scope = scope;
                this.fallbackArrows = fallbackArrows;
                this.tags = tags;
            }

            public int CompareTo(State obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Throws InvalidCastException when obj is not a State.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((State)obj);

            /// <summary>
            /// Field by field in declaration order with comp; the first field that differs decides. A
            /// null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                State that = (State)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                int c;
                // IsFinal comes first, so with the default comparer a non-final state (false)
                // sorts before a final one (true) whatever the rest holds; only equal flags go on
                // to NameId, then LabelPosition, and so on.
                return (c = Cmp(this.IsFinal, that.IsFinal)) != 0 ? c : (c = Cmp(this.NameId, that.NameId)) != 0 ? c : (c = Cmp(this.LabelPosition, that.LabelPosition)) != 0 ? c : (c = Cmp(this.Arrows, that.Arrows)) != 0 ? c : (c = Cmp(this.Scope, that.Scope)) != 0 ? c : (c = Cmp(this.FallbackArrows, that.FallbackArrows)) != 0 ? c : Cmp(this.Tags, that.Tags);
            }

            /// <summary>
            /// Folds the fields in from the last to the first, each step -1640531527 + fieldHash +
            /// ((hash &lt;&lt; 6) + (hash &gt;&gt; 2)), starting from 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                    return 0;
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                // Tags is folded in first and IsFinal last, so the seven nested Mix calls follow
                // the comparison order in reverse.
                return Mix(Mix(Mix(Mix(Mix(Mix(Mix(0, this.Tags), this.FallbackArrows), this.Scope), this.Arrows), this.LabelPosition), this.NameId), this.IsFinal);
            }

            /// <summary>
            /// Hashes with F#'s default generic equality comparer.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
    }
}
