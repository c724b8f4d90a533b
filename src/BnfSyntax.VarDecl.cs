/*
 * Defines the syntax-tree node for a variable declaration and a two-case node holding either such
 * a declaration with its source span or a raw markup token, both with structural equality, hashing
 * and ordering. Equality, hashing and comparison work field by field: VarOrRaw passes its work to
 * VarDecl and the span, and VarDecl passes its own to the identifier and, through the F# generic
 * comparers, to its option fields. Each hash folds its field hashes through the shared MixHash
 * helper, so two values that compare equal field by field get the same hash. A debugger proxy for
 * the DUse declaration case is also declared here.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

/// <summary>
/// A module that allows the manipulation of the Abstract Syntax Tree of the SONE language
/// </summary>
public static partial class BnfSyntax
{
    /// <summary>
    /// Folds one field hash into a running hash; arithmetic wraps on overflow, since C# is
    /// unchecked by default. Example: MixHash(4, 10) = -1640531527 + (10 + (256 + 1)) =
    /// -1640531260.
    /// </summary>
    private static int MixHash(int hash, int value)
    {
        return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
    }

    public abstract partial class Declaration
    {
        internal partial class DUseProxy
        {
            /// <summary>
            /// Debugger view that exposes the two fields of a DUse case, reading them through the
            /// wrapped object on each access.
            /// </summary>
            public DUseProxy(Declaration.DUse obj)
            {
                _obj = obj;
            }

            public UseDirective Item1 => _obj.item1;

            public SourcePosition.PositionSpan Item2 => _obj.item2;
        }
    }

    /// <summary>
    /// Represents a variable declaration.
    /// </summary>
    [Serializable]
    public sealed class VarDecl : IEquatable<VarDecl>, IStructuralEquatable, IComparable<VarDecl>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Identifier varId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool varIsClock;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool varIsProbe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<GroupTypeExpr> varTypeOption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<ClockExpr> varWhenOption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<Expr> varDefaultValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<Expr> varLastValue;

        /// <summary>
        /// Stores all seven fields as given, with no validation; an absent type, clock, default or
        /// last value is expected to arrive as an F# None option.
        /// </summary>
        public VarDecl(Identifier varId, bool varIsClock, bool varIsProbe, FSharpOption<GroupTypeExpr> varType, FSharpOption<ClockExpr> varWhen, FSharpOption<Expr> varDefault, FSharpOption<Expr> varLast)
        {
            this.varId = varId;
            this.varIsClock = varIsClock;
            this.varIsProbe = varIsProbe;
            varTypeOption = varType;
            varWhenOption = varWhen;
            varDefaultValue = varDefault;
            varLastValue = varLast;
        }

        /// <summary>The variable identifier</summary>
        public Identifier VarId => varId;

        /// <summary>whether the variable is a clock</summary>
        public bool VarIsClock => varIsClock;

        /// <summary>whether the variable is a probe</summary>
        public bool VarIsProbe => varIsProbe;

        /// <summary>the variable type</summary>
        public FSharpOption<GroupTypeExpr> VarType => varTypeOption;

        /// <summary>
        /// The optional clock expression attached to the declaration.
        /// </summary>
        public FSharpOption<ClockExpr> VarWhen => varWhenOption;

        /// <summary>
        /// The optional default-value expression.
        /// </summary>
        public FSharpOption<Expr> VarDefault => varDefaultValue;

        /// <summary>
        /// The optional last-value expression.
        /// </summary>
        public FSharpOption<Expr> VarLast => varLastValue;

        public override string ToString()
        {
            // Renders the declaration through an F# printf format held in the shared format-string
            // table.
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<VarDecl, string>, Unit, string, string, VarDecl>(FormatStrings.ccu(24438))).Invoke(this);
        }

        public int CompareTo(VarDecl obj)
        {
            // A null argument sorts before any instance, so this instance reports itself as
            // greater.
            if (obj == null)
            {
                return 1;
            }
            int result = varId.CompareTo(obj.varId, LanguagePrimitives.GenericComparer);
            if (result != 0)
            {
                return result;
            }
            // Booleans map to 0 or 1, so with equal identifiers a non-clock declaration (0 - 1 =
            // -1) sorts before a clock one.
            result = (varIsClock ? 1 : 0) - (obj.varIsClock ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            // Ties on identifier and clock flag are settled by CompareVarDecl, which compares the
            // remaining fields; the ordering stays lexicographic with the identifier as the most
            // significant key.
            return BnfSyntax.CompareVarDecl(this, obj, null);
        }

        /// <summary>
        /// Casts with no type check: a non-VarDecl argument throws InvalidCastException, while null
        /// passes through and gives 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((VarDecl)obj);
        }

        /// <summary>
        /// Same ordering as CompareTo(VarDecl), but the supplied comparer is passed down to the
        /// identifier and to CompareVarDeclWith, so a custom comparer reaches every field.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (VarDecl)obj;
            if (other == null)
            {
                return 1;
            }
            int result = varId.CompareTo(other.varId, comp);
            if (result != 0)
            {
                return result;
            }
            result = (varIsClock ? 1 : 0) - (other.varIsClock ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            return BnfSyntax.CompareVarDeclWith(comp, this, other, null);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // Mixes fields in reverse declaration order, from the last value back to the
            // identifier, and covers all seven fields that Equals compares, which keeps equal
            // declarations hashing alike.
            int hash = 0;
            hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, varLastValue));
            hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, varDefaultValue));
            hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, varWhenOption));
            hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, varTypeOption));
            // Boolean flags add 0 or 1, so flipping only the probe flag changes the hash.
            hash = MixHash(hash, varIsProbe ? 1 : 0);
            hash = MixHash(hash, varIsClock ? 1 : 0);
            hash = MixHash(hash, varId.GetHashCode(comp));
            return hash;
        }

        public override int GetHashCode()
        {
            // Uses the F# generic equality comparer, so it hashes the same way as Equals(VarDecl)
            // and the comparer-based overload called with that comparer.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(VarDecl obj, IEqualityComparer comp)
        {
            if (obj == null)
            {
                return false;
            }
            // Checks the identifier and the two flags before the option fields, so cheaper
            // mismatches end the check first.
            return varId.Equals(obj.varId, comp)
                && varIsClock == obj.varIsClock
                && varIsProbe == obj.varIsProbe
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, varTypeOption, obj.varTypeOption)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, varWhenOption, obj.varWhenOption)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, varDefaultValue, obj.varDefaultValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, varLastValue, obj.varLastValue);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // A non-VarDecl or null argument gives false and does not throw.
            return obj is VarDecl other && Equals(other, comp);
        }

        public bool Equals(VarDecl obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Option fields are compared with the F# core equivalence-relation equality, under
            // which a NaN inside an option equals itself.
            return varId.Equals(obj.varId)
                && varIsClock == obj.varIsClock
                && varIsProbe == obj.varIsProbe
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(varTypeOption, obj.varTypeOption)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(varWhenOption, obj.varWhenOption)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(varDefaultValue, obj.varDefaultValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(varLastValue, obj.varLastValue);
        }

        public override bool Equals(object obj)
        {
            return obj is VarDecl other && Equals(other);
        }
    }

    /// <summary>
    /// Whether a variable or raw constant
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract partial class VarOrRaw : IEquatable<VarOrRaw>, IStructuralEquatable, IComparable<VarOrRaw>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The internal constructor stops code outside this assembly from adding cases, so
        /// VarWithSP and RawVar stay the only two kinds.
        /// </summary>
        internal VarOrRaw()
        {
        }

        /// <summary>
        /// Factory for the declaration case; the span records where the declaration appears in the
        /// source.
        /// </summary>
        public static VarOrRaw NewVarWithSP(VarDecl item1, SourcePosition.PositionSpan item2)
        {
            return new VarWithSP(item1, item2);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsVarWithSP => this is VarWithSP;

        /// <summary>
        /// Factory for the raw-token case.
        /// </summary>
        public static VarOrRaw NewRawVar(Raw.MarkupToken item)
        {
            return new RawVar(item);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsRawVar => this is RawVar;

        /// <summary>
        /// Tag is 0 for VarWithSP and 1 for RawVar; comparison, hashing and equality use it to tell
        /// the cases apart before casting.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag => this is RawVar ? 1 : 0;

        /// <summary>
        /// Supplies the DebuggerDisplay text; the nq option there shows it without quotes.
        /// </summary>
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<VarOrRaw, string>, Unit, string, string, string>(FormatStrings.ccu(24423))).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<VarOrRaw, string>, Unit, string, string, VarOrRaw>(FormatStrings.ccu(24416))).Invoke(this);
        }

        /// <summary>
        /// Orders first by case, so every VarWithSP sorts before any RawVar, then by the case's own
        /// fields.
        /// </summary>
        public int CompareTo(VarOrRaw obj)
        {
            if (obj == null)
            {
                return 1;
            }
            int thisTag = Tag;
            int objTag = obj.Tag;
            if (thisTag != objTag)
            {
                // Tags are 0 or 1, so this difference is -1 or 1 and cannot overflow.
                return thisTag - objTag;
            }
            if (this is VarWithSP self)
            {
                // Safe to cast because equal tags mean both values are the same case.
                var other = (VarWithSP)obj;
                int result = self.item1.CompareTo(other.item1, LanguagePrimitives.GenericComparer);
                if (result != 0)
                {
                    return result;
                }
                // Two declarations that are equal fall back to the source span for their order.
                return self.item2.CompareTo(other.item2, LanguagePrimitives.GenericComparer);
            }
            // With equal tags, any value that is not VarWithSP is RawVar.
            var raw = (RawVar)this;
            var otherRaw = (RawVar)obj;
            return raw.item.CompareTo(otherRaw.item, LanguagePrimitives.GenericComparer);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((VarOrRaw)obj);
        }

        /// <summary>
        /// Same ordering as CompareTo(VarOrRaw) but passes the given comparer to each field
        /// comparison.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (VarOrRaw)obj;
            if (other == null)
            {
                return 1;
            }
            int thisTag = Tag;
            int otherTag = other.Tag;
            if (thisTag != otherTag)
            {
                return thisTag - otherTag;
            }
            if (this is VarWithSP self)
            {
                var otherVar = (VarWithSP)other;
                int result = self.item1.CompareTo(otherVar.item1, comp);
                if (result != 0)
                {
                    return result;
                }
                return self.item2.CompareTo(otherVar.item2, comp);
            }
            var raw = (RawVar)this;
            var otherRaw = (RawVar)other;
            return raw.item.CompareTo(otherRaw.item, comp);
        }

        /// <summary>
        /// Each case starts from its own value, 0 for VarWithSP and 1 for RawVar, so the case is
        /// part of the hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int hash;
            if (this is VarWithSP self)
            {
                hash = 0;
                // The span is mixed before the declaration, which matches the order the other hash
                // methods in this file use: last field first.
                hash = MixHash(hash, self.item2.GetHashCode(comp));
                hash = MixHash(hash, self.item1.GetHashCode(comp));
                return hash;
            }
            var raw = (RawVar)this;
            hash = 1;
            hash = MixHash(hash, raw.item.GetHashCode(comp));
            return hash;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(VarOrRaw obj, IEqualityComparer comp)
        {
            // Checking the tag first ensures the casts below match the runtime case.
            if (obj == null || Tag != obj.Tag)
            {
                return false;
            }
            if (this is VarWithSP self)
            {
                var other = (VarWithSP)obj;
                // Both the declaration and its source span must match, so the same declaration at
                // two positions is not equal.
                return self.item1.Equals(other.item1, comp) && self.item2.Equals(other.item2, comp);
            }
            var raw = (RawVar)this;
            var otherRaw = (RawVar)obj;
            return raw.item.Equals(otherRaw.item, comp);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Returns false for null or any other type instead of throwing.
            return obj is VarOrRaw other && Equals(other, comp);
        }

        public bool Equals(VarOrRaw obj)
        {
            if (obj == null || Tag != obj.Tag)
            {
                return false;
            }
            if (this is VarWithSP self)
            {
                var other = (VarWithSP)obj;
                // Uses the parameterless Equals of each field rather than a supplied comparer.
                return self.item1.Equals(other.item1) && self.item2.Equals(other.item2);
            }
            var raw = (RawVar)this;
            var otherRaw = (RawVar)obj;
            return raw.item.Equals(otherRaw.item);
        }

        public override bool Equals(object obj)
        {
            return obj is VarOrRaw other && Equals(other);
        }

        [Serializable]
        [DebuggerTypeProxy(typeof(VarWithPositionDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public partial class VarWithSP : VarOrRaw
        {
            /// <summary>
            /// The declaration carried by this case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly VarDecl item1;
            /// <summary>
            /// The source span where the declaration appears.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly SourcePosition.PositionSpan item2;

            /// <summary>
            /// Internal so instances come only from NewVarWithSP; both fields are readonly, so the
            /// case cannot change after it is built and its hash stays fixed.
            /// </summary>
            internal VarWithSP(VarDecl item1, SourcePosition.PositionSpan item2)
            {
                this.item1 = item1;
                this.item2 = item2;
            }
        }
    }
}
