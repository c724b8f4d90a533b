/*
 * Gives a two-case syntax node (a type expression with its source span, or a raw markup token) and
 * a constant-declaration record structural equality, ordering and hashing, and declares the fields
 * of a sensor-declaration record. Ordering compares the case first and then each field in
 * declaration order, stopping at the first nonzero result. Equality checks the same fields in the
 * same order. Hashing folds the fields in reverse order through a shift-and-add mix. Each
 * interface has two overloads: one uses the FSharp.Core generic comparer, and the other passes the
 * caller's comparer on to the nested fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class BnfSyntax
  {
    public abstract partial class TypeExprOrRaw : IEquatable<TypeExprOrRaw>, IStructuralEquatable, IComparable<TypeExprOrRaw>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Orders two nodes by case tag and then by fields, using the generic comparer for nested
      /// values. A null operand sorts before any instance, and two nulls compare equal.
      /// </summary>
      public int CompareTo(TypeExprOrRaw obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // The case tag is 0 for TypeWithSP and 1 for RawTypeExpr. For example, a TypeWithSP
            // compared with a RawTypeExpr gives 0 - 1 = -1, so type-with-span nodes sort first.
            var lhsCaseTag = this is RawTypeExpr ? 1 : 0;
            var rhsCaseTag = obj is RawTypeExpr ? 1 : 0;
            if (lhsCaseTag == rhsCaseTag)
            {
              // The tags are equal, so if this is a TypeWithSP then obj is one too, and the cast
              // below cannot fail.
              if (this is TypeWithSP)
              {
                var lhs = (TypeWithSP)this;
                var rhs = (TypeWithSP)obj;
                var comp = LanguagePrimitives.GenericComparer;
                // The type expression decides the order; the span is only consulted when the types
                // compare equal. Both nonzero branches return the value unchanged.
                int typeOrder = lhs.item1.CompareTo(rhs.item1, comp);
                if (typeOrder < 0)
                {
                  return typeOrder;
                }

                if (typeOrder > 0)
                {
                  return typeOrder;
                }

                return lhs.item2.CompareTo(rhs.item2, comp);
              }

              // The tags are equal and this is not a TypeWithSP, so both operands are RawTypeExpr.
              var lhsRaw = (RawTypeExpr)this;
              var rhsRaw = (RawTypeExpr)obj;
              return lhsRaw.item.CompareTo(rhsRaw.item, LanguagePrimitives.GenericComparer);
            }

            // Only reached when the tags differ, so the result is either -1 or 1.
            return lhsCaseTag - rhsCaseTag;
          }

          // A non-null receiver against a null argument is greater.
          return 1;
        }

        if (obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException when obj is some other type. A null obj passes the
      /// cast and yields 1.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((TypeExprOrRaw)obj);
      }

      /// <summary>
      /// Same ordering as the typed overload, but the caller's comparer is handed to the TypeExpr,
      /// span and token comparisons, so a custom comparer affects every level.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // The cast throws for a non-TypeExprOrRaw argument, before any null handling.
        var other = (TypeExprOrRaw)obj;
        if (this != null)
        {
          if ((TypeExprOrRaw)obj != null)
          {
            var lhsCaseTag = this is RawTypeExpr ? 1 : 0;
            var rhsCaseTag = other is RawTypeExpr ? 1 : 0;
            if (lhsCaseTag == rhsCaseTag)
            {
              if (this is TypeWithSP)
              {
                var lhs = (TypeWithSP)this;
                var rhs = (TypeWithSP)other;
                int typeOrder = lhs.item1.CompareTo(rhs.item1, comp);
                if (typeOrder < 0)
                {
                  return typeOrder;
                }

                if (typeOrder > 0)
                {
                  return typeOrder;
                }

                return lhs.item2.CompareTo(rhs.item2, comp);
              }

              var lhsRaw = (RawTypeExpr)this;
              var rhsRaw = (RawTypeExpr)other;
              return lhsRaw.item.CompareTo(rhsRaw.item, comp);
            }

            return lhsCaseTag - rhsCaseTag;
          }

          return 1;
        }

        if ((TypeExprOrRaw)obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// Hashes through the given comparer. The TypeWithSP case starts the fold from 0 and
      /// RawTypeExpr from 1, so the case tag takes part in the raw hash.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          if (this is TypeWithSP)
          {
            var typeWithSP = (TypeWithSP)this;
            hash = 0;
            // Fields are folded in reverse order, item2 before item1, each step computing
            // -1640531527 + (fieldHash + (hash << 6) + (hash >> 2)); with a seed of 0 the first step
            // adds only the span's hash to the constant.
            hash = -1640531527 + (typeWithSP.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            // The hash from the span step is shifted and mixed again with the type expression's
            // hash. For example, if the span step produced h = 4, this step adds (4<<6)+(4>>2) =
            // 256+1 = 257 to the constant plus item1's hash.
            return -1640531527 + (typeWithSP.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          }

          var rawTypeExpr = (RawTypeExpr)this;
          // With a seed of 1 the mix term is (1<<6)+(1>>2) = 64+0 = 64, so the result is the
          // constant plus the token hash plus 64.
          hash = 1;
          return -1640531527 + (rawTypeExpr.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        }

        // A null receiver hashes to 0, which matches the null handling in Equals.
        return 0;
      }

      /// <summary>
      /// Uses the generic equality comparer, so hashing stays consistent with the comparer-based
      /// Equals overload when that overload is called with the same comparer.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Nodes are equal only when their case tags match and each field matches under comp. The
      /// span is checked only after the type expressions are found equal.
      /// </summary>
      public bool Equals(TypeExprOrRaw obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            var lhsCaseTag = this is RawTypeExpr ? 1 : 0;
            var rhsCaseTag = obj is RawTypeExpr ? 1 : 0;
            if (lhsCaseTag == rhsCaseTag)
            {
              if (this is TypeWithSP)
              {
                var lhs = (TypeWithSP)this;
                var rhs = (TypeWithSP)obj;
                if (lhs.item1.Equals(rhs.item1, comp))
                {
                  return lhs.item2.Equals(rhs.item2, comp);
                }

                return false;
              }

              var lhsRaw = (RawTypeExpr)this;
              var rhsRaw = (RawTypeExpr)obj;
              return lhsRaw.item.Equals(rhsRaw.item, comp);
            }

            return false;
          }

          return false;
        }

        // A null receiver is equal only to null.
        return obj == null;
      }

      /// <summary>
      /// The `as` cast turns an argument of another type into null, so the result is false instead
      /// of an exception, unlike CompareTo(object).
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        return Equals(obj as TypeExprOrRaw, comp);
      }

      /// <summary>
      /// Same structure as the comparer overload, but each field uses its own Equals with no
      /// comparer argument.
      /// </summary>
      public bool Equals(TypeExprOrRaw obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            var lhsCaseTag = this is RawTypeExpr ? 1 : 0;
            var rhsCaseTag = obj is RawTypeExpr ? 1 : 0;
            if (lhsCaseTag == rhsCaseTag)
            {
              if (this is TypeWithSP)
              {
                var lhs = (TypeWithSP)this;
                var rhs = (TypeWithSP)obj;
                if (lhs.item1.Equals(rhs.item1))
                {
                  return lhs.item2.Equals(rhs.item2);
                }

                return false;
              }

              var lhsRaw = (RawTypeExpr)this;
              var rhsRaw = (RawTypeExpr)obj;
              return lhsRaw.item.Equals(rhsRaw.item);
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      /// <summary>
      /// As with the comparer overload, a non-TypeExprOrRaw argument becomes null and compares
      /// unequal.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        return Equals(obj as TypeExprOrRaw);
      }

      /// <summary>
      /// Case pairing a TypeExpr with the source span it came from. The constructor is internal, so
      /// instances can only be built inside this assembly.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(TypeWithSPDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class TypeWithSP : TypeExprOrRaw
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly TypeExpr item1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;

        /// <summary>
        /// DynamicDependency keeps TypeExprOrRaw's fields and properties from being trimmed, so
        /// reflection over them still works after trimming.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeExprOrRaw))]
        [DebuggerNonUserCode]
        internal TypeWithSP(TypeExpr item1, SourcePosition.PositionSpan item2)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public TypeExpr Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return item2;
          }
        }
      }

      /// <summary>
      /// Case wrapping a single raw markup token; it carries case tag 1 in the comparisons above.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(RawTypeExprDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class RawTypeExpr : TypeExprOrRaw
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Parsing.Raw.MarkupToken item;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeExprOrRaw))]
        [DebuggerNonUserCode]
        internal RawTypeExpr(Parsing.Raw.MarkupToken item)
        {
          this.item = item;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public Parsing.Raw.MarkupToken Item
        {
          [DebuggerNonUserCode]
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that shows item1 and item2 as Item1 and Item2 in place of the hidden
      /// fields.
      /// </summary>
      [SpecialName]
      internal class TypeWithSPDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TypeWithSP _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeExprOrRaw))]
        [DebuggerNonUserCode]
        public TypeWithSPDebugView(TypeWithSP obj)
        {
          _obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public TypeExpr Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item2;
          }
        }
      }

      /// <summary>
      /// Debugger proxy that exposes the raw token as Item.
      /// </summary>
      [SpecialName]
      internal class RawTypeExprDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal RawTypeExpr _obj;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeExprOrRaw))]
        [DebuggerNonUserCode]
        public RawTypeExprDebugView(RawTypeExpr obj)
        {
          _obj = obj;
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public Parsing.Raw.MarkupToken Item
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item;
          }
        }
      }
    }

    /// <summary>
    /// Record of a constant declaration: an identifier, an optional type annotation, an optional
    /// defining expression, and a source span. It orders, equates and hashes on all four fields.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ConstDecl : IEquatable<ConstDecl>, IStructuralEquatable, IComparable<ConstDecl>, IComparable, IStructuralComparable
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Identifier constId;

      /// <summary>
      /// An absent type annotation is FSharpOption None. Comparison, equality and hashing handle
      /// this field through the generic intrinsics, not a direct method call.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<BnfSyntax.TypeExpr> constType;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FSharpOption<BnfSyntax.Expr> constDefinition;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal SourcePosition.PositionSpan constSP;

      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public BnfSyntax.Identifier ConstId
      {
        [DebuggerNonUserCode]
        get
        {
          return constId;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public FSharpOption<BnfSyntax.TypeExpr> ConstType
      {
        [DebuggerNonUserCode]
        get
        {
          return constType;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public FSharpOption<BnfSyntax.Expr> ConstDefinition
      {
        [DebuggerNonUserCode]
        get
        {
          return constDefinition;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 3)]
      public SourcePosition.PositionSpan ConstSP
      {
        [DebuggerNonUserCode]
        get
        {
          return constSP;
        }
      }

      /// <summary>
      /// Stores the four values as given, without validation.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ConstDecl))]
      public ConstDecl(BnfSyntax.Identifier constId, FSharpOption<BnfSyntax.TypeExpr> constType, FSharpOption<BnfSyntax.Expr> constDefinition, SourcePosition.PositionSpan constSP)
      {
        this.constId = constId;
        this.constType = constType;
        this.constDefinition = constDefinition;
        this.constSP = constSP;
      }

      /// <summary>
      /// Renders the record through a printf-style format taken from FormatStrings.Get and applied
      /// to this instance.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BnfSyntax.ConstDecl, string>>(new PrintfFormat<FSharpFunc<BnfSyntax.ConstDecl, string>, Unit, string, string, BnfSyntax.ConstDecl>(FormatStrings.Get(22577))).Invoke(this);
      }

      /// <summary>
      /// Orders lexicographically by identifier, then type, then definition, then span, using the
      /// generic comparer throughout. Under F# generic comparison an absent option sorts before a
      /// present one.
      /// </summary>
      public int CompareTo(ConstDecl obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int result = constId.CompareTo(obj.constId, LanguagePrimitives.GenericComparer);
            if (result < 0)
            {
              return result;
            }

            if (result > 0)
            {
              return result;
            }

            // The option is compared through the generic comparison intrinsic, which accepts the
            // None value of either operand.
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, constType, obj.constType);
            if (result < 0)
            {
              return result;
            }

            if (result > 0)
            {
              return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, constDefinition, obj.constDefinition);
            if (result < 0)
            {
              return result;
            }

            if (result > 0)
            {
              return result;
            }

            // The span is reached only when the identifier, type and definition all compare equal.
            var comp = LanguagePrimitives.GenericComparer;
            return constSP.CompareTo(obj.constSP, comp);
          }

          return 1;
        }

        if (obj != null)
        {
          return -1;
        }

        return 0;
      }

      public int CompareTo(object obj)
      {
        return CompareTo((ConstDecl)obj);
      }

      /// <summary>
      /// Same field order as the typed overload, but the caller's comparer is used for the
      /// identifier, both options and the span.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // The cast throws InvalidCastException for an argument that is not a ConstDecl.
        var other = (ConstDecl)obj;
        if (this != null)
        {
          if ((ConstDecl)obj != null)
          {
            int result = constId.CompareTo(other.constId, comp);
            if (result < 0)
            {
              return result;
            }

            if (result > 0)
            {
              return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, constType, other.constType);
            if (result < 0)
            {
              return result;
            }

            if (result > 0)
            {
              return result;
            }

            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, constDefinition, other.constDefinition);
            if (result < 0)
            {
              return result;
            }

            if (result > 0)
            {
              return result;
            }

            return constSP.CompareTo(other.constSP, comp);
          }

          return 1;
        }

        if ((ConstDecl)obj != null)
        {
          return -1;
        }

        return 0;
      }

      /// <summary>
      /// Folds the fields in reverse order: span, definition, type, then identifier. The first step
      /// starts from 0, so it adds only the span's hash to the constant.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          hash = -1640531527 + (constSP.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, constDefinition) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, constType) + ((hash << 6) + (hash >> 2)));
          // The identifier is mixed last and its result is returned directly, with no further
          // step.
          return -1640531527 + (constId.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        }

        // A null receiver hashes to 0.
        return 0;
      }

      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Short-circuits in field order: identifier, type, definition, span. Any mismatch returns
      /// false before later fields are checked.
      /// </summary>
      public bool Equals(ConstDecl obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (constId.Equals(obj.constId, comp))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, constType, obj.constType))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, constDefinition, obj.constDefinition))
                {
                  return constSP.Equals(obj.constSP, comp);
                }

                return false;
              }

              return false;
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      /// <summary>
      /// The `as` cast makes an argument of another type compare unequal instead of throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        return Equals(obj as ConstDecl, comp);
      }

      /// <summary>
      /// Uses the equivalence-relation form of generic equality for the two options, and the
      /// fields' own Equals for the identifier and span.
      /// </summary>
      public bool Equals(ConstDecl obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (constId.Equals(obj.constId))
            {
              // Two None options are equal here, and a None never equals a Some.
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(constType, obj.constType))
              {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(constDefinition, obj.constDefinition))
                {
                  return constSP.Equals(obj.constSP);
                }

                return false;
              }

              return false;
            }

            return false;
          }

          return false;
        }

        return obj == null;
      }

      public sealed override bool Equals(object obj)
      {
        return Equals(obj as ConstDecl);
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class SensorDecl : IEquatable<SensorDecl>, IStructuralEquatable, IComparable<SensorDecl>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Unlike ConstDecl, the sensor's type is held directly as a TypeExpr rather than wrapped in
      /// an option.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Identifier sensorId;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.TypeExpr sensorType;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal SourcePosition.PositionSpan sensorSP;

      /// <summary>
      /// Each property returns its backing field, so the record is read-only through its public
      /// surface.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0)]
      public BnfSyntax.Identifier SensorId
      {
        [DebuggerNonUserCode]
        get
        {
          return sensorId;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1)]
      public BnfSyntax.TypeExpr SensorType
      {
        [DebuggerNonUserCode]
        get
        {
          return sensorType;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2)]
      public SourcePosition.PositionSpan SensorSP
      {
        [DebuggerNonUserCode]
        get
        {
          return sensorSP;
        }
      }
    }
  }
}
