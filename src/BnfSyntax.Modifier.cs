/*
 * Models two syntax-tree unions for the BNF parser as abstract classes, where each case is a
 * subclass told apart by an integer Tag. LabelOrIndex holds either an Identifier label or an
 * ExprOrRaw index, and Modifier holds either a ModifierList (labels, expression, source span) or a
 * ModifierRaw (markup token, expression). Callers build values through the static NewX factories
 * and test cases with the IsX properties or Tag. Ordering and structural equality first compare
 * Tag and only then the case fields. Modifier hands same-tag comparison and comparer-based
 * equality to the BnfSyntax helpers CompareModifiers, CompareModifiersWith and ModifiersEqual.
 * Text output for ToString and the debugger goes through FSharp.Core %A formatting.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;


[CompilationMapping(SourceConstructFlags.Module)]
public static partial class BnfSyntax {

[Serializable]
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
[DebuggerDisplay("{__DebugDisplay(),nq}")]
[CompilationMapping(SourceConstructFlags.SumType)]
public abstract partial class LabelOrIndex: IEquatable<LabelOrIndex>, IStructuralEquatable, IComparable, IComparable<LabelOrIndex>, IStructuralComparable {
  /// <summary>
  /// Tells the trimmer to keep this type's fields, nested case types and properties, which
  /// reflection-based %A printing and the debug views read at run time.
  /// </summary>
  [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LabelOrIndex))]
  [DebuggerNonUserCode]
  internal LabelOrIndex() {  }

  /// <summary>
  /// Backs the DebuggerDisplay attribute; it uses a separate %A format string from ToString, so
  /// debugger text and ToString output are configured independently.
  /// </summary>
  [SpecialName, DebuggerNonUserCode]
  internal object __DebugDisplay() {
    return
      ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LabelOrIndex,string>>(
        new PrintfFormat<
          FSharpFunc<LabelOrIndex,string>,
          Unit,
          string,
          string,
          string
        >("%+0.8A")
      ).Invoke(
        this
      );
  }

  public override string ToString() {
    return
      ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LabelOrIndex,string>>(
        new PrintfFormat<
          FSharpFunc<LabelOrIndex,string>,
          Unit,
          string,
          string,
          LabelOrIndex
        >("%+A")
      ).Invoke(
        this
      );
  }

  /// <summary>
  /// Orders values by case first and then by payload, so an Index (Tag 0) always sorts before a
  /// Label (Tag 1), whatever their contents.
  /// </summary>
  public int CompareTo(LabelOrIndex obj) {
    // A null reference sorts before any non-null value, and two nulls compare as equal.
    if (this == null) {
      return (obj == null) ? 0 : -1;
    }
    else if (obj == null) {
      return 1;
    }
    else {
      int thisTag = this.Tag;
      int otherTag = obj.Tag;
      // Example: an Index compared with a Label returns 0 - 1 = -1. Because only the differing
      // tags matter here, the payload casts below only ever see matching cases.
      if (thisTag != otherTag) {
        return thisTag - otherTag;
      }
      // When the tags match, the payloads are compared with the default generic comparer, because
      // this overload receives no comparer from the caller.
      IComparer comparer = LanguagePrimitives.GenericComparer;
      if (this is LabelOrIndex.Index index) {
        return index.item.CompareTo(((LabelOrIndex.Index)obj).item, comparer);
      }
      return ((LabelOrIndex.Label)this).item.CompareTo(((LabelOrIndex.Label)obj).item, comparer);
    }
  }

  /// <summary>
  /// The cast throws InvalidCastException for an object of another type, while a null argument
  /// becomes a null LabelOrIndex and so compares as greater (1).
  /// </summary>
  public int CompareTo(object obj) {
    return CompareTo((LabelOrIndex)obj);
  }

  /// <summary>
  /// Uses the same tag-first order as CompareTo(LabelOrIndex) but passes the caller's comparer down
  /// to the payload comparison, so structural comparisons can keep a custom comparer.
  /// </summary>
  public int CompareTo(object obj, IComparer comp) {
    LabelOrIndex other = (LabelOrIndex)obj;
    if (this == null) {
      return (other == null) ? 0 : -1;
    }
    else if (other == null) {
      return 1;
    }
    else {
      int thisTag = this.Tag;
      int otherTag = other.Tag;
      if (thisTag != otherTag) {
        return thisTag - otherTag;
      }
      if (this is LabelOrIndex.Index index) {
        return index.item.CompareTo(((LabelOrIndex.Index)other).item, comp);
      }
      return ((LabelOrIndex.Label)this).item.CompareTo(((LabelOrIndex.Label)other).item, comp);
    }
  }

  /// <summary>
  /// Sealed so that subclasses cannot break the link with the comparer-based overload, which
  /// receives the generic equality comparer here.
  /// </summary>
  public sealed override int GetHashCode() {
    return
      GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// Mixes a per-case seed with the payload hash. The seed is 0 for Index and 1 for Label, so two
  /// cases with equal payload hashes still usually hash differently.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp) {
    if (this == null) {
      return 0;
    }
    int hash;
    if (this is LabelOrIndex.Index index) {
      hash = 0;
      // With seed 0 the shift term is (0 << 6) + (0 >> 2) = 0, so the result is the constant plus
      // the item's hash; the addition wraps on overflow in the default unchecked context.
      hash = -1640531527 + (index.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      return hash;
    }
    LabelOrIndex.Label label = (LabelOrIndex.Label)this;
    hash = 1;
    // With seed 1 the shift term is (1 << 6) + (1 >> 2) = 64 + 0 = 64, so a Label hashes to the
    // constant plus its item hash plus 64.
    hash = -1640531527 + (label.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>Builds a new object that handles the <c>Label</c> case.</summary>
  /// <param name="item">The value to store in the handler.</param>
  /// <returns>A new object that handles the <c>Label</c> case.</returns>
  [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
  public static LabelOrIndex NewLabel(Identifier item) {
    return new LabelOrIndex.Label(item);
  }

  /// <summary>Returns <c>true</c> if this object is <c>Label</c>, otherwise <c>false</c>.</summary>
  [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsLabel {
    [DebuggerNonUserCode]
    get {
      return this is LabelOrIndex.Label;
    }
  }

  /// <summary>Builds a new object that handles the <c>Index</c> case.</summary>
  /// <param name="item">The value to store in the handler.</param>
  /// <returns>A new object that handles the <c>Index</c> case.</returns>
  [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
  public static LabelOrIndex NewIndex(ExprOrRaw item) {
    return new LabelOrIndex.Index(item);
  }

  /// <summary>Returns <c>true</c> if this object is <c>Index</c>, otherwise <c>false</c>.</summary>
  [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsIndex {
    [DebuggerNonUserCode]
    get {
      return this is LabelOrIndex.Index;
    }
  }

  /// <summary>Gets the index for this value in its union type.</summary>
  /// <returns>The tag for this value.</returns>
  [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public int Tag {
    [DebuggerNonUserCode]
    get {
      // Tag values match the UnionCase indices on the factories: Index is 0 and Label is 1. Any
      // non-Label instance reports 0.
      return this is LabelOrIndex.Label ? 1 : 0;
    }
  }
}

/// <summary>
/// Represents a modifier as either a ModifierList (Tag 0) or a ModifierRaw (Tag 1), with the same
/// value semantics as LabelOrIndex.
/// </summary>
[Serializable]
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
[DebuggerDisplay("{__DebugDisplay(),nq}")]
[CompilationMapping(SourceConstructFlags.SumType)]
public abstract class Modifier: IEquatable<Modifier>, IStructuralEquatable, IComparable, IComparable<Modifier>, IStructuralComparable {
  [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Modifier))]
  [DebuggerNonUserCode]
  internal Modifier() {  }

  [SpecialName, DebuggerNonUserCode]
  internal object __DebugDisplay() {
    return
      ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Modifier,string>>(
        new PrintfFormat<
          FSharpFunc<Modifier,string>,
          Unit,
          string,
          string,
          string
        >("%+0.8A")
      ).Invoke(
        this
      );
  }

  public override string ToString() {
    return
      ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Modifier,string>>(
        new PrintfFormat<
          FSharpFunc<Modifier,string>,
          Unit,
          string,
          string,
          Modifier
        >("%+A")
      ).Invoke(
        this
      );
  }

  /// <summary>
  /// A null instance sorts first, and differing tags order by tag difference, so ModifierList (0)
  /// comes before ModifierRaw (1).
  /// </summary>
  public int CompareTo(Modifier obj) {
    if (this == null) {
      return (obj == null) ? 0 : -1;
    }
    else if (obj == null) {
      return 1;
    }
    else {
      int thisTag = this.Tag;
      int otherTag = obj.Tag;
      // Matching tags defer to the shared CompareModifiers helper, which uses the generic
      // comparer; differing tags order ModifierList (tag 0) before ModifierRaw (tag 1).
      return
        (thisTag == otherTag) ? BnfSyntax.CompareModifiers(
            this,
            obj,
            null
          ) : (thisTag - otherTag);
    }
  }

  /// <summary>
  /// A non-Modifier argument makes the cast throw, and null falls through to the null rule above
  /// and yields 1.
  /// </summary>
  public int CompareTo(object obj) {
    return CompareTo((Modifier)obj);
  }

  /// <summary>
  /// Same tag rule as CompareTo(Modifier), but same-tag values go to CompareModifiersWith, which
  /// receives the caller's comparer instead of no comparer.
  /// </summary>
  public int CompareTo(object obj, IComparer comp) {
    Modifier other = (Modifier)obj;
    if (this == null) {
      return (other == null) ? 0 : -1;
    }
    else if (other == null) {
      return 1;
    }
    else {
      int thisTag = this.Tag;
      int otherTag = other.Tag;
      return
        (thisTag == otherTag) ? BnfSyntax.CompareModifiersWith(
            comp,
            this,
            other,
            null
          ) : (thisTag - otherTag);
    }
  }

  /// <summary>
  /// ModifierList starts from seed 0 and ModifierRaw from seed 1, and the fields are mixed from
  /// last to first. A ModifierList therefore folds in item3, item2 and then item1, so swapping
  /// field values changes the hash.
  /// </summary>
  public int GetHashCode(IEqualityComparer comp) {
    if (this == null) {
      return 0;
    }
    int hash;
    if (this is Modifier.ModifierList modifierList) {
      hash = 0;
      // Each step computes constant + fieldHash + (hash << 6) + (hash >> 2), feeding the running
      // hash into the next field.
      hash = -1640531527 + (modifierList.item3.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (modifierList.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (modifierList.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      return hash;
    }
    Modifier.ModifierRaw modifierRaw = (Modifier.ModifierRaw)this;
    // Seed 1 adds 64 to the first mixing step, just as for a Label, which keeps the two Modifier
    // cases apart.
    hash = 1;
    hash = -1640531527 + (modifierRaw.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
    hash = -1640531527 + (modifierRaw.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
    return hash;
  }

  /// <summary>
  /// Sealed so that Dictionary and HashSet lookups always use the same generic-comparer hashing as
  /// the structural overload.
  /// </summary>
  public sealed override int GetHashCode() {
    return
      GetHashCode(LanguagePrimitives.GenericEqualityComparer);
  }

  /// <summary>
  /// Two nulls are equal, and null never equals a non-null value. Otherwise field-by-field equality
  /// under the given comparer is left to ModifiersEqual.
  /// </summary>
  public bool Equals(Modifier obj, IEqualityComparer comp) {
    if (this == null) {
      return obj == null;
    }
    else if (obj == null) {
      return false;
    }
    else {
      return BnfSyntax.ModifiersEqual(this, obj, comp, null);
    }
  }

  /// <summary>
  /// The as-cast turns both null and objects of other types into false, rather than throwing as
  /// CompareTo(object) does.
  /// </summary>
  public bool Equals(object obj, IEqualityComparer comp) {
    Modifier other = obj as Modifier;
    if (other != null) {
      return this.Equals(other, comp);
    }
    return false;
  }

  /// <summary>
  /// Compares without an external comparer. A tag mismatch returns false at once, so each cast that
  /// follows always sees the same case on both sides.
  /// </summary>
  public bool Equals(Modifier obj) {
    if (this == null) {
      return obj == null;
    }
    else if (obj == null) {
      return false;
    }
    else {
      if (this.Tag != obj.Tag) {
        return false;
      }
      if (this is Modifier.ModifierList modifierList) {
        Modifier.ModifierList otherList = (Modifier.ModifierList)obj;
        // The label lists are compared element by element with F# generic equality; the expression
        // and then the position span use their own Equals, and the && chain stops at the first
        // mismatch.
        return
          LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<LabelOrIndex>>(modifierList.item1, otherList.item1)
          && modifierList.item2.Equals(otherList.item2)
          && modifierList.item3.Equals(otherList.item3);
      }
      // Reaching here means both tags are 1, so both values are ModifierRaw.
      Modifier.ModifierRaw modifierRaw = (Modifier.ModifierRaw)this;
      Modifier.ModifierRaw otherRaw = (Modifier.ModifierRaw)obj;
      return
        modifierRaw.item1.Equals(otherRaw.item1)
        && modifierRaw.item2.Equals(otherRaw.item2);
    }
  }

  /// <summary>
  /// Sealed to match the sealed GetHashCode, so that overriding one without the other is not
  /// possible in subclasses.
  /// </summary>
  public sealed override bool Equals(object obj) {
    Modifier other = obj as Modifier;
    if (other != null) {
      return Equals(other);
    }
    return false;
  }

  /// <summary>Builds a new object that handles the <c>ModifierRaw</c> case.</summary>
  /// <param name="item1">The value to store in the handler.</param>
  /// <param name="item2">The value to store in the handler.</param>
  /// <returns>A new object that handles the <c>ModifierRaw</c> case.</returns>
  [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
  public static Modifier NewModifierRaw(Parsing.Raw.MarkupToken item1, ExprOrRaw item2) {
    // The CompilationMapping index 1 on this factory matches the Tag that ModifierRaw reports.
    return new Modifier.ModifierRaw(item1, item2);
  }

  /// <summary>Returns <c>true</c> if this object is <c>ModifierRaw</c>, otherwise <c>false</c>.</summary>
  [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsModifierRaw {
    [DebuggerNonUserCode]
    get {
      return this is Modifier.ModifierRaw;
    }
  }

  /// <summary>Builds a new object that handles the <c>ModifierList</c> case.</summary>
  /// <param name="item1">The value to store in the handler.</param>
  /// <param name="item2">The value to store in the handler.</param>
  /// <param name="item3">The value to store in the handler.</param>
  /// <returns>A new object that handles the <c>ModifierList</c> case.</returns>
  [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
  public static Modifier NewModifierList(
    FSharpList<LabelOrIndex> item1,
    ExprOrRaw item2,
    SourcePosition.PositionSpan item3
  ) {
    return new Modifier.ModifierList(item1, item2, item3);
  }

  /// <summary>Returns <c>true</c> if this object is <c>ModifierList</c>, otherwise <c>false</c>.</summary>
  [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsModifierList {
    [DebuggerNonUserCode]
    get {
      return this is Modifier.ModifierList;
    }
  }

  /// <summary>Gets the index for this value in its union type.</summary>
  /// <returns>The tag for this value.</returns>
  [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public int Tag {
    [DebuggerNonUserCode]
    get {
      // ModifierRaw reports 1 and every other instance reports 0, matching the UnionCase indices
      // on NewModifierList and NewModifierRaw.
      return this is Modifier.ModifierRaw ? 1 : 0;
    }
  }

  /// <summary>
  /// The raw-markup case: it holds a markup token and an expression, exposed read-only as Item1 and
  /// Item2. The debugger shows it through ModifierRawDebugView.
  /// </summary>
  [Serializable, DebuggerDisplay("{__DebugDisplay(),nq}")]
  [SpecialName]
  [DebuggerTypeProxy(typeof(Modifier.ModifierRawDebugView))]
  public class ModifierRaw: Modifier {
    /// <summary>
    /// The fields are readonly and set only by the internal constructor, so a case value cannot
    /// change after it is built, which keeps its hash stable.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly Parsing.Raw.MarkupToken item1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly ExprOrRaw item2;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Modifier))]
    [DebuggerNonUserCode]
    internal ModifierRaw(Parsing.Raw.MarkupToken item1, ExprOrRaw item2) {
      this.item1 = item1;
      this.item2 = item2;
    }

    /// <summary>
    /// Field mapping (1, 0) means case 1, field 0; the order of these mappings is the order in
    /// which the F# runtime sees the case's fields.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
    [DebuggerNonUserCode]
    public Parsing.Raw.MarkupToken Item1 {
      [DebuggerNonUserCode]
      get {
        return item1;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
    [DebuggerNonUserCode]
    public ExprOrRaw Item2 {
      [DebuggerNonUserCode]
      get {
        return item2;
      }
    }
  }

  /// <summary>
  /// Proxy that DebuggerTypeProxy puts in place of a ModifierRaw in debugger views, showing the
  /// same Item1 and Item2 while the raw fields stay hidden.
  /// </summary>
  [SpecialName]
  internal class ModifierRawDebugView {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Modifier.ModifierRaw _obj;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Modifier))]
    [DebuggerNonUserCode]
    public ModifierRawDebugView(Modifier.ModifierRaw obj) {
      _obj = obj;
    }

    [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
    [DebuggerNonUserCode]
    public Parsing.Raw.MarkupToken Item1 {
      [DebuggerNonUserCode]
      get {
        return _obj.item1;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
    [DebuggerNonUserCode]
    public ExprOrRaw Item2 {
      [DebuggerNonUserCode]
      get {
        return _obj.item2;
      }
    }
  }

  /// <summary>
  /// The labelled-list case: it holds a list of LabelOrIndex entries, an expression and the source
  /// span it was parsed from.
  /// </summary>
  [Serializable, DebuggerDisplay("{__DebugDisplay(),nq}")]
  [SpecialName]
  [DebuggerTypeProxy(typeof(Modifier.ModifierListDebugView))]
  public class ModifierList: Modifier {
    /// <summary>
    /// The F# list may be empty; both Equals and hashing take it as a whole value through generic
    /// equality and the comparer.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly FSharpList<LabelOrIndex> item1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly ExprOrRaw item2;

    /// <summary>
    /// The source span takes part in equality and hashing, so two lists with equal labels and
    /// expressions but different positions are not equal.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly SourcePosition.PositionSpan item3;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Modifier))]
    [DebuggerNonUserCode]
    internal ModifierList(
      FSharpList<LabelOrIndex> item1,
      ExprOrRaw item2,
      SourcePosition.PositionSpan item3
    ) {
      this.item1 = item1;
      this.item2 = item2;
      this.item3 = item3;
    }

    /// <summary>
    /// Field mappings (0, 0) to (0, 2) tie these properties to case 0's fields in declaration
    /// order, which %A printing follows.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
    [DebuggerNonUserCode]
    public FSharpList<LabelOrIndex> Item1 {
      [DebuggerNonUserCode]
      get {
        return item1;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
    [DebuggerNonUserCode]
    public ExprOrRaw Item2 {
      [DebuggerNonUserCode]
      get {
        return item2;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
    [DebuggerNonUserCode]
    public SourcePosition.PositionSpan Item3 {
      [DebuggerNonUserCode]
      get {
        return item3;
      }
    }
  }

  /// <summary>
  /// Debugger proxy for ModifierList that exposes the three fields under the same names as the
  /// case's own properties.
  /// </summary>
  [SpecialName]
  internal class ModifierListDebugView {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Modifier.ModifierList _obj;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Modifier))]
    [DebuggerNonUserCode]
    public ModifierListDebugView(Modifier.ModifierList obj) {
      _obj = obj;
    }

    [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
    [DebuggerNonUserCode]
    public FSharpList<LabelOrIndex> Item1 {
      [DebuggerNonUserCode]
      get {
        return _obj.item1;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
    [DebuggerNonUserCode]
    public ExprOrRaw Item2 {
      [DebuggerNonUserCode]
      get {
        return _obj.item2;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
    [DebuggerNonUserCode]
    public SourcePosition.PositionSpan Item3 {
      [DebuggerNonUserCode]
      get {
        return _obj.item3;
      }
    }
  }
}

}
}
