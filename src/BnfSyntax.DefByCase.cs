/*
 * Defines the DefByCase union with its DAutomaton and DActivate cases, together with structural
 * equality, hashing and ordering for it, and three Description case views that wrap a case object
 * and expose its fields as Item properties. NewDAutomaton and NewDActivate build the cases. Tag,
 * found by a type test, is checked first by comparison and equality, and fields are compared only
 * when tags match. The overloads that take a comparer do the work, and GetHashCode() and
 * CompareTo(DefByCase) forward to them with the F# generic comparers.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class BnfSyntax
{
  public abstract partial class Description : IEquatable<Description>, IStructuralEquatable,
    IComparable<Description>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// View over a BScopeSection case object; the mapping attribute marks Item as field 0 of
    /// Description case 7.
    /// </summary>
    [SpecialName]
    internal class ScopeSectionCase
    {
      /// <summary>
      /// Wrapped case object; every getter below reads straight from it, so it must be set before
      /// any Item is read.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal BScopeSection description;

      /// <summary>
      /// Keeps Description's fields and properties from being trimmed, because the view reaches
      /// them only through the wrapped object.
      /// </summary>
      [DynamicDependency(
        DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
        DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(Description))]
      [DebuggerNonUserCode]
      public ScopeSectionCase(BScopeSection obj)
      {
        description = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
      [DebuggerNonUserCode]
      public ScopeSection Item
      {
        [DebuggerNonUserCode] get => description.item;
      }
    }

    /// <summary>
    /// View over a BSensorLhs case object, exposing its two fields as Item1 and Item2 of
    /// Description case 8.
    /// </summary>
    [SpecialName]
    internal class SensorLhsCase
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal BSensorLhs description;

      [DynamicDependency(
        DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
        DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(Description))]
      [DebuggerNonUserCode]
      public SensorLhsCase(BSensorLhs obj)
      {
        description = obj;
      }

      /// <summary>
      /// Identifier list of case 8, returned as the same list instance the wrapped object holds.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
      [DebuggerNonUserCode]
      public FSharpList<Identifier> Item1
      {
        [DebuggerNonUserCode] get => description.item1;
      }

      /// <summary>
      /// Source span of case 8.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 8, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode] get => description.item2;
      }
    }

    /// <summary>
    /// View over a BRawSensorLhs case object, whose single field is a markup token of Description
    /// case 9.
    /// </summary>
    [SpecialName]
    internal class RawSensorLhsCase
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal BRawSensorLhs description;

      [DynamicDependency(
        DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
        DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(Description))]
      [DebuggerNonUserCode]
      public RawSensorLhsCase(BRawSensorLhs obj)
      {
        description = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
      [DebuggerNonUserCode]
      public Raw.MarkupToken Item
      {
        [DebuggerNonUserCode] get => description.item;
      }
    }
  }

  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [CompilationMapping(SourceConstructFlags.SumType)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  public abstract partial class DefByCase : IEquatable<DefByCase>, IStructuralEquatable, IComparable<DefByCase>,
    IComparable, IStructuralComparable
  {
    /// <summary>
    /// Internal constructor, so new cases can only come from subclasses in this assembly, normally
    /// built through the New factories.
    /// </summary>
    [DynamicDependency(
      DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
      DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes |
      DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
      typeof(DefByCase))]
    [DebuggerNonUserCode]
    internal DefByCase()
    {
    }

    /// <summary>
    /// Builds case 0; item2 pairs an optional positioned string with the list of state machine
    /// items.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static DefByCase NewDAutomaton(FSharpOption<Lhs> item1,
      Tuple<FSharpOption<SourcePosition.StringWithSourcePosition>, FSharpList<StateMachineItem>> item2,
      SourcePosition.PositionSpan item3)
    {
      return new DAutomaton(item1, item2, item3);
    }

    /// <summary>
    /// Type test that agrees with Tag == 0 for the two cases here.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsDAutomaton
    {
      [DebuggerNonUserCode] get => this is DAutomaton;
    }

    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static DefByCase NewDActivate(FSharpOption<Lhs> item1, Activate item2, SourcePosition.PositionSpan item3)
    {
      return new DActivate(item1, item2, item3);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsDActivate
    {
      [DebuggerNonUserCode] get => this is DActivate;
    }

    /// <summary>
    /// Case index used for ordering and as a quick inequality check: DActivate gives 1, and any
    /// other instance gives 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public int Tag
    {
      [DebuggerNonUserCode] get => this is DActivate ? 1 : 0;
    }

    /// <summary>
    /// Text shown by the debugger through the DebuggerDisplay attribute, built from a stored F#
    /// format string applied to this value.
    /// </summary>
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DefByCase, string>>(
        new PrintfFormat<FSharpFunc<DefByCase, string>, Unit, string, string, string>(FormatStrings.ccu(24294)))
        .Invoke(this);
    }

    /// <summary>
    /// Formats this value with its own stored F# format string, separate from the one used for the
    /// debugger display.
    /// </summary>
    public override string ToString()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DefByCase, string>>(
        new PrintfFormat<FSharpFunc<DefByCase, string>, Unit, string, string, DefByCase>(FormatStrings.ccu(24143)))
        .Invoke(this);
    }

    /// <summary>
    /// Orders with the F# generic comparer, so nested fields use F# structural ordering.
    /// </summary>
    public int CompareTo(DefByCase obj)
    {
      return CompareTo(obj, LanguagePrimitives.GenericComparer);
    }

    /// <summary>
    /// A null argument casts to null and then compares as greater (1); a non-DefByCase argument
    /// throws InvalidCastException.
    /// </summary>
    public int CompareTo(object obj)
    {
      return CompareTo((DefByCase)obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      var other = (DefByCase)obj;
      // Any value sorts after null.
      if (other == null)
        return 1;

      int thisTag = Tag;
      int otherTag = other.Tag;
      // Different cases order by tag alone, so a DAutomaton (0) always sorts before a DActivate
      // (1) and the result is -1 or 1.
      if (thisTag != otherTag)
        return thisTag - otherTag;

      int result;
      // Fields are compared in declaration order and the first nonzero result wins.
      if (this is DAutomaton automaton)
      {
        var otherAutomaton = (DAutomaton)other;
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, automaton.item1,
          otherAutomaton.item1);
        if (result != 0)
          return result;

        // The item2 tuple is compared in two parts: the optional string first, then the list only
        // when the strings tie.
        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, automaton.item2.Item1,
          otherAutomaton.item2.Item1);
        if (result == 0)
          result = automaton.item2.Item2.CompareTo(otherAutomaton.item2.Item2, comp);
        if (result != 0)
          return result;

        return automaton.item3.CompareTo(otherAutomaton.item3, comp);
      }

      // Tags matched and this is not DAutomaton, so both values are taken to be DActivate.
      var activate = (DActivate)this;
      var otherActivate = (DActivate)other;
      result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, activate.item1,
        otherActivate.item1);
      if (result != 0)
        return result;

      result = activate.item2.CompareTo(otherActivate.item2, comp);
      if (result != 0)
        return result;

      return activate.item3.CompareTo(otherActivate.item3, comp);
    }

    /// <summary>
    /// Combines fields in reverse order, item3 first and item1 last, each step adding the field
    /// hash to hash shifted left 6 plus hash shifted right 2 and a fixed constant.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      int hash;
      if (this is DAutomaton automaton)
      {
        // Seed 0 for case 0; the shift term is then 0, so the first step gives the constant plus
        // item3's hash.
        hash = 0;
        hash = -1640531527 + (automaton.item3.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        int optionHash = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, automaton.item2.Item1);
        // Tuple hash is the option hash times 33 (shift by 5 plus itself) XORed with the list
        // hash.
        int tupleHash = ((optionHash << 5) + optionHash) ^ automaton.item2.Item2.GetHashCode(comp);
        hash = -1640531527 + (tupleHash + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, automaton.item1) +
                              ((hash << 6) + (hash >> 2)));
        return hash;
      }

      var activate = (DActivate)this;
      // Seed 1 for DActivate, so the first shift term is (1 << 6) + (1 >> 2) = 64 and the two
      // cases diverge even with equal field hashes.
      hash = 1;
      hash = -1640531527 + (activate.item3.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (activate.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, activate.item1) +
                            ((hash << 6) + (hash >> 2)));
      return hash;
    }

    /// <summary>
    /// Sealed so hashing stays consistent with the sealed Equals(object) below.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Equality under a caller-supplied comparer, checked field by field in the same order as
    /// CompareTo and stopping at the first mismatch.
    /// </summary>
    public bool Equals(DefByCase obj, IEqualityComparer comp)
    {
      // Equal tags let the casts below succeed, since the tag follows the runtime case.
      if (obj == null || Tag != obj.Tag)
        return false;

      if (this is DAutomaton automaton)
      {
        var otherAutomaton = (DAutomaton)obj;
        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, automaton.item1,
                 otherAutomaton.item1)
               && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, automaton.item2.Item1,
                 otherAutomaton.item2.Item1)
               && automaton.item2.Item2.Equals(otherAutomaton.item2.Item2, comp)
               && automaton.item3.Equals(otherAutomaton.item3, comp);
      }

      var activate = (DActivate)this;
      var otherActivate = (DActivate)obj;
      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, activate.item1,
               otherActivate.item1)
             && activate.item2.Equals(otherActivate.item2, comp)
             && activate.item3.Equals(otherActivate.item3, comp);
    }

    /// <summary>
    /// Returns false, without throwing, for null or any object that is not a DefByCase.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      var other = obj as DefByCase;
      return other != null && Equals(other, comp);
    }

    /// <summary>
    /// Uses F# equivalence-relation equality instead of a comparer, and compares the item2 tuple as
    /// one value rather than part by part.
    /// </summary>
    public bool Equals(DefByCase obj)
    {
      if (obj == null || Tag != obj.Tag)
        return false;

      if (this is DAutomaton automaton)
      {
        var otherAutomaton = (DAutomaton)obj;
        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(automaton.item1, otherAutomaton.item1)
               && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(automaton.item2, otherAutomaton.item2)
               && automaton.item3.Equals(otherAutomaton.item3);
      }

      var activate = (DActivate)this;
      var otherActivate = (DActivate)obj;
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(activate.item1, otherActivate.item1)
             && activate.item2.Equals(otherActivate.item2)
             && activate.item3.Equals(otherActivate.item3);
    }

    /// <summary>
    /// Sealed so every case shares this tag-then-fields equality.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      var other = obj as DefByCase;
      return other != null && Equals(other);
    }

    /// <summary>
    /// Case 0 value; its fields are readonly and set once by the constructor, so an instance never
    /// changes after creation.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DAutomatonDebugProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DAutomaton : DefByCase
    {
      /// <summary>
      /// Optional left-hand side; None takes part in equality and ordering like any other value.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpOption<Lhs> item1;

      /// <summary>
      /// Optional positioned string paired with the state machine item list; compared and hashed as
      /// its two parts in the comparer-based members.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Tuple<FSharpOption<SourcePosition.StringWithSourcePosition>, FSharpList<StateMachineItem>>
        item2;

      /// <summary>
      /// Source span of the whole definition, compared last, so it only decides the order of values
      /// whose other fields are equal.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item3;

      [DynamicDependency(
        DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
        DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties,
        typeof(DefByCase))]
      [DebuggerNonUserCode]
      internal DAutomaton(FSharpOption<Lhs> item1,
        Tuple<FSharpOption<SourcePosition.StringWithSourcePosition>, FSharpList<StateMachineItem>> item2,
        SourcePosition.PositionSpan item3) : base()
      {
        this.item1 = item1;
        this.item2 = item2;
        this.item3 = item3;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public FSharpOption<Lhs> Item1
      {
        [DebuggerNonUserCode] get => item1;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      [DebuggerNonUserCode]
      public Tuple<FSharpOption<SourcePosition.StringWithSourcePosition>, FSharpList<StateMachineItem>> Item2
      {
        [DebuggerNonUserCode] get => item2;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item3
      {
        [DebuggerNonUserCode] get => item3;
      }
    }
  }
}
