/*
 * Represents the sections of a BNF syntax scope as a closed set of cases under the abstract
 * ScopeSection base, each case tagged with a fixed number from 0 to 7. Each case class passes its
 * number to the base constructor, from SEmission with 0 up to SRaw with 7, and keeps its payload
 * in readonly fields that read-only Item properties expose. Equality and ordering in the base
 * compare these case numbers first and only hand same-case pairs to the BnfSyntax helpers, which
 * compare the fields. Hashing goes to the BnfSyntax helper ScopeSectionHashCode. For the debugger,
 * each case names a debug view class through DebuggerTypeProxy, and its DebuggerDisplay calls
 * __DebugDisplay for a one-line summary.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing {

  using System;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Core;

  public static partial class BnfSyntax {
    public abstract partial class ScopeSection : global::System.IEquatable<ScopeSection>, global::System.Collections.IStructuralEquatable, global::System.IComparable<ScopeSection>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Builds case 7. The result is an SRaw, so its Tag is 7 and IsSRaw is true. Because the SRaw
      /// constructor is internal, code outside this assembly can only create raw sections through
      /// this method.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
      public static ScopeSection NewSRaw(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken item) {
        return new SRaw(item);
      }

      /// <summary>
      /// Is this union case Raw?
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsSRaw {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          // True only when the stored case number is 7, which only SRaw passes to the base. For
          // example, an SDiagram (tag 6) gives false here.
          return Tag == 7;
        }
      }

      ///<summary>Get the tag for this union, representing which discriminated union case is active.</summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public int Tag {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          // Returns the case number fixed when the case class called the base constructor.
          // Equality and ordering below check this value before looking at any fields.
          return _tag;
        }
      }

      /// <summary>
      /// The DebuggerDisplay attribute on every case class calls this method with nq, so the
      /// debugger shows the returned text without quotes. The text comes from an F# printf format,
      /// built from the FormatStrings entry passed to ccu and applied to this instance.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal object __DebugDisplay() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ScopeSection, string>>(new PrintfFormat<FSharpFunc<ScopeSection, string>, Unit, string, string, string>(FormatStrings.ccu(24247))).Invoke(this);
      }

      /// <summary>
      /// Uses the same printf machinery as __DebugDisplay, but with a separate FormatStrings entry
      /// and a different format type argument. Changing one of the two does not change the other.
      /// </summary>
      public override string ToString() {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ScopeSection, string>>(new PrintfFormat<FSharpFunc<ScopeSection, string>, Unit, string, string, ScopeSection>(FormatStrings.ccu(24236))).Invoke(this);
      }

      /// <summary>
      /// A non-null section compares greater than null (returns 1), and two nulls compare equal.
      /// For example, SAssert (tag 1) against SLet (tag 5) gives 1 - 5 = -4 without looking at any
      /// field.
      /// </summary>
      public int CompareTo(ScopeSection obj) {
        if (this != null) {
          if (obj != null) {
            var tag1 = _tag;
            var tag2 = obj._tag;
            // Cases with different tags order by tag number alone, so an SEmission (tag 0) sorts
            // before every SAssert (tag 1), and an SRaw (tag 7) sorts after all others. Only cases
            // with the same tag go on to compare their fields in CompareScopeSection.
            return tag1 == tag2 ? BnfSyntax.CompareScopeSection(this, obj, null) : tag1 - tag2;
          }
          else
            return 1;
        }
        else if (obj != null)
          return -1;
        else
          return 0;
      }

      /// <summary>
      /// The cast throws InvalidCastException for an argument that is not a ScopeSection. A null
      /// argument casts to null and reaches the typed overload, which returns 1.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((ScopeSection)obj);
      }

      /// <summary>
      /// The cast runs before any null check, so a non-ScopeSection argument throws
      /// InvalidCastException here as well. Null still gives 1 when this instance is not null.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp) {
        var objTyped = (ScopeSection)obj;
        if (this != null) {
          if ((ScopeSection)obj != null) {
            var tag1 = _tag;
            var tag2 = objTyped._tag;
            // This has the same ordering rule as the typed CompareTo, but the comparer passed in is
            // handed to CompareScopeSectionWith for the field comparison. The tag subtraction
            // cannot overflow, because tags run only from 0 to 7, so the difference stays between
            // -7 and 7.
            return tag1 == tag2 ? BnfSyntax.CompareScopeSectionWith(comp, this, objTyped, null) : tag1 - tag2;
          }
          else
            return 1;
        }
        else if ((ScopeSection)obj != null)
          return -1;
        else
          return 0;
      }

      /// <summary>
      /// Unlike the equality methods, no tag check happens here. The whole instance goes to
      /// ScopeSectionHashCode, together with the comparer the caller supplied.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        // The per-case hashing is done in ScopeSectionHashCode, using the given comparer.
        if (this != null)
          return BnfSyntax.ScopeSectionHashCode(comp, this, null);
        else
          return 0;
      }

      /// <summary>
      /// This override is sealed, so no case class can replace it. Each case hashes through the
      /// comparer overload with the F# Core GenericEqualityComparer.
      /// </summary>
      public sealed override int GetHashCode() {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// A null argument gives false when this instance exists. The comparer is used only inside
      /// ScopeSectionsEqual, after the tags match.
      /// </summary>
      public bool Equals(ScopeSection obj, global::System.Collections.IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            var tag1 = _tag;
            var tag2 = obj._tag;
            // The tag check runs before ScopeSectionsEqual, so ScopeSectionsEqual is only ever
            // called on two sections of the same case, and sections of different cases are never
            // equal. The comparer is passed through for comparing the fields.
            return tag1 == tag2 && BnfSyntax.ScopeSectionsEqual(this, obj, comp, null);
          }
          else
            return false;
        }
        else
          return obj == null;
      }

      /// <summary>
      /// Pattern matching makes this overload return false for a null or non-ScopeSection argument
      /// instead of throwing. That differs from CompareTo(object), which casts.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        return obj is ScopeSection other && Equals(other, comp);
      }

      /// <summary>
      /// This is the typed IEquatable path, and the sealed Equals(object) override routes here.
      /// Null arguments give false.
      /// </summary>
      public bool Equals(ScopeSection obj) {
        if (this != null) {
          if (obj != null) {
            var tag1 = _tag;
            var tag2 = obj._tag;
            // Like the comparer overload, the tag is checked first and ScopeSectionsEqualER only
            // sees same-case pairs. No comparer is supplied on this path.
            return tag1 == tag2 && BnfSyntax.ScopeSectionsEqualER(this, obj, null);
          }
          else
            return false;
        }
        else
          return obj == null;
      }

      /// <summary>
      /// This override is sealed, so the case classes inherit it unchanged. Any argument that is
      /// not a ScopeSection, including null, is unequal.
      /// </summary>
      public sealed override bool Equals(object obj) {
        if (obj is ScopeSection other)
          return Equals(other);
        else
          return false;
      }

      /// <summary>
      /// Case 3 holds a list of VerifExpr and its PositionSpan. An SGuarantee and an SAssume with
      /// identical fields are still unequal, because their tags differ. SGuarantee also sorts after
      /// SAssume.
      /// </summary>
      [Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(GuaranteeDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SGuarantee : ScopeSection
      {
        /// <summary>
        /// Hidden from the debugger, so the field does not show up twice next to the Item1
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<VerifExpr> item1;

        /// <summary>
        /// Holds the source span of this section. Because the field is readonly, it cannot change
        /// after construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;

        /// <summary>
        /// The DynamicDependency attribute asks the trimmer to keep ScopeSection's public and
        /// non-public fields and properties whenever this constructor is kept. The constructor is
        /// internal and passes 3 to the base.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SGuarantee(FSharpList<VerifExpr> item1, SourcePosition.PositionSpan item2) : base(3)
        {
          // Stores the two values as passed, with no null check.
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Marks this property as field 0 of case 3 in the F# CompilationMapping metadata. Its case
        /// and field numbers must match the constructor's base(3) and the field's position.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<VerifExpr> Item1
        {
          // The getter returns the stored list directly, without copying it.
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item1;
          }
        }

        /// <summary>
        /// Marks this property as field 1 of case 3 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item2;
          }
        }
      }

      [global::System.Runtime.CompilerServices.SpecialName]
      internal partial class GuaranteeDebugView
      {
        /// <summary>
        /// Holds the SGuarantee that the debugger is inspecting. The debugger creates this view
        /// through the DebuggerTypeProxy attribute on SGuarantee.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal SGuarantee _obj;

        /// <summary>
        /// The debugger passes the displayed instance to this constructor. The DynamicDependency
        /// attribute keeps ScopeSection's members available for it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public GuaranteeDebugView(SGuarantee obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// Case 2 has the same shape as SGuarantee (VerifExpr list plus span), and only the tag 2
      /// tells the two apart. It sorts after SAssert and before SGuarantee.
      /// </summary>
      [Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(AssumeDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SAssume : ScopeSection
      {
        /// <summary>
        /// Holds the expressions of this section. The field is readonly and hidden from the
        /// debugger in favour of Item1.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<VerifExpr> item1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;

        /// <summary>
        /// The constructor is internal and passes 2 to the base, which fixes Tag and IsSRaw for the
        /// life of the instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SAssume(FSharpList<VerifExpr> item1, SourcePosition.PositionSpan item2) : base(2)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Marks this property as field 0 of case 2 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<VerifExpr> Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item1;
          }
        }

        /// <summary>
        /// Marks this property as field 1 of case 2 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item2;
          }
        }
      }

      /// <summary>
      /// The debugger shows this view in place of an SAssume. It exposes the case's two fields by
      /// reading the internal fields of the wrapped instance.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class AssumeDebugView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal SAssume _obj;

        /// <summary>
        /// Receives the SAssume being displayed and stores it in _obj for the getters below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public AssumeDebugView(SAssume obj)
        {
          _obj = obj;
        }

        /// <summary>
        /// Carries the same case and field numbers as SAssume.Item1, so the view lines up with the
        /// case's own metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<VerifExpr> Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            // Reads the internal field directly, not the public property, which gives the same
            // list.
            return _obj.item1;
          }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            // Returns the wrapped instance's span unchanged.
            return _obj.item2;
          }
        }
      }

      /// <summary>
      /// Case 1 has the same VerifExpr-list-plus-span shape. With tag 1, it sorts after SEmission
      /// and before every other case.
      /// </summary>
      [Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(AssertDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SAssert : ScopeSection
      {
        /// <summary>
        /// Holds the readonly expression list. It is hidden from the debugger so that only Item1
        /// shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<VerifExpr> item1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;

        /// <summary>
        /// The constructor is internal and passes 1 to the base.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SAssert(FSharpList<VerifExpr> item1, SourcePosition.PositionSpan item2) : base(1)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Marks this property as field 0 of case 1 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<VerifExpr> Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item1;
          }
        }

        /// <summary>
        /// Marks this property as field 1 of case 1 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item2;
          }
        }
      }

      /// <summary>
      /// The debugger view for SAssert. It reads the same two fields through _obj.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class AssertDebugView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal SAssert _obj;

        /// <summary>
        /// Stores the SAssert being displayed.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public AssertDebugView(SAssert obj)
        {
          _obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<VerifExpr> Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            // Returns the wrapped instance's expression list.
            return _obj.item1;
          }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            // Returns the wrapped instance's span.
            return _obj.item2;
          }
        }
      }

      /// <summary>
      /// Case 0 holds a list of EmissionBody instead of VerifExpr, together with a span. With the
      /// lowest tag, it sorts before all other cases.
      /// </summary>
      [Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(EmissionDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SEmission : ScopeSection
      {
        /// <summary>
        /// Holds the readonly list of emission bodies, hidden from the debugger.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<EmissionBody> item1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;

        /// <summary>
        /// The constructor is internal and passes 0 to the base.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SEmission(FSharpList<EmissionBody> item1, SourcePosition.PositionSpan item2) : base(0)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Marks this property as field 0 of case 0 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<EmissionBody> Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item1;
          }
        }

        /// <summary>
        /// Marks this property as field 1 of case 0 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item2;
          }
        }
      }

      /// <summary>
      /// The debugger view for SEmission. It exposes the body list and the span through _obj.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class EmissionDebugView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal SEmission _obj;

        /// <summary>
        /// Stores the SEmission being displayed.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public EmissionDebugView(SEmission obj)
        {
          _obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<EmissionBody> Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            // Returns the wrapped instance's body list.
            return _obj.item1;
          }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            // Returns the wrapped instance's span.
            return _obj.item2;
          }
        }
      }

      /// <summary>
      /// Case 7 wraps a single Raw.MarkupToken. Because it has only one field, its property is
      /// named Item instead of Item1. With the highest tag, it sorts after every other case.
      /// </summary>
      [Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(RawDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SRaw : ScopeSection
      {
        /// <summary>
        /// Holds the token passed to NewSRaw or to the constructor, readonly and hidden from the
        /// debugger.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken item;

        /// <summary>
        /// The constructor is internal and passes 7 to the base, which makes IsSRaw true.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SRaw(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken item) : base(7)
        {
          this.item = item;
        }

        /// <summary>
        /// Marks this property as the only field (index 0) of case 7 in the CompilationMapping
        /// metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// Case 6 holds a single Diagram. It sorts after SLet and before SRaw.
      /// </summary>
      [Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(DiagramDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SDiagram : ScopeSection
      {
        /// <summary>
        /// Holds the readonly diagram, hidden from the debugger in favour of Item.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Diagram item;

        /// <summary>
        /// The constructor is internal and passes 6 to the base.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SDiagram(Diagram item) : base(6)
        {
          this.item = item;
        }

        /// <summary>
        /// Marks this property as field 0 of case 6 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public Diagram Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// Case 4 holds a single list of VarOrRaw and, unlike the list-plus-span cases, stores no
      /// span.
      /// </summary>
      [Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(VarListDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SVarList : ScopeSection
      {
        /// <summary>
        /// Holds the readonly list, hidden from the debugger.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<VarOrRaw> item;

        /// <summary>
        /// The constructor is internal and passes 4 to the base.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SVarList(FSharpList<VarOrRaw> item) : base(4)
        {
          this.item = item;
        }

        /// <summary>
        /// Marks this property as field 0 of case 4 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<VarOrRaw> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// Case 5 stores a span, a list of Equation and a second span. Only their constructor
      /// position tells the two spans apart, so passing them in the wrong order still compiles.
      /// </summary>
      [Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(LetDebugView))]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class SLet : ScopeSection
      {
        /// <summary>
        /// Holds the first span, field index 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item1;

        /// <summary>
        /// Holds the equations, field index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<Equation> item2;

        /// <summary>
        /// Holds the second span, field index 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item3;

        /// <summary>
        /// The constructor is internal and passes 5 to the base.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties|global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ScopeSection))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal SLet(SourcePosition.PositionSpan item1, FSharpList<Equation> item2, SourcePosition.PositionSpan item3) : base(5)
        {
          // The constructor keeps the parameter order, so item1, item2 and item3 match field
          // indices 0, 1 and 2 in the metadata below.
          this.item1 = item1;
          this.item2 = item2;
          this.item3 = item3;
        }

        /// <summary>
        /// Marks this property as field 0 of case 5 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item1;
          }
        }

        /// <summary>
        /// Marks this property as field 1 of case 5 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<Equation> Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item2;
          }
        }

        /// <summary>
        /// Marks this property as field 2 of case 5 in the CompilationMapping metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 2)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item3
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return item3;
          }
        }
      }
    }
  }
}
