/*
 * Models an if/elif/else structure as data and gives it structural equality, ordering, hashing,
 * printing and debugger views. IfActivation pairs a list of (ExprOrRaw, IfteBranch) entries with
 * one else branch. IfteBranch is a two-case union whose case holds either a ScopeDefinition or a
 * nested IfActivation, so the two types form a tree. Every Equals, CompareTo and GetHashCode call
 * therefore recurses from an IfActivation into its branches and back into any nested IfActivation.
 * The debugger proxy classes at the end wrap single union cases so the debugger shows their items
 * instead of raw fields, including two Activate cases that carry an optional positioned string
 * next to an IfActivation or WhenActivation.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class BnfSyntax
{
    /// <summary>
    /// Record of an ordered list of condition/branch pairs plus a fallback branch; two instances
    /// are equal when both fields are equal, and they order by the list first and the else branch
    /// second.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class IfActivation : System.IEquatable<IfActivation>, System.Collections.IStructuralEquatable, System.IComparable<IfActivation>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Both arguments are stored as given, with no null or emptiness check, so an empty list is
        /// a valid activation that has only its else branch; DynamicDependency keeps this type's
        /// fields and properties from being trimmed away.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(IfActivation))]
        public IfActivation(Microsoft.FSharp.Collections.FSharpList<System.Tuple<ExprOrRaw, IfteBranch>> ifThenElif, IfteBranch @else) { this.ifThenElifBranches = ifThenElif;this.elseBranch = @else; }
        /// <summary>
        /// Renders through a printf-style format fetched from FormatStrings by index and applied to
        /// this instance; the layout of the text is defined by that format entry, not here.
        /// </summary>
        public override string ToString() => Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.IfActivation, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.IfActivation, string>, Microsoft.FSharp.Core.Unit, string, string, BnfSyntax.IfActivation>(FormatStrings.ccu(24187))).Invoke(this);
        /// <summary>
        /// CompilationMapping marks IfThenElif as record field 0 and Else as field 1, which matches
        /// the order CompareTo and Equals use.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public Microsoft.FSharp.Collections.FSharpList<System.Tuple<ExprOrRaw, IfteBranch>> IfThenElif { get => this.ifThenElifBranches; }
        /// <summary>
        /// Backing field hidden from the debugger so the value appears once, through IfThenElif; it
        /// is internal and not readonly, and hashing and equality read it directly, so changing it
        /// after an instance sits in a hashed collection changes its hash.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal Microsoft.FSharp.Collections.FSharpList<System.Tuple<ExprOrRaw, IfteBranch>> ifThenElifBranches;
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public IfteBranch Else { get => this.elseBranch; }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal IfteBranch elseBranch;
        /// <summary>
        /// Lexicographic: the lists decide unless they compare equal, and only then is elseBranch
        /// compared. A non-null instance is greater than null (returns 1), and two nulls compare as
        /// 0.
        /// </summary>
        public int CompareTo(IfActivation obj) { if (this != null) { if (obj != null) { int listOrder = 0; listOrder = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer.Compare(this.ifThenElifBranches, obj.ifThenElifBranches); if (listOrder < 0) { return listOrder; } else { if (listOrder > 0) { return listOrder; } else { return Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer.Compare(this.elseBranch, obj.elseBranch); } } } else { return 1; } } else { if (obj != null) { return -1; } else { return 0; } } }
        /// <summary>
        /// The cast throws InvalidCastException for any non-IfActivation argument; a null argument
        /// casts to null and yields 1.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((IfActivation)obj);
        /// <summary>
        /// Same ordering as the typed CompareTo, but the caller's comparer is passed to both
        /// fields, so the nested branches and lists are compared with it rather than the default
        /// generic comparer.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) { BnfSyntax.IfActivation other = (BnfSyntax.IfActivation)obj; if (this != null) { if ((BnfSyntax.IfActivation)obj != null) { int listOrder = 0; listOrder = comp.Compare(this.ifThenElifBranches, other.ifThenElifBranches); if (listOrder < 0) { return listOrder; } else { if (listOrder > 0) { return listOrder; } else { return comp.Compare(this.elseBranch, other.elseBranch); } } } else { return 1; } } else { if ((BnfSyntax.IfActivation)obj != null) { return -1; } else { return 0; } } }
        /// <summary>
        /// Mixes elseBranch first, then the list, each step adding -1640531527, the field hash and
        /// hash shifted left 6 plus hash shifted right 2. Starting from 0, the shifts add nothing,
        /// so after the first step the hash is -1640531527 + h(else), and the list hash is then
        /// folded into that value, so swapping the two fields would change the result.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) { if (this != null) { int hash = 0; hash = -1640531527 + (comp.GetHashCode(this.elseBranch) + ((hash << 6) + (hash >> 2))); hash = -1640531527 + (comp.GetHashCode(this.ifThenElifBranches) + ((hash << 6) + (hash >> 2))); return hash; } else { return 0; } }
        /// <summary>
        /// Uses the library's generic equality comparer so the hash agrees with the comparer-taking
        /// Equals overload called with the same comparer.
        /// </summary>
        public sealed override int GetHashCode() => GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        /// <summary>
        /// Both fields must match under comp; two nulls are equal and null never equals a non-null
        /// instance.
        /// </summary>
        public bool Equals(IfActivation obj, System.Collections.IEqualityComparer comp) { if (this != null) { if (obj != null) { if ((comp.Equals(this.ifThenElifBranches, obj.ifThenElifBranches) && comp.Equals(this.elseBranch, obj.elseBranch))) { return true; } else { return false; } } else { return false; } } else { if (obj != null) { return false; } else { return true; } } }
        /// <summary>
        /// Uses as, so an argument of any other type returns false instead of throwing, unlike
        /// CompareTo(object).
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) { var other = obj as BnfSyntax.IfActivation; if (other != null) { return Equals(other, comp); } else { return false; } }
        /// <summary>
        /// Compares the list first and skips the else branch when the lists differ, so a mismatch
        /// early in a long chain avoids walking the else subtree.
        /// </summary>
        public bool Equals(IfActivation obj) { if (this != null) { if (obj != null) { if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<System.Tuple<ExprOrRaw, IfteBranch>>>(this.ifThenElifBranches, obj.ifThenElifBranches)) { return (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<IfteBranch>(this.elseBranch, obj.elseBranch)); } else { return false; } } else { return false; } } else { if (obj != null) { return false; } else { return true; } } }
        /// <summary>
        /// Non-IfActivation arguments, including null, return false.
        /// </summary>
        public sealed override bool Equals(object obj) { var other = obj as BnfSyntax.IfActivation; if (other != null) { return Equals(other); } else { return false; } }
    }
    /// <summary>
    /// Two-case union: IfteDataDef holds a ScopeDefinition, IfteBlock holds a nested IfActivation.
    /// Instances are built only through the NewIfteDataDef and NewIfteBlock factories.
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class IfteBranch : System.IEquatable<IfteBranch>, System.Collections.IStructuralEquatable, System.IComparable<IfteBranch>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Internal so that only the two nested case classes, created inside this assembly, can
        /// derive from the union.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(IfteBranch))]
        internal IfteBranch() { }
        /// <summary>
        /// Creates case 0; the stored item cannot be reassigned afterwards because the case field
        /// is readonly.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static IfteBranch NewIfteDataDef(ScopeDefinition item) => new IfteDataDef(item);
        /// <summary>
        /// True only for the IfteDataDef case; hidden from the debugger because the Tag and case
        /// type already show it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsIfteDataDef => this is IfteDataDef;
        /// <summary>
        /// Creates case 1, which lets a branch hold a whole nested if/elif/else chain.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static IfteBranch NewIfteBlock(IfActivation item) => new IfteBlock(item);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsIfteBlock => this is IfteBlock;
        /// <summary>
        /// Yields 1 for IfteBlock and 0 for anything else, matching the case numbers in the
        /// CompilationMapping attributes; CompareTo and GetHashCode rebuild the same value inline.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag => this is IfteBlock ? 1 : 0;
        /// <summary>
        /// Called by the DebuggerDisplay attribute on the union and its cases to show a formatted
        /// summary of the value, using a separate format entry from ToString.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal object __DebugDisplay() { return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.IfteBranch, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.IfteBranch, string>, Microsoft.FSharp.Core.Unit, string, string, string>(FormatStrings.ccu(23830))).Invoke(this); }
        /// <summary>
        /// Printf-style rendering of the whole branch, format fetched from FormatStrings by index.
        /// </summary>
        public override string ToString() => Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.IfteBranch, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.IfteBranch, string>, Microsoft.FSharp.Core.Unit, string, string, BnfSyntax.IfteBranch>(FormatStrings.ccu(23816))).Invoke(this);
        /// <summary>
        /// Union cases are ordered by tag first, so every IfteDataDef (tag 0) sorts before every
        /// IfteBlock (tag 1); only when both sides share a case are their items compared. With
        /// exactly two cases the tag difference tag - otherTag is always -1, 0 or 1.
        /// </summary>
        public int CompareTo(IfteBranch obj) { if (this != null) { if (obj != null) { int tag = 0; int otherTag = 0; tag = ((this is IfteBlock) ? 1 : 0);otherTag = ((obj is IfteBlock) ? 1 : 0); if (tag == otherTag) { if (this is IfteDataDef) { var x = (IfteDataDef)this; var y = (IfteDataDef)obj; return Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer.Compare(x.item, y.item); } else { var x = (IfteBlock)this; var y = (IfteBlock)obj; return Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer.Compare(x.item, y.item); } } else { return tag - otherTag; } } else { return 1; } } else { if (obj != null) { return -1; } else { return 0; } } }
        /// <summary>
        /// Throws InvalidCastException for a non-IfteBranch argument; null yields 1 because the
        /// typed overload ranks any instance above null.
        /// </summary>
        public int CompareTo(object obj) => CompareTo((IfteBranch)obj);
        /// <summary>
        /// Mirrors the typed CompareTo, but items of the same case are compared with the caller's
        /// comparer; a different case still returns tag - otherTag.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) { BnfSyntax.IfteBranch other = (BnfSyntax.IfteBranch)obj; if (this != null) { if ((BnfSyntax.IfteBranch)obj != null) { int tag = 0; int otherTag = 0; tag = ((this is IfteBlock) ? 1 : 0);otherTag = ((other is IfteBlock) ? 1 : 0); if (tag == otherTag) { if (this is IfteDataDef) { var x = (IfteDataDef)this; var y = (IfteDataDef)other; return comp.Compare(x.item, y.item); } else { var x = (IfteBlock)this; var y = (IfteBlock)other; return comp.Compare(x.item, y.item); } } else { return tag - otherTag; } } else { return 1; } } else { if ((BnfSyntax.IfteBranch)obj != null) { return -1; } else { return 0; } } }
        /// <summary>
        /// The tag seeds the hash. For IfteDataDef the seed 0 adds nothing, giving -1640531527 +
        /// h(item); for IfteBlock the seed 1 adds (1 shifted left 6) + (1 shifted right 2) = 64 +
        /// 0, giving -1640531527 + h(item) + 64, so equal item hashes in different cases still
        /// differ by 64.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) { if (this != null) { int hash = 0; if (this is IfteDataDef) { var x = (IfteDataDef)this; hash = 0; hash = -1640531527 + (comp.GetHashCode(x.item) + ((hash << 6) + (hash >> 2))); return hash; } else { var x = (IfteBlock)this; hash = 1; hash = -1640531527 + (comp.GetHashCode(x.item) + ((hash << 6) + (hash >> 2))); return hash; } } else { return 0; } }
        /// <summary>
        /// Default hash, consistent with Equals(IfteBranch, comp) when that comparer is used.
        /// </summary>
        public sealed override int GetHashCode() => GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        /// <summary>
        /// Cases must match, tested as both or neither being IfteBlock; the item comparison then
        /// calls Equals with comp on this side's item, which for IfteBlock recurses into
        /// IfActivation.Equals(other, comp).
        /// </summary>
        public bool Equals(IfteBranch obj, System.Collections.IEqualityComparer comp) { if (this != null) { if (obj != null) { if ((this is IfteBlock) == (obj is IfteBlock)) { if (this is IfteDataDef) { var x = (IfteDataDef)this; var y = (IfteDataDef)obj; return x.item.Equals(y.item, comp); } else { var x = (IfteBlock)this; var y = (IfteBlock)obj; return x.item.Equals(y.item, comp); } } else { return false; } } else { return false; } } else { if (obj != null) { return false; } else { return true; } } }
        /// <summary>
        /// Uses as, so any non-IfteBranch argument, including null, returns false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) { var other = obj as BnfSyntax.IfteBranch; if (other != null) { return Equals(other, comp); } else { return false; } }
        /// <summary>
        /// Same case check as the comparer overload, then defers to the item's own typed Equals.
        /// </summary>
        public bool Equals(IfteBranch obj) { if (this != null) { if (obj != null) { if ((this is IfteBlock) == (obj is IfteBlock)) { if (this is IfteDataDef) { var x = (IfteDataDef)this; var y = (IfteDataDef)obj; return x.item.Equals(y.item); } else { var x = (IfteBlock)this; var y = (IfteBlock)obj; return x.item.Equals(y.item); } } else { return false; } } else { return false; } } else { if (obj != null) { return false; } else { return true; } } }
        /// <summary>
        /// Forwards only IfteBranch arguments to the typed overload; everything else is unequal.
        /// </summary>
        public sealed override bool Equals(object obj) { var other = obj as BnfSyntax.IfteBranch; if (other != null) { return Equals(other); } else { return false; } }
        /// <summary>
        /// Case 0 of the union; its debugger view goes through IfteDataDefAccessor.
        /// </summary>
        [System.Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxy(typeof(IfteDataDefAccessor))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class IfteDataDef : IfteBranch
        {
            /// <summary>
            /// Internal, so outside code builds this case with IfteBranch.NewIfteDataDef.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(IfteBranch))]
            internal IfteDataDef(ScopeDefinition item) { this.item = item; }
            /// <summary>
            /// The two numbers give the case number (0) and the field position within the case (0).
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public ScopeDefinition Item { get => this.item; }
            /// <summary>
            /// Readonly, so the case's content is fixed once constructed.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly ScopeDefinition item;
        }
        /// <summary>
        /// Case 1 of the union, holding a nested IfActivation; its debugger view goes through
        /// IfteBlockAccessor.
        /// </summary>
        [System.Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxy(typeof(IfteBlockAccessor))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class IfteBlock : IfteBranch
        {
            /// <summary>
            /// Internal, so outside code builds this case with IfteBranch.NewIfteBlock.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(IfteBranch))]
            internal IfteBlock(IfActivation item) { this.item = item; }
            /// <summary>
            /// Case number 1, field position 0, matching the Tag value for IfteBlock.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public IfActivation Item { get => this.item; }
            /// <summary>
            /// Readonly; equality, ordering and hashing of the IfteBlock case all read this field.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly IfActivation item;
        }
        /// <summary>
        /// Debugger proxy that shows only the Item of an IfteDataDef.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class IfteDataDefAccessor
        {
            /// <summary>
            /// The wrapped case, hidden so the debugger lists only Item.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal BnfSyntax.IfteBranch.IfteDataDef _obj;
            /// <summary>
            /// Takes the case instance the debugger is displaying; it is stored as is.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.IfteBranch))]
            public IfteDataDefAccessor(BnfSyntax.IfteBranch.IfteDataDef obj) { this._obj = obj; }
            /// <summary>
            /// Reads the internal field directly, so the view always reflects the wrapped case's
            /// current item.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public BnfSyntax.ScopeDefinition Item => _obj.item;
        }
        /// <summary>
        /// Debugger proxy that shows only the Item of an IfteBlock, letting a nested activation be
        /// expanded in the debugger.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class IfteBlockAccessor
        {
            /// <summary>
            /// The wrapped case, hidden so only Item is listed.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal BnfSyntax.IfteBranch.IfteBlock _obj;
            /// <summary>
            /// Stores the IfteBlock being displayed.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.IfteBranch))]
            public IfteBlockAccessor(BnfSyntax.IfteBranch.IfteBlock obj) { this._obj = obj; }
            /// <summary>
            /// The nested IfActivation, whose own fields can be expanded in turn.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public BnfSyntax.IfActivation Item => _obj.item;
        }
    }

    public abstract partial class Activate : System.IEquatable<Activate>, System.Collections.IStructuralEquatable, System.IComparable<Activate>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Debugger proxy for the ActivateIf case, exposing its two fields as Item1 and Item2.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class ActivateIfAccessor
        {
            /// <summary>
            /// Hidden so the debugger lists only Item1 and Item2.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal BnfSyntax.Activate.ActivateIf _obj;
            /// <summary>
            /// Stores the ActivateIf being displayed; DynamicDependency keeps Activate's fields and
            /// properties from being trimmed.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Activate))]
            public ActivateIfAccessor(BnfSyntax.Activate.ActivateIf obj) { this._obj = obj; }
            /// <summary>
            /// Optional positioned string, field 0 of case 0; an empty option means the case
            /// carries no such string.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public Microsoft.FSharp.Core.FSharpOption<SourcePosition.StringWithSourcePosition> Item1 => _obj.item1;
            /// <summary>
            /// The IfActivation carried by the case, field 1 of case 0.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
            public BnfSyntax.IfActivation Item2 => _obj.item2;
        }

        /// <summary>
        /// Debugger proxy for the ActivateWhen case, laid out like ActivateIfAccessor but with a
        /// WhenActivation in place of the IfActivation.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class ActivateWhenAccessor
        {
            /// <summary>
            /// Hidden so the debugger lists only Item1 and Item2.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal BnfSyntax.Activate.ActivateWhen _obj;
            /// <summary>
            /// Stores the ActivateWhen being displayed.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Activate))]
            public ActivateWhenAccessor(BnfSyntax.Activate.ActivateWhen obj) { this._obj = obj; }
            /// <summary>
            /// Optional positioned string, field 0 of case 1.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public Microsoft.FSharp.Core.FSharpOption<SourcePosition.StringWithSourcePosition> Item1 => _obj.item1;
            /// <summary>
            /// The WhenActivation carried by the case, field 1 of case 1.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
            public BnfSyntax.WhenActivation Item2 => _obj.item2;
        }
    }
}
