/*
 * Models parsed BNF type definitions and type expressions as tagged unions, where each case is a
 * nested subclass picked out by an integer tag. TypeDefinition's equality methods first match
 * tags, then cast both sides to the case class for that tag and compare only its payload. TypeExpr
 * builds its cases through static New* factories, tests them with Is* properties, and orders two
 * values by tag first and payload second. Each case class keeps its payload in an internal
 * readonly field, so the equality and ordering methods and the debugger proxy views read it
 * directly rather than through properties.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing {
  public static partial class BnfSyntax {
    
    public partial class TypeDefinition : global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition>, global::System.IComparable, global::System.Collections.IStructuralComparable {

      /// <summary>
      /// Structural equality that passes the caller's comparer down into the payloads, so nested
      /// lists and type expressions are compared with the same comparer. Two values are equal only
      /// when their tags match and their payloads compare equal. A different tag, or a null
      /// argument, gives false without looking at any payload.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition obj, global::System.Collections.IEqualityComparer comp) {
        if (this != null) {
          if (obj != null) {
            // objTag holds this instance's tag and tag holds the argument's. The names are
            // swapped, but the test is a plain equality, so the order does not matter here.
            int objTag = _tag;
            int tag = obj._tag;
            if (objTag == tag) {
              // The casts below rely on the check above: both values share a tag, and each case
              // class passes its own fixed tag to the base constructor. For example, two tag 3
              // values both cast to TDefVariant.
              switch (Tag) {
                case 1: {
                  TDefExpr self = (TDefExpr) this;
                  TDefExpr other = (TDefExpr) obj;
                  // Hands comp to the TypeExpr's own structural Equals, so a custom comparer
                  // reaches every nested expression.
                  return self.item.Equals(other.item, comp);
                }
                case 2: {
                  TDefEnum self = (TDefEnum) this;
                  TDefEnum other = (TDefEnum) obj;
                  // FSharpList's structural Equals walks both lists in order with comp. Lists of
                  // different length, such as [a; b] and [a], are unequal.
                  return self.item.Equals(other.item, comp);
                }
                case 3: {
                  TDefVariant self = (TDefVariant) this;
                  TDefVariant other = (TDefVariant) obj;
                  return self.item.Equals(other.item, comp);
                }
                case 4: {
                  TDefStruct self = (TDefStruct) this;
                  TDefStruct other = (TDefStruct) obj;
                  return self.item.Equals(other.item, comp);
                }
                // Reached only when the tags are equal and not 1 to 4. This branch has no payload
                // to compare, so equal tags alone make the values equal.
                default: {
                  return true;
                }
              }
            }
            else {
              // Different tags mean different union cases, so the values are unequal and no cast
              // is tried.
              return false;
            }
          }
          else {
            // A non-null instance never equals null.
            return false;
          }
        }
        else {
          if (!(obj == null)) {
            return false;
          }
          return true;
        }
      }

      /// <summary>
      /// Non-generic entry point for IStructuralEquatable. The 'as' cast gives null for null or for
      /// any object that is not a TypeDefinition, and either yields false. Otherwise the call goes
      /// to the typed overload with the same comparer.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        {
          global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition _obj;
          if ((_obj = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition) != null) {
            return Equals(_obj, comp);
          }
          else {
            return false;
          }
        }
      }

      /// <summary>
      /// Same tag-then-payload logic as the comparer overload, but without an external comparer.
      /// Payloads use their default equality: TypeExpr's typed Equals for case 1, and the
      /// equivalence-relation form of F# generic equality for the list cases.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition obj) {
        if (this != null) {
          if (obj != null) {
            int objTag = _tag;
            int tag = obj._tag;
            if (objTag == tag) {
              switch (Tag) {
                case 1: {
                  TDefExpr self = (TDefExpr) this;
                  TDefExpr other = (TDefExpr) obj;
                  // Calls TypeExpr's IEquatable Equals directly, with no comparer argument.
                  return self.item.Equals(other.item);
                }
                case 2: {
                  TDefEnum self = (TDefEnum) this;
                  TDefEnum other = (TDefEnum) obj;
                  // GenericEqualityERIntrinsic compares the two identifier lists element by
                  // element with F# generic equality in its equivalence-relation form. Under that
                  // form a value that holds NaN still equals itself.
                  return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>>(self.item, other.item);
                }
                case 3: {
                  TDefVariant self = (TDefVariant) this;
                  TDefVariant other = (TDefVariant) obj;
                  // Compares the two lists pair by pair. Each tuple matches only when both its
                  // Identifier and its VariantTypeExpr match.
                  return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr>>>(self.item, other.item);
                }
                case 4: {
                  TDefStruct self = (TDefStruct) this;
                  TDefStruct other = (TDefStruct) obj;
                  // Same as the variant case, but each tuple's second item is a TypeExpr.
                  return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>>>(self.item, other.item);
                }
                default: {
                  // Equal tags outside 1 to 4 carry no payload here, so the result is true.
                  return true;
                }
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
          if (!(obj == null)) {
            return false;
          }
          return true;
        }
      }

      /// <summary>
      /// Sealed override of object.Equals. It routes through the typed overload, so both entry
      /// points agree, and it returns false for null or for objects of other types.
      /// </summary>
      public override sealed bool Equals(object obj) {
        {
          global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition _obj;
          if ((_obj = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition) != null) {
            return Equals(_obj);
          }
          else {
            return false;
          }
        }
      }

      
      /// <summary>
      /// Case with tag 1, holding a single TypeExpr. The debugger shows it through
      /// TDefExprDebugView, and DebuggerDisplay renders it with __DebugDisplay.
      /// </summary>
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition.TDefExprDebugView))]
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class TDefExpr : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition {
        /// <summary>
        /// Set once by the constructor. The equality methods and the proxy view read this field
        /// directly; the debugger is told to hide it because the proxy shows it as Item.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr item;

        /// <summary>
        /// DynamicDependency tells the trimmer to keep TypeDefinition's fields and properties
        /// whenever this constructor is kept, so reflection over the union still finds them.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TDefExpr(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr item) : base(1) {
          this.item = item;
        }
        
        /// <summary>
        /// CompilationMapping marks Item as field 0 of union case 1, which F# reflection and
        /// printing use to find the payload.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return item;
          }
        }
      }

      /// <summary>
      /// Case with tag 2, holding an ordered list of identifiers. Equality depends on both the
      /// order and the count of the identifiers.
      /// </summary>
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition.TDefEnumDebugView))]
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class TDefEnum : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition {
        /// <summary>
        /// The identifier list. It is never replaced after construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> item;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TDefEnum(FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> item) : base(2) {
          this.item = item;
        }
        
        /// <summary>
        /// Field 0 of union case 2 in the F# metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return item;
          }
        }
      }

      /// <summary>
      /// Case with tag 3, holding a list of (Identifier, VariantTypeExpr) pairs whose order counts
      /// in equality.
      /// </summary>
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition.TDefVariantDebugView))]
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class TDefVariant : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr>> item;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TDefVariant(FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr>> item) : base(3) {
          this.item = item;
        }
        
        /// <summary>
        /// Field 0 of union case 3 in the F# metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr>> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return item;
          }
        }
      }

      /// <summary>
      /// Case with tag 4, holding a list of (Identifier, TypeExpr) pairs. Equality compares the
      /// pairs in list order.
      /// </summary>
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition.TDefStructDebugView))]
      [global::System.Serializable]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class TDefStruct : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>> item;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TDefStruct(FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>> item) : base(4) {
          this.item = item;
        }
        
        /// <summary>
        /// Field 0 of union case 4 in the F# metadata.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TDefExpr. Its public Item replaces the hidden raw field, so the payload
      /// is the only member shown.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class TDefExprDebugView {
        /// <summary>
        /// The wrapped case value. It is hidden so the debugger does not list it next to Item.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal TDefExpr _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public TDefExprDebugView(TDefExpr obj) {
          _obj = obj;
        }
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            // Reads the wrapped instance's internal field directly instead of going through its
            // property.
            return _obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TDefEnum that shows the identifier list as Item.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class TDefEnumDebugView {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal TDefEnum _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public TDefEnumDebugView(TDefEnum obj) {
          _obj = obj;
        }
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return _obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TDefVariant that shows the pair list as Item.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class TDefVariantDebugView {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal TDefVariant _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public TDefVariantDebugView(TDefVariant obj) {
          _obj = obj;
        }
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr>> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return _obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TDefStruct that shows the pair list as Item.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class TDefStructDebugView {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal TDefStruct _obj;

        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDefinition))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public TDefStructDebugView(TDefStruct obj) {
          _obj = obj;
        }
        
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get {
            return _obj.item;
          }
        }
      }
    }

    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [global::System.Serializable]
    public abstract partial class TypeExpr : global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Case number from 0 to 5, assigned by the constructor of each case and never changed
      /// afterwards. Tag, every Is* property and CompareTo read it.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly int _tag;

      /// <summary>
      /// Internal, so new cases can only come from the New* factories. The DynamicDependency also
      /// keeps nested types, because the cases are nested classes found by reflection.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal TypeExpr(int _tag) {
        this._tag = _tag;
      }
      
      /// <summary>
      /// Factory for case 0, a predefined type. CompareTo's default branch casts to this class.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr NewTPredefinedType(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PredefType item) {
        return new TPredefinedType(item);
      }
      
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsTPredefinedType
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          // Tag 0 identifies the predefined-type case.
          return Tag == 0;
        }
      }
      
      /// <summary>
      /// Factory for case 1, a signed type whose size is given by an Expr.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr NewTSizedSigned(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item) {
        return new TSizedSigned(item);
      }
      
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsTSizedSigned
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          return Tag == 1;
        }
      }
      
      /// <summary>
      /// Factory for case 2, the unsigned counterpart of case 1. Two sized types with the same Expr
      /// still differ because their tags differ.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr NewTSizedUnsigned(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item) {
        return new TSizedUnsigned(item);
      }
      
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsTSizedUnsigned
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          return Tag == 2;
        }
      }
      
      /// <summary>
      /// Factory for case 3, a reference made from a list of identifiers.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr NewTAlias(FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> item) {
        return new TAlias(item);
      }
      
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsTAlias
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          return Tag == 3;
        }
      }
      
      /// <summary>
      /// Factory for case 4, which carries a string with a source position.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr NewTVar(SourcePosition.StringWithSourcePosition item) {
        return new TVar(item);
      }
      
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsTVar
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          return Tag == 4;
        }
      }
      
      /// <summary>
      /// Factory for case 5, which pairs an element TypeExpr with an Expr. CompareTo orders these
      /// by the TypeExpr first.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr NewTArray(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item2) {
        return new TArray(item1, item2);
      }
      
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public bool IsTArray
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          return Tag == 5;
        }
      }
      
      /// <summary>
      /// Public view of _tag. The switches in this file branch on it, and each Is* property
      /// compares it with one fixed number.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public int Tag
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get {
          return _tag;
        }
      }

      /// <summary>
      /// Called by DebuggerDisplay. It formats this value with F#'s "%+A" structured printer, which
      /// also lists non-public members.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal object __DebugDisplay() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TypeExpr, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<TypeExpr, string>, Unit, string, string, string>("%+A")).Invoke(this);
      }
      
      /// <summary>
      /// Uses the same "%+A" structured format as the debugger display, so ToString shows the case
      /// name and its payload.
      /// </summary>
      public override string ToString() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TypeExpr, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<TypeExpr, string>, Unit, string, string, TypeExpr>("%+A")).Invoke(this);
      }

      /// <summary>
      /// Total order: values are ranked first by tag and then by payload, using F# generic
      /// comparison. Unequal tags decide at once, so, for example, every predefined type (tag 0)
      /// sorts before every array (tag 5).
      /// </summary>
      public int CompareTo(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr obj) {
        if (this != null) {
          if (obj != null) {
            // objTag is this instance's tag and tag is the argument's, so the names are the
            // reverse of their meaning.
            int objTag = _tag;
            int tag = obj._tag;
            if (objTag == tag) {
              // GenericComparer gives payloads F#'s structural ordering. Lists compare element by
              // element and strings use ordinal order.
              global::System.Collections.IComparer comp = LanguagePrimitives.GenericComparer;
              switch (Tag) {
                case 1: {
                  TSizedSigned self = (TSizedSigned) this;
                  TSizedSigned other = (TSizedSigned) obj;
                  return self.item.CompareTo(other.item, comp);
                }
                case 2: {
                  TSizedUnsigned self = (TSizedUnsigned) this;
                  TSizedUnsigned other = (TSizedUnsigned) obj;
                  return self.item.CompareTo(other.item, comp);
                }
                case 3: {
                  TAlias self = (TAlias) this;
                  TAlias other = (TAlias) obj;
                  return self.item.CompareTo(other.item, comp);
                }
                case 4: {
                  TVar self = (TVar) this;
                  TVar other = (TVar) obj;
                  return self.item.CompareTo(other.item, comp);
                }
                case 5: {
                  TArray self = (TArray) this;
                  TArray other = (TArray) obj;
                  // Compares the element type first, and returns its result whenever it is
                  // nonzero.
                  int result = self.item1.CompareTo(other.item1, comp);
                  if (result < 0) {
                    return result;
                  }
                  if (result > 0) {
                    return result;
                  }
                  // Reached only when the element types compare equal, so the size Expr breaks the
                  // tie.
                  return self.item2.CompareTo(other.item2, comp);
                }
                // Tags 1 to 5 are handled above, so any other tag here is the predefined-type case
                // 0.
                default: {
                  TPredefinedType self = (TPredefinedType) this;
                  TPredefinedType other = (TPredefinedType) obj;
                  return self.item.CompareTo(other.item, comp);
                }
              }
            }
            else {
              // Returns this tag minus the argument's tag. For example, a TAlias (3) compared with
              // a TSizedSigned (1) gives 2, which means greater. Callers should only use the sign
              // of the result.
              return objTag - tag;
            }
          }
          else {
            // A non-null value sorts after null.
            return 1;
          }
        }
        else {
          if (!(obj == null)) {
            return -1;
          }
          else {
            return 0;
          }
        }
      }

      /// <summary>
      /// Casts and defers to the typed overload. Null casts to a null TypeExpr and gives 1, while
      /// any other type makes the cast throw InvalidCastException.
      /// </summary>
      public int CompareTo(object obj) {
        return CompareTo((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr) obj);
      }
    }
  }
}
