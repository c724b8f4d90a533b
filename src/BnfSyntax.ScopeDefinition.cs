/*
 * Models one node of a BNF grammar syntax tree as a closed three-case union: an empty scope, a
 * single equation, or a list of scope sections with a source span and a list of strings. It also
 * holds the debugger views for the cases of the sibling ScopeSection union. Values come from the
 * SDEmpty property and the NewSDEquation and NewSDSections factories, and callers tell the cases
 * apart with the Is properties or Tag. The tag numbering 0, 1, 2 sets the order between cases:
 * CompareTo ranks differing cases by tag and hands same-case pairs to
 * BnfSyntax.CompareScopeDefinition. Equals and GetHashCode walk each case's fields themselves,
 * while ToString and the debugger display both go through F# printf structured formatting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Reflection;
using Microsoft.FSharp.Control;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class BnfSyntax {
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract partial class ScopeDefinition : IEquatable<ScopeDefinition>, System.Collections.IStructuralEquatable, System.IComparable<ScopeDefinition>, System.IComparable, IStructuralComparable {
      /// <summary>
      /// Returns the one shared empty instance, so repeated reads give the same reference. Equality
      /// on the empty case does not rely on that sharing, because Equals returns true whenever both
      /// tags are 0.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static ScopeDefinition SDEmpty {
        // Marks this getter as case 0 of the union in the metadata read by F# reflection.
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        get {
          return ScopeDefinition._unique_SDEmpty;
        }
      }
      /// <summary>
      /// True for the empty case. It is decided by a type test, not by comparing against the shared
      /// instance, so any _SDEmpty object qualifies.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsSDEmpty {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this is ScopeDefinition._SDEmpty;
        }
      }
      /// <summary>
      /// Wraps a single equation, stored exactly as given with no null check; the result reports
      /// tag 1.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static ScopeDefinition NewSDEquation(BnfSyntax.Equation item) => new SDEquation(item);
      [System.Diagnostics.DebuggerNonUserCode]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsSDEquation {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this is ScopeDefinition.SDEquation;
        }
      }
      /// <summary>
      /// Builds the sections case from a section list, a source span and a string list, stored in
      /// that order. Equals compares the fields in this order, and GetHashCode mixes them in
      /// reverse.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      public static ScopeDefinition NewSDSections(FSharpList<BnfSyntax.ScopeSection> item1, SourcePosition.PositionSpan item2, FSharpList<string> item3) => new SDSections(item1, item2, item3);
      [System.Diagnostics.DebuggerNonUserCode]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsSDSections {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return this is ScopeDefinition.SDSections;
        }
      }
      /// <summary>
      /// Case number: 0 for empty, 1 for an equation, 2 for sections. The same conditional is
      /// repeated inline in CompareTo and in both typed Equals overloads, so a change to the
      /// numbering must be made in all of them, and it also changes the sort order between cases.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public int Tag {
        [System.Diagnostics.DebuggerNonUserCode]
        get {
          return (this is ScopeDefinition.SDSections) ? 2 : ((this is ScopeDefinition.SDEquation) ? 1 : (0));
        }
      }
      /// <summary>
      /// Singleton behind SDEmpty, created when the type is initialised, before any caller can read
      /// SDEmpty.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly ScopeDefinition _unique_SDEmpty = new _SDEmpty();
      /// <summary>
      /// The internal constructor keeps code outside this assembly from deriving new cases. The
      /// DynamicDependency attribute keeps the listed fields, properties and nested case types from
      /// being trimmed, so they stay reachable by reflection.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeDefinition))]
      [System.Diagnostics.DebuggerNonUserCode]
      internal ScopeDefinition()
      {
      }
      /// <summary>
      /// Case 1: holds one Equation. The debugger shows it through EquationDefinitionProxy, which
      /// exposes the same value as Item.
      /// </summary>
      [System.Serializable]
      [System.Runtime.CompilerServices.SpecialName]
      [DebuggerTypeProxy(typeof(EquationDefinitionProxy))]
      [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SDEquation : ScopeDefinition {
        /// <summary>
        /// Read directly by Equals, GetHashCode and the proxy, bypassing the Item property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly BnfSyntax.Equation item;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeDefinition))]
        [System.Diagnostics.DebuggerNonUserCode]
        internal SDEquation(BnfSyntax.Equation item) {
          this.item = item;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        public BnfSyntax.Equation Item {
          [System.Diagnostics.DebuggerNonUserCode]
          get {
            return this.item;
          }
        }
      }
      /// <summary>
      /// Case 2: a list of ScopeSection values, a PositionSpan and a list of strings. All three
      /// fields are readonly and are set once in the constructor.
      /// </summary>
      [System.Serializable]
      [System.Runtime.CompilerServices.SpecialName]
      [DebuggerTypeProxy(typeof(ScopeDefinitionProxy))]
      [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SDSections : ScopeDefinition {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<BnfSyntax.ScopeSection> item1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<string> item3;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeDefinition))]
        [System.Diagnostics.DebuggerNonUserCode]
        internal SDSections(FSharpList<BnfSyntax.ScopeSection> item1, SourcePosition.PositionSpan item2, FSharpList<string> item3) {
          this.item1 = item1;
          this.item2 = item2;
          this.item3 = item3;
        }
        /// <summary>
        /// Tagged as field 0 of case 2 for F# reflection. Item2 and Item3 follow as fields 1 and 2,
        /// matching the constructor's parameter order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        public FSharpList<BnfSyntax.ScopeSection> Item1 {
          [System.Diagnostics.DebuggerNonUserCode]
          get {
            return this.item1;
          }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
        public SourcePosition.PositionSpan Item2 {
          [System.Diagnostics.DebuggerNonUserCode]
          get {
            return this.item2;
          }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2, 2)]
        public FSharpList<string> Item3 {
          [System.Diagnostics.DebuggerNonUserCode]
          get {
            return this.item3;
          }
        }
      }
      /// <summary>
      /// Case 0 carries no data. It is internal, so outside code reaches it only through SDEmpty
      /// and IsSDEmpty.
      /// </summary>
      [System.Serializable]
      [System.Runtime.CompilerServices.SpecialName]
      [DebuggerTypeProxy(typeof(EmptyDefinitionProxy))]
      [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      internal class _SDEmpty : ScopeDefinition {
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeDefinition))]
        [System.Diagnostics.DebuggerNonUserCode]
        internal _SDEmpty()
        {
        }
      }
      /// <summary>
      /// Debugger view for the empty case. It declares no visible members, so expanding an empty
      /// value shows nothing beneath it.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal class EmptyDefinitionProxy
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal BnfSyntax.ScopeDefinition._SDEmpty _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeDefinition))]
        [System.Diagnostics.DebuggerNonUserCode]
        public EmptyDefinitionProxy(BnfSyntax.ScopeDefinition._SDEmpty obj)
        {
          this._obj = obj;
        }
      }
      /// <summary>
      /// Debugger view for the equation case. It hides the wrapped object and shows only the
      /// equation, as Item.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal class EquationDefinitionProxy
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal BnfSyntax.ScopeDefinition.SDEquation _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeDefinition))]
        [System.Diagnostics.DebuggerNonUserCode]
        public EquationDefinitionProxy(BnfSyntax.ScopeDefinition.SDEquation obj)
        {
          this._obj = obj;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        public BnfSyntax.Equation Item
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }
      /// <summary>
      /// Formats the value with the %+A structured specifier, which prints the case name and its
      /// fields. The empty string pieces joined around the specifier add nothing to the output.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ScopeDefinition, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.ScopeDefinition,string>,Unit,string,string,ScopeDefinition>(""
+""
+""
+""
+""
+""
+""
+"%+A"
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+"")).Invoke(this);
      }
      /// <summary>
      /// Supplies the text for the DebuggerDisplay attributes on this type and its cases, using %A
      /// rather than the %+A used by ToString.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode]
      [System.Runtime.CompilerServices.SpecialName]
      internal object __DebugDisplay() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ScopeDefinition, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.ScopeDefinition,string>,Unit,string,string,string>(""
+""
+""
+""
+""
+""
+""
+"%A"
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+""
+"")).Invoke(this);
      }
      /// <summary>
      /// Orders first by case and then by content. For example, SDSections against SDEmpty gives
      /// tags 2 and 0 and returns 2, while SDEmpty against SDEquation returns -1. Only same-case
      /// pairs reach BnfSyntax.CompareScopeDefinition. A null argument sorts below any instance, so
      /// the result is 1.
      /// </summary>
      public int CompareTo(ScopeDefinition obj) {
        if (!(this is null)) {
          if (!(obj is null)) {
            // Tags are recomputed here by type tests rather than read from Tag, so they must be
            // kept in step with Tag.
            int thisTag = (this is ScopeDefinition.SDSections) ? 2 : ((this is ScopeDefinition.SDEquation) ? 1 : (0));
            int objTag = (obj is ScopeDefinition.SDSections) ? 2 : ((obj is ScopeDefinition.SDEquation) ? 1 : (0));
            if (thisTag == objTag) {
              return BnfSyntax.CompareScopeDefinition(this, obj, null);
            }
            else {
              return thisTag - objTag;
            }
          }
          else {
            return 1;
          }
        }
        else {
          return ((obj is null)) ? 0 : -1;
        }
      }
      /// <summary>
      /// Casts first, so an argument of any other type throws InvalidCastException. A null argument
      /// is passed to the typed overload, which returns 1.
      /// </summary>
      public int CompareTo(object obj) => this.CompareTo((ScopeDefinition)obj);
      /// <summary>
      /// Structural comparison using a caller-supplied comparer. Unlike the typed overload, it does
      /// not rank by tag here: every non-null pair, whatever its cases, goes to
      /// BnfSyntax.CompareScopeDefinitionWith. The cast on entry throws for an argument that is not
      /// a ScopeDefinition.
      /// </summary>
      public int CompareTo(object obj, System.Collections.IComparer comp) {
        var other = (ScopeDefinition)obj;
        if (!(this is null)) {
          if (!((ScopeDefinition)obj is null)) {
            return BnfSyntax.CompareScopeDefinitionWith(comp, this, other, null);
          }
          else {
            return 1;
          }
        }
        else {
          return ((other is null)) ? 0 : -1;
        }
      }
      /// <summary>
      /// Seeds the hash with the case tag, then folds in each field as hash = -1640531527 +
      /// (fieldHash + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)). Overflow wraps under C#'s default
      /// unchecked arithmetic. Each field hash is taken with comp, so nested lists and equations
      /// hash the way the caller's comparer says.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp) {
        if (!(this is null)) {
          int hash = 0;
          if (this is ScopeDefinition.SDEquation thisEquation) {
            // For an equation the seed 1 contributes (1 << 6) + (1 >> 2) = 64, so the result is
            // -1640531527 + itemHash + 64.
            hash = 1;
            hash = -1640531527+(thisEquation.item.GetHashCode(comp)+((hash <<6)+ (hash >>2)));
            return hash;
          }
          else if (this is ScopeDefinition.SDSections thisSections) {
            // Sections fold item3, then item2, then item1, each step feeding the previous hash
            // into the shift terms. Starting from 2, the first step adds (2 << 6) + (2 >> 2) = 128
            // + 0 = 128. Reordering these lines changes the resulting hash values, while equality
            // stays the same.
            hash = 2;
            hash = -1640531527+(thisSections.item3.GetHashCode(comp)+((hash <<6)+ (hash >>2)));
            hash = -1640531527+(thisSections.item2.GetHashCode(comp)+((hash <<6)+ (hash >>2)));
            hash = -1640531527+(thisSections.item1.GetHashCode(comp)+((hash <<6)+ (hash >>2)));
            return hash;
          }
          else {
            // Only the empty case gets here, and its tag is 0, so every empty value hashes to 0,
            // the same as the null branch below.
            return (this is ScopeDefinition.SDSections) ? 2 : ((this is ScopeDefinition.SDEquation) ? 1 : (0));
          }
        }
        else {
          return 0;
        }
      }
      /// <summary>
      /// Passes LanguagePrimitives.GenericEqualityComparer into the structural overload, so field
      /// hashes go through F# generic hashing. It is sealed, so case types cannot replace it.
      /// </summary>
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Structural equality: values with different tags are never equal. For sections the fields
      /// are compared in the order item1, item2, item3, and the comparison stops at the first
      /// mismatch. Every field comparison receives comp.
      /// </summary>
      public bool Equals(ScopeDefinition obj, System.Collections.IEqualityComparer comp) {
        if (!(this is null)) {
          if (!(obj is null)) {
            int thisTag = (this is ScopeDefinition.SDSections) ? 2 : ((this is ScopeDefinition.SDEquation) ? 1 : (0));
            int objTag = (obj is ScopeDefinition.SDSections) ? 2 : ((obj is ScopeDefinition.SDEquation) ? 1 : (0));
            if (thisTag == objTag) {
              if (this is ScopeDefinition.SDEquation thisEquation) {
                var thatEquation = (ScopeDefinition.SDEquation)obj;
                return thisEquation.item.Equals(thatEquation.item,comp);
              }
              else if (this is ScopeDefinition.SDSections thisSections) {
                var thatSections = (ScopeDefinition.SDSections)obj;
                if (thisSections.item1.Equals(thatSections.item1,comp)) {
                  if (thisSections.item2.Equals(thatSections.item2,comp)) {
                    return thisSections.item3.Equals(thatSections.item3,comp);
                  }
                  else {
                    return false;
                  }
                }
                else {
                  return false;
                }
              }
              else {
                // Both values are the empty case, which has no fields to compare.
                return true;
              }
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return ((obj is null)) ? true : false;
        }
      }
      /// <summary>
      /// An argument that is null or not a ScopeDefinition yields false instead of throwing.
      /// </summary>
      public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
        var other = obj as ScopeDefinition;
        if (!(other is null)) {
          return this.Equals(other, comp);
        }
        else {
          return false;
        }
      }
      /// <summary>
      /// Performs the same walk over cases and fields as the comparer overload. Here the two lists
      /// are compared with GenericEqualityERIntrinsic, the F# mode that treats NaN as equal to
      /// itself, and the equation and the span use their own Equals.
      /// </summary>
      public bool Equals(ScopeDefinition obj) {
        if (!(this is null)) {
          if (!(obj is null)) {
            int thisTag = (this is ScopeDefinition.SDSections) ? 2 : ((this is ScopeDefinition.SDEquation) ? 1 : (0));
            int objTag = (obj is ScopeDefinition.SDSections) ? 2 : ((obj is ScopeDefinition.SDEquation) ? 1 : (0));
            if (thisTag == objTag) {
              if (this is ScopeDefinition.SDEquation thisEquation) {
                var thatEquation = (ScopeDefinition.SDEquation)obj;
                return thisEquation.item.Equals(thatEquation.item);
              }
              else if (this is ScopeDefinition.SDSections thisSections) {
                var thatSections = (ScopeDefinition.SDSections)obj;
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<BnfSyntax.ScopeSection>>(thisSections.item1, thatSections.item1)) {
                  if (thisSections.item2.Equals(thatSections.item2)) {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(thisSections.item3, thatSections.item3);
                  }
                  else {
                    return false;
                  }
                }
                else {
                  return false;
                }
              }
              else {
                return true;
              }
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return ((obj is null)) ? true : false;
        }
      }
      /// <summary>
      /// Sealed together with GetHashCode, so case types cannot change equality. An argument that
      /// is not a ScopeDefinition returns false.
      /// </summary>
      public sealed override bool Equals(object obj) {
        var other = obj as BnfSyntax.ScopeDefinition;
        if (!(other is null)) {
          return this.Equals(other);
        }
        else {
          return false;
        }
      }
    }

    public abstract partial class ScopeSection : IEquatable<ScopeSection>, System.Collections.IStructuralEquatable, System.IComparable<ScopeSection>, System.IComparable, IStructuralComparable {
      internal partial class GuaranteeDebugView
      {
        /// <summary>
        /// Debugger view for the ScopeSection case numbered 3. Item1 is its list of verification
        /// expressions, field 0 of that case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        public FSharpList<BnfSyntax.VerifExpr> Item1
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }
        /// <summary>
        /// The section's source span, field 1 of the same case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
        public SourcePosition.PositionSpan Item2
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }
      }
      /// <summary>
      /// Debugger view for ScopeSection case 4. It wraps the section and shows its list of VarOrRaw
      /// entries as Item.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal class VarListDebugView
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal BnfSyntax.ScopeSection.SVarList _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [System.Diagnostics.DebuggerNonUserCode]
        public VarListDebugView(BnfSyntax.ScopeSection.SVarList obj)
        {
          this._obj = obj;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
        public FSharpList<BnfSyntax.VarOrRaw> Item
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }
      /// <summary>
      /// Debugger view for ScopeSection case 5: two source spans with the equation list as the
      /// middle field, shown in field order Item1, Item2, Item3.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal class LetDebugView
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal BnfSyntax.ScopeSection.SLet _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [System.Diagnostics.DebuggerNonUserCode]
        public LetDebugView(BnfSyntax.ScopeSection.SLet obj)
        {
          this._obj = obj;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
        public SourcePosition.PositionSpan Item1
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
        public FSharpList<BnfSyntax.Equation> Item2
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 5, 2)]
        public SourcePosition.PositionSpan Item3
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item3;
          }
        }
      }
      /// <summary>
      /// Debugger view for ScopeSection case 6, exposing its single Diagram.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal class DiagramDebugView
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal BnfSyntax.ScopeSection.SDiagram _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [System.Diagnostics.DebuggerNonUserCode]
        public DiagramDebugView(BnfSyntax.ScopeSection.SDiagram obj)
        {
          this._obj = obj;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
        public BnfSyntax.Diagram Item
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }
      /// <summary>
      /// Debugger view for ScopeSection case 7, exposing its MarkupToken. The type name is written
      /// with global:: so that it resolves from the root namespace.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal class RawDebugView
      {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal BnfSyntax.ScopeSection.SRaw _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [System.Diagnostics.DebuggerNonUserCode]
        public RawDebugView(BnfSyntax.ScopeSection.SRaw obj)
        {
          this._obj = obj;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken Item
        {
          [System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }
    }
  }
}
