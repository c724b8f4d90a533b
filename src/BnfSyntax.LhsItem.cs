/*
 * Models the left-hand side of a BNF rule as two closed case hierarchies built on F# runtime
 * types: LhsItem, which holds either an Identifier (LhsId) or a PositionSpan (LhsAny), and Lhs,
 * which holds a PositionSpan (LhsEmpty) or an FSharpList of LhsItem (LhsOfItems, LhsWithRest).
 * Values are built with the static NewX factories and tested with the IsX properties or the Tag
 * number. Ordering first compares case numbers and only then compares payloads, so values of
 * different cases never reach payload code. LhsItem also gets equality and hashing built the same
 * way. A debugger proxy shows the three fields of a ScopeDefinition.SDSections.
 */
#pragma warning disable 1182
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;


namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class BnfSyntax
  {
  public abstract partial class ScopeDefinition : IEquatable<ScopeDefinition>, IStructuralEquatable, IComparable<ScopeDefinition>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Debugger view of an SDSections value, listing its three stored fields as Item1, Item2 and
    /// Item3, each read straight from the wrapped object.
    /// </summary>
    [SpecialName]
    internal class ScopeDefinitionProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ScopeDefinition.SDSections _obj;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (ScopeDefinition))]
      [DebuggerNonUserCode]
      public ScopeDefinitionProxy(ScopeDefinition.SDSections obj)
      {
        this._obj = obj;
      }
      /// <summary>
      /// Returns the ScopeSection list kept in the wrapped value's first field; the mapping marks
      /// it as field 0 of union case 2.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public FSharpList<ScopeSection> Item1
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.item1;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.item2;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 2, 2)]
      [DebuggerNonUserCode]
      public FSharpList<string> Item3
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.item3;
        }
      }
    }
  }
  /// <summary>
  /// Two-case union. The code below treats any value that is not an LhsAny as an LhsId and casts it
  /// directly, so a new subclass would break comparison, equality and hashing.
  /// </summary>
  [Serializable]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract class LhsItem : IEquatable<LhsItem>, IStructuralEquatable, IComparable<LhsItem>, IComparable, IStructuralComparable
  {
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (LhsItem))]
    [DebuggerNonUserCode]
    internal LhsItem()
    {
    }
    /// <summary>
    /// Wraps the identifier in a new LhsId without checking it; equal identifiers give separate
    /// objects that still compare and test equal.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static LhsItem NewLhsId(Identifier item) => new LhsItem.LhsId(item);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLhsId
    {
      get
      {
        return this is LhsItem.LhsId;
      }
    }
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static LhsItem NewLhsAny(SourcePosition.PositionSpan item) => new LhsItem.LhsAny(item);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLhsAny
    {
      get
      {
        return this is LhsItem.LhsAny;
      }
    }
    /// <summary>
    /// Returns 1 for LhsAny and 0 for anything else, matching the UnionCase numbers on the
    /// factories and the order used by CompareTo.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag
    {
      get
      {
        return this is LhsItem.LhsAny ? 1 : 0;
      }
    }
    /// <summary>
    /// Debugger text: an F# printf format, fetched by number from FormatStrings, is applied to this
    /// value.
    /// </summary>
    [SpecialName]
    internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LhsItem, string>>(new PrintfFormat<FSharpFunc<LhsItem, string>, Unit, string, string, string>(FormatStrings.Get(24201))).Invoke(this);
    /// <summary>
    /// Same mechanism as the debugger text, but with a different stored format.
    /// </summary>
    public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LhsItem, string>>(new PrintfFormat<FSharpFunc<LhsItem, string>, Unit, string, string, LhsItem>(FormatStrings.Get(24240))).Invoke(this);
    /// <summary>
    /// Nulls sort first and two nulls compare equal. Otherwise the case numbers are compared, so an
    /// LhsId against an LhsAny gives 0 - 1 = -1. Only same-case values go on to compare their
    /// payloads with the F# generic comparer.
    /// </summary>
    public int CompareTo(LhsItem obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int thisTag;
          if (!(this is LhsItem.LhsAny))
            thisTag = 0;
          else
            thisTag = 1;
          int otherTag;
          if (!(obj is LhsItem.LhsAny))
            otherTag = 0;
          else
            otherTag = 1;
          if (thisTag != otherTag)
            return thisTag - otherTag;
          // The cast of obj cannot fail here, because matching tags mean obj is an LhsAny too.
          if (this is LhsItem.LhsAny lhsAny)
            return ((IStructuralComparable) lhsAny.item).CompareTo(((LhsItem.LhsAny) obj).item, LanguagePrimitives.GenericComparer);
          LhsItem.LhsId lhsId = (LhsItem.LhsId) this;
          return ((IStructuralComparable) lhsId.item).CompareTo(((LhsItem.LhsId) obj).item, LanguagePrimitives.GenericComparer);
        }
        return 1;
      }
      return obj != null ? -1 : 0;
    }
    /// <summary>
    /// A non-null argument that is not an LhsItem throws InvalidCastException. A null argument
    /// gives 1 when this is non-null.
    /// </summary>
    public int CompareTo(object obj) => this.CompareTo((LhsItem) obj);
    /// <summary>
    /// Same ordering as CompareTo(LhsItem), except that the caller's comparer is passed to the
    /// payload comparison.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      LhsItem lhsItem = (LhsItem) obj;
      if (this != null)
      {
        if (lhsItem != null)
        {
          int thisTag;
          if (!(this is LhsItem.LhsAny))
            thisTag = 0;
          else
            thisTag = 1;
          int otherTag;
          if (!(lhsItem is LhsItem.LhsAny))
            otherTag = 0;
          else
            otherTag = 1;
          if (thisTag != otherTag)
            return thisTag - otherTag;
          return this is LhsItem.LhsAny lhsAny ? ((IStructuralComparable) lhsAny.item).CompareTo(((LhsItem.LhsAny) lhsItem).item, comp) : ((IStructuralComparable) ((LhsItem.LhsId) this).item).CompareTo(((LhsItem.LhsId) lhsItem).item, comp);
        }
        return 1;
      }
      return lhsItem != null ? -1 : 0;
    }
    /// <summary>
    /// Equal values share a case and equal payloads, so they get equal hashes, which keeps this in
    /// step with Equals(LhsItem, IEqualityComparer).
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        int tag = 0;
        if (this is LhsItem.LhsAny lhsAny)
        {
          tag = 1;
          // Mixes the case number into the payload hash so an LhsAny and an LhsId with equal
          // payload hashes still hash apart. The case number is shifted left by 6 and right by 2
          // and added to the payload hash plus the constant -1640531527. For LhsAny, tag is 1, so
          // the term is (1<<6)+(1>>2) = 64.
          return -1640531527 + ((IStructuralEquatable) lhsAny.item).GetHashCode(comp) + ((tag << 6) + (tag >> 2));
        }
        LhsItem.LhsId lhsId = (LhsItem.LhsId) this;
        tag = 0;
        // For LhsId, tag is 0, so the added term is zero and the hash is the payload hash plus the
        // constant.
        return -1640531527 + ((IStructuralEquatable) lhsId.item).GetHashCode(comp) + ((tag << 6) + (tag >> 2));
      }
      // Null hashes to 0.
      return 0;
    }
    /// <summary>
    /// Uses the F# generic equality comparer, so the result matches the comparer-based overload.
    /// </summary>
    public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    /// <summary>
    /// Different cases are unequal before any payload is looked at; for the same case, equality
    /// falls to the payload's structural Equals with the given comparer.
    /// </summary>
    public bool Equals(LhsItem obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int thisTag;
          if (!(this is LhsItem.LhsAny))
            thisTag = 0;
          else
            thisTag = 1;
          int otherTag;
          if (!(obj is LhsItem.LhsAny))
            otherTag = 0;
          else
            otherTag = 1;
          if (thisTag != otherTag)
            return false;
          return this is LhsItem.LhsAny lhsAny ? ((IStructuralEquatable) lhsAny.item).Equals(((LhsItem.LhsAny) obj).item, comp) : ((IStructuralEquatable) ((LhsItem.LhsId) this).item).Equals(((LhsItem.LhsId) obj).item, comp);
        }
        return false;
      }
      // Two nulls count as equal.
      return obj == null;
    }
    /// <summary>
    /// A null or non-LhsItem argument gives false rather than throwing.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      return obj is LhsItem other && this.Equals(other, comp);
    }
    /// <summary>
    /// Unlike the comparer overload, this compares payloads with object.Equals, so their own Equals
    /// overrides decide the result.
    /// </summary>
    public bool Equals(LhsItem obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int thisTag;
          if (!(this is LhsItem.LhsAny))
            thisTag = 0;
          else
            thisTag = 1;
          int otherTag;
          if (!(obj is LhsItem.LhsAny))
            otherTag = 0;
          else
            otherTag = 1;
          // The case numbers must match before the payload test runs, so a mismatched cast is
          // never reached.
          return thisTag == otherTag && (this is LhsItem.LhsAny lhsAny ? object.Equals(lhsAny.item, ((LhsItem.LhsAny) obj).item) : object.Equals(((LhsItem.LhsId) this).item, ((LhsItem.LhsId) obj).item));
        }
        return false;
      }
      return obj == null;
    }
    /// <summary>
    /// Anything that is not an LhsItem, including null, is unequal.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      if (obj is LhsItem other)
        return this.Equals(other);
      return false;
    }
    /// <summary>
    /// Case 0: carries one Identifier; the debugger shows it through LhsIdProxy.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof (LhsItem.LhsIdProxy))]
    public class LhsId : LhsItem
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Identifier item;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (LhsItem))]
      [DebuggerNonUserCode]
      internal LhsId(Identifier item)
      {
        this.item = item;
      }
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public Identifier Item
      {
        [DebuggerNonUserCode] get
        {
          return this.item;
        }
      }
    }
    /// <summary>
    /// Case 1: carries one PositionSpan; the debugger shows it through LhsAnyProxy.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof (LhsItem.LhsAnyProxy))]
    public class LhsAny : LhsItem
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (LhsItem))]
      [DebuggerNonUserCode]
      internal LhsAny(SourcePosition.PositionSpan item)
      {
        this.item = item;
      }
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item
      {
        [DebuggerNonUserCode] get
        {
          return this.item;
        }
      }
    }
    /// <summary>
    /// Debugger view of an LhsId, showing its identifier as Item.
    /// </summary>
    [SpecialName]
    internal class LhsIdProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal LhsItem.LhsId _obj;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (LhsItem))]
      [DebuggerNonUserCode]
      public LhsIdProxy(LhsItem.LhsId obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public Identifier Item
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.item;
        }
      }
    }
    /// <summary>
    /// Debugger view of an LhsAny, showing its span as Item.
    /// </summary>
    [SpecialName]
    internal class LhsAnyProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal LhsItem.LhsAny _obj;
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (LhsItem))]
      [DebuggerNonUserCode]
      public LhsAnyProxy(LhsItem.LhsAny obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item
      {
        [DebuggerNonUserCode] get
        {
          return this._obj.item;
        }
      }
    }
  }
  [Serializable]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract partial class Lhs : IEquatable<Lhs>, IStructuralEquatable, IComparable<Lhs>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Three-case union with tags 0 (LhsEmpty), 1 (LhsOfItems) and 2 (LhsWithRest). The internal
    /// constructor keeps subclasses inside the assembly.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof (Lhs))]
    [DebuggerNonUserCode]
    internal Lhs()
    {
    }
    /// <summary>
    /// Builds the case that carries only a span and holds no items.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static Lhs NewLhsEmpty(SourcePosition.PositionSpan item) => new Lhs.LhsEmpty(item);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLhsEmpty
    {
      get
      {
        return this is Lhs.LhsEmpty;
      }
    }
    /// <summary>
    /// An empty list still gives an LhsOfItems, not an LhsEmpty, so the two are different values.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static Lhs NewLhsOfItems(FSharpList<LhsItem> item) => new Lhs.LhsOfItems(item);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLhsOfItems
    {
      get
      {
        return this is Lhs.LhsOfItems;
      }
    }
    /// <summary>
    /// Takes the same list type as NewLhsOfItems; only the case and its tag set the two apart.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    public static Lhs NewLhsWithRest(FSharpList<LhsItem> item) => new Lhs.LhsWithRest(item);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLhsWithRest
    {
      get
      {
        return this is Lhs.LhsWithRest;
      }
    }
    /// <summary>
    /// WithRest is tested first and gives 2, OfItems gives 1, and anything else gives 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag
    {
      get
      {
        if (this is Lhs.LhsWithRest)
          return 2;
        return this is Lhs.LhsOfItems ? 1 : 0;
      }
    }
    [SpecialName]
    internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Lhs, string>>(new PrintfFormat<FSharpFunc<Lhs, string>, Unit, string, string, string>(FormatStrings.Get(24312))).Invoke(this);
    public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Lhs, string>>(new PrintfFormat<FSharpFunc<Lhs, string>, Unit, string, string, Lhs>(FormatStrings.Get(24069))).Invoke(this);
    /// <summary>
    /// Nulls sort first. Different cases order by tag difference, so an LhsWithRest against an
    /// LhsEmpty returns 2 - 0 = 2: callers should test the sign, not look for exactly 1. Lists in
    /// the same case compare element by element with LhsItem's ordering, and a shorter list that is
    /// a prefix of the other sorts first.
    /// </summary>
    public int CompareTo(Lhs obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int thisTag;
          if (!(this is Lhs.LhsWithRest))
            thisTag = this is Lhs.LhsOfItems ? 1 : 0;
          else
            thisTag = 2;
          int otherTag;
          if (!(obj is Lhs.LhsWithRest))
            otherTag = obj is Lhs.LhsOfItems ? 1 : 0;
          else
            otherTag = 2;
          if (thisTag != otherTag)
            return thisTag - otherTag;
          if (this is Lhs.LhsOfItems lhsOfItems)
          {
            Lhs.LhsOfItems otherOfItems = (Lhs.LhsOfItems) obj;
            return lhsOfItems.item.CompareTo(otherOfItems.item, LanguagePrimitives.GenericComparer);
          }
          if (this is Lhs.LhsWithRest lhsWithRest)
          {
            Lhs.LhsWithRest otherWithRest = (Lhs.LhsWithRest) obj;
            return lhsWithRest.item.CompareTo(otherWithRest.item, LanguagePrimitives.GenericComparer);
          }
          // With the other two cases ruled out and the tags equal, both values are LhsEmpty, so
          // only their spans are compared.
          Lhs.LhsEmpty lhsEmpty = (Lhs.LhsEmpty) this;
          Lhs.LhsEmpty otherEmpty = (Lhs.LhsEmpty) obj;
          return lhsEmpty.item.CompareTo(otherEmpty.item, LanguagePrimitives.GenericComparer);
        }
        return 1;
      }
      return obj != null ? -1 : 0;
    }
    /// <summary>
    /// The direct cast throws InvalidCastException for a non-Lhs argument; null gives 1 when this
    /// is non-null.
    /// </summary>
    public int CompareTo(object obj) => this.CompareTo((Lhs) obj);
  }
  }
}
