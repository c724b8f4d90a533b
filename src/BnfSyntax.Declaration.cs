/*
 * Gives BNF declarations value-like ordering, equality and hashing. Every method first checks the
 * integer tag that each case passes to the base constructor (DRaw passes 0, DType passes 1), so
 * two declarations of different kinds never match, and only then casts both sides to the same case
 * and works through the fields. The overloads that take an IComparer or IEqualityComparer pass it
 * down into each field. The parameterless ones use the F# generic comparer or generic equality
 * themselves. DRaw and DType are two of the cases: each stores its payload in readonly fields set
 * once by an internal constructor and exposes them through read-only properties.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

/// <summary>
/// Defines an Abstract Syntax Tree that represents the structure of BNF (Backus–Naur Form) text definitions.
/// </summary>
public static partial class BnfSyntax
{
  /// <summary>
  /// Declarations that may exist in a BNF source file.
  /// </summary>
  public abstract partial class Declaration : System.IEquatable<Declaration>, System.Collections.IStructuralEquatable, System.IComparable<Declaration>, System.IComparable, System.Collections.IStructuralComparable
  {
    #region Common

    /// <summary>
    /// Orders first by tag, then by the fields of the shared case in the order they are declared,
    /// using the F# generic comparer for every field. Different tags return their difference, so a
    /// DRaw (tag 0) compared with a DType (tag 1) gives 0 - 1 = -1, and raw text sorts before type
    /// declarations. A null argument returns 1, so null sorts before every instance.
    /// </summary>
    public int CompareTo(Declaration? obj)
    {
      if (this is null)
      {
        if (obj is null) return 0;

        return -1;
      }

      if (obj is null)
      {
        return 1;
      }

      int thisTag = this._tag;
      int objTag = obj._tag;
      if (thisTag != objTag)
      {
        return thisTag - objTag;
      }

      // Fetched once so that each case below can give the same comparer to both of its field
      // comparisons.
      System.Collections.IComparer comparer = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
      int result;
      switch (this.Tag)
      {
        // Two-field cases compare lexicographically: item1 decides unless it is equal, and only
        // then does item2 break the tie. For DType, item1 is a list of TypeDecl and item2 its
        // source span, so two type declarations with equal lists are ordered by their spans.
        case 1:
          {
            DType self = (DType)this;
            DType other = (DType)obj;
            result = self.item1.CompareTo(other.item1, comparer);
            if (result != 0) return result;
            return self.item2.CompareTo(other.item2, comparer);
          }

        case 2:
          {
            DConst self = (DConst)this;
            DConst other = (DConst)obj;
            result = self.item1.CompareTo(other.item1, comparer);
            if (result != 0) return result;
            return self.item2.CompareTo(other.item2, comparer);
          }

        case 3:
          {
            DGroup self = (DGroup)this;
            DGroup other = (DGroup)obj;
            result = self.item1.CompareTo(other.item1, comparer);
            if (result != 0) return result;
            return self.item2.CompareTo(other.item2, comparer);
          }

        case 4:
          {
            DSensor self = (DSensor)this;
            DSensor other = (DSensor)obj;
            result = self.item1.CompareTo(other.item1, comparer);
            if (result != 0) return result;
            return self.item2.CompareTo(other.item2, comparer);
          }

        // Single-field cases return the comparison of their one item directly.
        case 5:
          return ((DOperator)this).item.CompareTo(((DOperator)obj).item, comparer);

        case 6:
          return ((DSignature)this).item.CompareTo(((DSignature)obj).item, comparer);

        case 7:
          return ((DTestHarness)this).item.CompareTo(((DTestHarness)obj).item, comparer);

        case 8:
          return ((DTestSource)this).item.CompareTo(((DTestSource)obj).item, comparer);

        case 9:
          {
            DUse self = (DUse)this;
            DUse other = (DUse)obj;
            result = self.item1.CompareTo(other.item1, comparer);
            if (result != 0) return result;
            return self.item2.CompareTo(other.item2, comparer);
          }

        // DRaw passes tag 0, which has no case label, so it lands in this branch.
        default:
          return ((DRaw)this).item.CompareTo(((DRaw)obj).item, comparer);
      }
    }
    /// <summary>
    /// Uses a plain cast, so an argument of another type throws InvalidCastException. A null
    /// argument becomes a null Declaration and compares as 1.
    /// </summary>
    public int CompareTo(object? obj)
    {
      return this.CompareTo((Declaration?)obj);
    }

    /// <summary>
    /// Same ordering as the typed overload, but every field comparison uses the caller's comparer,
    /// so a comparison started from an enclosing structure keeps the same comparer all the way
    /// down. The cast at the start throws for an argument that is not a Declaration.
    /// </summary>
    public int CompareTo(object? obj, System.Collections.IComparer comp)
    {
      Declaration? other = (Declaration?)obj;
      if (this is null)
      {
        if (other is null) return 0;

        return -1;
      }

      if (other is null)
      {
        return 1;
      }

      int thisTag = this._tag;
      int otherTag = other._tag;
      if (thisTag != otherTag)
      {
        return thisTag - otherTag;
      }

      int result;
      switch (this.Tag)
      {
        // Same field order as the typed overload: item1 first, and item2 only on a tie.
        case 1:
          {
            DType self = (DType)this;
            DType that = (DType)other;
            result = self.item1.CompareTo(that.item1, comp);
            if (result != 0) return result;
            return self.item2.CompareTo(that.item2, comp);
          }

        case 2:
          {
            DConst self = (DConst)this;
            DConst that = (DConst)other;
            result = self.item1.CompareTo(that.item1, comp);
            if (result != 0) return result;
            return self.item2.CompareTo(that.item2, comp);
          }

        case 3:
          {
            DGroup self = (DGroup)this;
            DGroup that = (DGroup)other;
            result = self.item1.CompareTo(that.item1, comp);
            if (result != 0) return result;
            return self.item2.CompareTo(that.item2, comp);
          }

        case 4:
          {
            DSensor self = (DSensor)this;
            DSensor that = (DSensor)other;
            result = self.item1.CompareTo(that.item1, comp);
            if (result != 0) return result;
            return self.item2.CompareTo(that.item2, comp);
          }

        case 5:
          return ((DOperator)this).item.CompareTo(((DOperator)other).item, comp);

        case 6:
          return ((DSignature)this).item.CompareTo(((DSignature)other).item, comp);

        case 7:
          return ((DTestHarness)this).item.CompareTo(((DTestHarness)other).item, comp);

        case 8:
          return ((DTestSource)this).item.CompareTo(((DTestSource)other).item, comp);

        case 9:
          {
            DUse self = (DUse)this;
            DUse that = (DUse)other;
            result = self.item1.CompareTo(that.item1, comp);
            if (result != 0) return result;
            return self.item2.CompareTo(that.item2, comp);
          }

        // DRaw's tag 0 falls through to here.
        default:
          return ((DRaw)this).item.CompareTo(((DRaw)other).item, comp);
      }
    }

    /// <summary>
    /// Seeds the hash with the case tag, then folds in each field with the step hash = C +
    /// (fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)), where C is the constant -1640531527,
    /// taking item2 before item1. For tag 5, the seed 5 gives (5 &lt;&lt; 6) + (5 &gt;&gt; 2) = 320
    /// + 1 = 321, so the result is C + fieldHash + 321. In C#'s default unchecked context, the
    /// arithmetic wraps on overflow.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      if (this is null)
        return 0;
      else
      {
        int hash = 0;
        switch (this.Tag)
        {
          case 1:
            {
              DType tmp = (DType)this;
              // Seeding with the tag makes equal field hashes combine differently in different
              // cases. Because item2 is folded in first, swapping the two field hashes changes the
              // result.
              hash = 1;
              hash = -1640531527 + (tmp.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              hash = -1640531527 + (tmp.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              return hash;
            }

          case 2:
            {
              DConst tmp = (DConst)this;
              hash = 2;
              hash = -1640531527 + (tmp.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              hash = -1640531527 + (tmp.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              return hash;
            }

          case 3:
            {
              DGroup tmp = (DGroup)this;
              hash = 3;
              hash = -1640531527 + (tmp.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              hash = -1640531527 + (tmp.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              return hash;
            }

          case 4:
            {
              DSensor tmp = (DSensor)this;
              hash = 4;
              hash = -1640531527 + (tmp.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              hash = -1640531527 + (tmp.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              return hash;
            }

          case 5:
            {
              DOperator tmp = (DOperator)this;
              hash = 5;
              return -1640531527 + (tmp.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            }

          case 6:
            {
              DSignature tmp = (DSignature)this;
              hash = 6;
              return -1640531527 + (tmp.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            }

          case 7:
            {
              DTestHarness tmp = (DTestHarness)this;
              hash = 7;
              return -1640531527 + (tmp.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            }

          case 8:
            {
              DTestSource tmp = (DTestSource)this;
              hash = 8;
              return -1640531527 + (tmp.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            }

          case 9:
            {
              DUse tmp = (DUse)this;
              hash = 9;
              hash = -1640531527 + (tmp.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              hash = -1640531527 + (tmp.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              return hash;
            }

          default:
            {
              DRaw tmp = (DRaw)this;
              // With seed 0 both shifts give 0, so a DRaw's hash is just C +
              // item.GetHashCode(comp).
              hash = 0;
              return -1640531527 + (tmp.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            }

        }
      }
    }
    /// <summary>
    /// Passes the F# generic equality comparer, so the structural hash above applies when
    /// declarations are used as dictionary or set keys.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Rejects null and differing tags before casting, so each case only casts two objects of its
    /// own kind. Fields are then compared with the caller's comparer, and &amp;&amp; stops at the
    /// first mismatch, so item2 is checked only when item1 matches.
    /// </summary>
    public bool Equals(Declaration? obj, System.Collections.IEqualityComparer comp)
    {

      if (this is null)
      {
        return obj is null;
      }
      else if (obj is null)
      {
        return false;
      }
      else if (this._tag != obj._tag)
      {
        return false;
      }
      else
      {
        switch (this.Tag)
        {
          case 1:
            {
              DType self = (DType)this;
              DType other = (DType)obj;
              // The cast to object selects the field's Equals overload that takes an object and
              // the comparer.
              return self.item1.Equals((object)other.item1, comp) && self.item2.Equals(other.item2, comp);
            }

          case 2:
            {
              DConst self = (DConst)this;
              DConst other = (DConst)obj;
              return self.item1.Equals((object)other.item1, comp) && self.item2.Equals(other.item2, comp);
            }

          case 3:
            {
              DGroup self = (DGroup)this;
              DGroup other = (DGroup)obj;
              return self.item1.Equals((object)other.item1, comp) && self.item2.Equals(other.item2, comp);
            }

          case 4:
            {
              DSensor self = (DSensor)this;
              DSensor other = (DSensor)obj;
              return self.item1.Equals((object)other.item1, comp) && self.item2.Equals(other.item2, comp);
            }

          case 5:
            return ((DOperator)this).item.Equals(((DOperator)obj).item, comp);

          case 6:
            return ((DSignature)this).item.Equals(((DSignature)obj).item, comp);

          case 7:
            return ((DTestHarness)this).item.Equals(((DTestHarness)obj).item, comp);

          case 8:
            return ((DTestSource)this).item.Equals(((DTestSource)obj).item, comp);

          case 9:
            {
              DUse self = (DUse)this;
              DUse other = (DUse)obj;
              return self.item1.Equals(other.item1, comp) && self.item2.Equals(other.item2, comp);
            }

          default:
            return ((DRaw)this).item.Equals(((DRaw)obj).item, comp);
        }
      }

    }

    /// <summary>
    /// Pattern matching returns false for a null or non-Declaration argument instead of throwing,
    /// unlike CompareTo(object).
    /// </summary>
    public bool Equals(object? obj, System.Collections.IEqualityComparer comp)
    {
      return obj is Declaration other && this.Equals(other, comp);
    }

    /// <summary>
    /// Equality used by Equals(object), with no comparer passed in. For cases 1 to 4, item1 goes
    /// through F# generic equality in its equivalence-relation mode and item2 through its own
    /// Equals. Case 9 calls Equals on both of its fields directly.
    /// </summary>
    public bool Equals(Declaration? obj)
    {

      if (this is null)
      {
        return obj is null;
      }
      else if (obj is null)
      {
        return false;
      }
      else if (this._tag != obj._tag)
      {
        return false;
      }
      else
      {
        switch (this.Tag)
        {
          case 1:
            {
              DType self = (DType)this;
              DType other = (DType)obj;
              return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(self.item1, other.item1) && self.item2.Equals(other.item2);
            }

          case 2:
            {
              DConst self = (DConst)this;
              DConst other = (DConst)obj;
              return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(self.item1, other.item1) && self.item2.Equals(other.item2);
            }

          case 3:
            {
              DGroup self = (DGroup)this;
              DGroup other = (DGroup)obj;
              return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(self.item1, other.item1) && self.item2.Equals(other.item2);
            }

          case 4:
            {
              DSensor self = (DSensor)this;
              DSensor other = (DSensor)obj;
              return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(self.item1, other.item1) && self.item2.Equals(other.item2);
            }

          case 5:
            return ((DOperator)this).item.Equals(((DOperator)obj).item);

          case 6:
            return ((DSignature)this).item.Equals(((DSignature)obj).item);

          case 7:
            return ((DTestHarness)this).item.Equals(((DTestHarness)obj).item);

          case 8:
            return ((DTestSource)this).item.Equals(((DTestSource)obj).item);

          case 9:
            {
              DUse self = (DUse)this;
              DUse other = (DUse)obj;
              return self.item1.Equals(other.item1) && self.item2.Equals(other.item2);
            }

          default:
            return ((DRaw)this).item.Equals(((DRaw)obj).item);
        }
      }

    }

    /// <summary>
    /// The as cast turns null or any non-Declaration into null, which gives false. Every other
    /// declaration goes to the typed Equals.
    /// </summary>
    public sealed override bool Equals(object? obj)
    {
      var declaration = obj as Declaration;
      if (declaration is null)
      {
        return false;
      }
      return this.Equals(declaration);
    }

    #endregion

    /// <summary>
    /// Original raw text of declarations
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Declaration.DRawProxy))]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DRaw : Declaration
    {
      /// <summary>
      /// Hidden from the debugger because the Item property shows the same value. It is assigned
      /// only in the constructor.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly Raw.MarkupToken item;
      /// <summary>
      /// Keeps Declaration's fields and properties available to reflection when the assembly is
      /// trimmed. Passes tag 0, which every switch above sends to its default branch.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Declaration))]
      [System.Diagnostics.DebuggerNonUserCode]
      internal DRaw(Raw.MarkupToken item) : base(0)
      {
        this.item = item;
      }

      /// <summary>
      /// The mapping marks this as field 0 of case 0, matching the tag given to the base
      /// constructor.
      /// </summary>
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
      [System.Diagnostics.DebuggerNonUserCode]
      public Raw.MarkupToken Item => this.item;
    }

    /// <summary>
    /// Type definitions in raw form
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Declaration.DTypeProxy))]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DType : Declaration
    {
      /// <summary>
      /// List of type declarations held by this case. As item1, it is compared before item2 and so
      /// decides ordering first.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly Microsoft.FSharp.Collections.FSharpList<BnfSyntax.TypeDecl> item1;
      /// <summary>
      /// Source span of the declaration. It is compared only when the lists are equal, and it is
      /// folded into the hash before item1.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item2;
      /// <summary>
      /// Tag 1 selects case 1 in every switch above.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Declaration))]
      [System.Diagnostics.DebuggerNonUserCode]
      internal DType(Microsoft.FSharp.Collections.FSharpList<BnfSyntax.TypeDecl> item1, SourcePosition.PositionSpan item2) : base(1)
      {
        this.item1 = item1;
        this.item2 = item2;
      }

      /// <summary>
      /// Marks Item1 and Item2 as fields 0 and 1 of case 1.
      /// </summary>
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
      [System.Diagnostics.DebuggerNonUserCode]
      public Microsoft.FSharp.Collections.FSharpList<BnfSyntax.TypeDecl> Item1 => this.item1;
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
      [System.Diagnostics.DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2 => this.item2;
    }

  }

}
