/*
 * Defines three data shapes for the BNF parsing syntax model. ForwardLastDefault is an abstract
 * tagged union whose four nested subclasses each hold one or two Expr values. ForwardState is a
 * sealed three-case union with no payload, and each of its cases is a shared instance. ForwardBody
 * is a record holding a list of ScopeSection values and two optional ExprOrRaw conditions. Each
 * union case is identified by an integer tag given at construction, and equality and ordering
 * compare these tags before any payload. CompilationMapping attributes tell F# reflection which
 * union case and field position each property stands for, and debugger proxy classes expose each
 * case's payload while the raw fields stay hidden.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Reflection;
  
  public static partial class BnfSyntax {
    public abstract partial class  ForwardLastDefault : global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Decides equality case by case. An identical or null operand is settled first, then the
      /// tags of both sides are compared, and payloads are compared only when the tags match. Each
      /// subclass passes one fixed tag to the base constructor, so equal tags mean both objects are
      /// the same subclass. That is what lets the switch below cast both sides to that subclass
      /// without a type check.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault obj) {
        if (this == obj) {
          return true;
        }
        if (this == null) {
          return obj == null;
        }
        if (obj == null) {
          return false;
        }
        // Reading _tag before any cast keeps a mismatch cheap. For example, an FLast (tag 0)
        // against an FDefault (tag 1) returns false here even if both wrap the same Expr.
        int tag1 = this._tag;
        int tag2 = obj._tag;
        if (tag1 != tag2) {
          return false;
        }
        else  {
          switch (this.Tag) {
            case 0: {
              // Tag 0 is FLast. Its single Expr is compared with the default equality comparer for
              // Expr, so whatever equality Expr defines decides the result.
              return global::System.Collections.Generic.EqualityComparer<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr>.Default.Equals((this as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLast).item, (obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLast).item);
            }
            case 1: {
              return global::System.Collections.Generic.EqualityComparer<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr>.Default.Equals((this as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FDefault).item, (obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FDefault).item);
            }
            case 2: {
              // Tag 2 is FLastPlusDefault, the only case here with two fields. Both item1 and
              // item2 must be equal, and item2 is not examined once item1 differs.
              return global::System.Collections.Generic.EqualityComparer<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr>.Default.Equals((this as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastPlusDefault).item1, (obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastPlusDefault).item1) && global::System.Collections.Generic.EqualityComparer<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr>.Default.Equals((this as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastPlusDefault).item2, (obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastPlusDefault).item2);
            }
            // Among the four shown subclasses only FLastAndDefault passes tag 3 to the base, so
            // this remaining branch compares its single Expr.
            default: {
              return global::System.Collections.Generic.EqualityComparer<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr>.Default.Equals((this as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastAndDefault).item, (obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastAndDefault).item);
            }
          }
        }
      }
      /// <summary>
      /// Routes any object through the typed overload. The as-cast turns a value of an unrelated
      /// type into null, which the typed overload then treats as not equal to a non-null instance.
      /// </summary>
      public sealed override bool Equals(object obj) {
        return this.Equals(obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault);
      }
      
      /// <summary>
      /// Case with tag 0 carrying one Expr. In the debugger its text comes from __DebugDisplay and
      /// its expanded view from FLastDebugView, which shows the payload while the backing field
      /// stays hidden.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastDebugView))]
      public class FLast : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault {
        /// <summary>
        /// Payload set once by the constructor. The base Equals reads this field directly, and both
        /// the public Item property and the debug view return it unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item;
        
        /// <summary>
        /// Internal, so instances are created only within this assembly. Passing 0 to the base
        /// fixes the tag that Equals switches on. DynamicDependency tells the trimmer to keep the
        /// base type's public and non-public fields and properties whenever this constructor is
        /// kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault))]
        internal FLast(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item) : base (0) {
          this.item = item;
        }
        
        /// <summary>
        /// CompilationMapping Field(0, 0) marks this as field 0 of union case 0, the position F#
        /// reflection uses to read the payload of an FLast.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this.item;
          }
        }
      }
      
      /// <summary>
      /// Case with tag 1 carrying one Expr. It has the same shape as FLast, so only the tag tells
      /// the two apart when Equals compares them.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FDefaultDebugView))]
      public class FDefault : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item;
        
        /// <summary>
        /// Passes tag 1 to the base, which Equals relies on to reach its FDefault branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault))]
        internal FDefault(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item) : base (1) {
          this.item = item;
        }
        
        /// <summary>
        /// Field(1, 0) marks this as field 0 of union case 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this.item;
          }
        }
      }
      
      /// <summary>
      /// Case with tag 2, the only one holding two Exprs; Equals needs both to match.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastPlusDefaultDebugView))]
      public class FLastPlusDefault : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault {
        /// <summary>
        /// First payload, which Equals compares before item2.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item1;
        /// <summary>
        /// Second payload, compared only when item1 is already equal.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item2;
        
        /// <summary>
        /// Stores the arguments in order, so FLastPlusDefault(a, b) and FLastPlusDefault(b, a) are
        /// different values unless a and b are equal. Tag 2 routes Equals to the two-field branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault))]
        internal FLastPlusDefault(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item2) : base (2) {
          this.item1 = item1;
          this.item2 = item2;
        }
        
        /// <summary>
        /// Field(2, 0) marks the first field of union case 2, read back from item1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item1 {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this.item1;
          }
        }
        /// <summary>
        /// Field(2, 1) marks the second field of union case 2, read back from item2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 1)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item2 {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this.item2;
          }
        }
      }
      
      /// <summary>
      /// Case with tag 3 carrying one Expr. Equals reaches it through the default branch of its
      /// switch.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastAndDefaultDebugView))]
      public class FLastAndDefault : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item;
        
        /// <summary>
        /// Passes tag 3 to the base. A different number here would send Equals into another branch,
        /// whose cast to that other subclass would not match this object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault))]
        internal FLastAndDefault(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item) : base (3) {
          this.item = item;
        }
        
        /// <summary>
        /// Field(3, 0) marks field 0 of union case 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this.item;
          }
        }
      }
      
      /// <summary>
      /// Debugger proxy for FLast, named by the DebuggerTypeProxy attribute on that class. The
      /// debugger constructs it with the object being inspected and lists its public properties in
      /// place of the object's own members.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class FLastDebugView {
        /// <summary>
        /// The inspected instance, hidden so the expanded view lists only Item.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLast _obj;
        
        /// <summary>
        /// Keeps a reference to the inspected FLast rather than copying its payload, so Item reads
        /// that object's field each time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault))]
        public FLastDebugView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLast obj) {
          this._obj = obj;
        }
        
        /// <summary>
        /// Reads the internal field directly and carries the same Field(0, 0) mapping as
        /// FLast.Item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this._obj.item;
          }
        }
      }
      
      /// <summary>
      /// Debugger proxy for FDefault. It is built the same way as FLastDebugView and exposes the
      /// single Expr as Item.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class FDefaultDebugView {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FDefault _obj;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault))]
        public FDefaultDebugView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FDefault obj) {
          this._obj = obj;
        }
        
        /// <summary>
        /// Same Field(1, 0) mapping as FDefault.Item, reading the inspected object's field
        /// directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this._obj.item;
          }
        }
      }
      
      /// <summary>
      /// Debugger proxy for FLastPlusDefault, the only proxy here with two properties, which mirror
      /// the case's two fields in order.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class FLastPlusDefaultDebugView {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastPlusDefault _obj;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault))]
        public FLastPlusDefaultDebugView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastPlusDefault obj) {
          this._obj = obj;
        }
        
        /// <summary>
        /// Returns the first payload, matching FLastPlusDefault.Item1 and its Field(2, 0) mapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item1 {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this._obj.item1;
          }
        }
        /// <summary>
        /// Returns the second payload under the Field(2, 1) mapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 1)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item2 {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this._obj.item2;
          }
        }
      }
      
      /// <summary>
      /// Debugger proxy for FLastAndDefault, exposing its single Expr as Item with the Field(3, 0)
      /// mapping.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class FLastAndDefaultDebugView {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastAndDefault _obj;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault))]
        public FLastAndDefaultDebugView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardLastDefault.FLastAndDefault obj) {
          this._obj = obj;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get {
            return this._obj.item;
          }
        }
      }
    }
    
    /// <summary>
    /// Three-case union without payload. Equality, hashing and ordering all depend on the integer
    /// tag alone, so two ForwardState values behave the same wherever their tags match.
    /// </summary>
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    public sealed class  ForwardState : global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Case number: 0 for FNone, 1 for FRestart and 2 for FResume, as set by the three static
      /// instances below. It is readonly, so a value never changes case.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      /// <summary>
      /// One shared instance per case, created when the type is initialised. The public FNone,
      /// FRestart and FResume properties hand these out, so code using them gets the same object
      /// each time. The reference check at the top of Equals and CompareTo then settles a
      /// comparison of two such values at once.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState _unique_FNone = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState(0);
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState _unique_FRestart = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState(1);
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState _unique_FResume = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState(2);
      
      /// <summary>
      /// Internal, so outside the assembly values come from the public case properties. An instance
      /// built here with an existing tag still equals, hashes and compares like that case's shared
      /// instance. Its DynamicDependency also keeps ForwardState's nested types, along with fields
      /// and properties, when trimming.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes))))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState))]
      internal ForwardState(int _tag) {
        this._tag = _tag;
      }
      
      /// <summary>
      /// Returns the shared tag-0 instance. The UnionCase(0) mapping on the getter tells F#
      /// reflection that this property yields case 0.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState FNone {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        get { return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState._unique_FNone; }
      }
      /// <summary>
      /// True when Tag is 0. It tests the tag rather than the reference, so it also holds for a
      /// separately constructed tag-0 instance.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsFNone {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this.Tag == 0; }
      }
      
      /// <summary>
      /// Returns the shared tag-1 instance, mapped as union case 1.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState FRestart {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        get { return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState._unique_FRestart; }
      }
      /// <summary>
      /// True when Tag is 1.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsFRestart {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this.Tag == 1; }
      }
      
      /// <summary>
      /// Returns the shared tag-2 instance, mapped as union case 2.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState FResume {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
        get { return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState._unique_FResume; }
      }
      /// <summary>
      /// True when Tag is 2. As the largest tag, FResume sorts after the other two cases.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsFResume {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this.Tag == 2; }
      }
      
      /// <summary>
      /// Exposes _tag; the three Is properties read this value instead of checking types.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public int Tag {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this._tag; }
      }
      
      /// <summary>
      /// Text the debugger shows for this value, named by the DebuggerDisplay attribute on the
      /// class. It builds an F# format from the FormatStrings entry picked by the integer argument
      /// and applies it to this instance.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.SpecialName]
      internal object __DebugDisplay() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState, global::System.String>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::System.String>(global::FormatStrings.ccu(24362))).Invoke(this);
      }
      
      /// <summary>
      /// Formats this value with the F# printf machinery in the same way as __DebugDisplay, but
      /// through its own FormatStrings entry.
      /// </summary>
      public override string ToString() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState, global::System.String>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState>(global::FormatStrings.ccu(24408))).Invoke(this);
      }
      
      /// <summary>
      /// Orders by tag alone: FNone before FRestart before FResume. ForwardState declares no ==
      /// operator, so the first check is a reference comparison, and two uses of the same shared
      /// instance return 0 at once.
      /// </summary>
      public int CompareTo(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState obj) {
        if (this == obj) {
          return 0;
        }
        if (this == null) {
          return -1;
        }
        // A null argument sorts before any value, so the result here is 1.
        if (obj == null) {
          return 1;
        }
        int tag1 = this._tag;
        int tag2 = obj._tag;
        // Equal tags mean the same case, and since cases carry no data, nothing further is
        // compared.
        if (tag1 == tag2) {
          return 0;
        }
        // Returns the tag difference rather than -1 or 1, so callers must test only the sign. For
        // example, FNone against FResume gives 0 - 2 = -2, and FResume against FRestart gives 2 -
        // 1 = 1. With the three tags used here the subtraction stays small.
        return tag1 - tag2;
      }
      /// <summary>
      /// Casts straight to ForwardState, so an argument of another type throws InvalidCastException
      /// instead of returning a value. Null passes the cast and yields 1 from the typed overload.
      /// </summary>
      public int CompareTo(object obj) {
        return this.CompareTo((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState)obj);
      }
      
      /// <summary>
      /// Same tag ordering as the typed overload, after the same direct cast, which throws for an
      /// argument of another type. The result depends only on the two tags.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp) {
        global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState that = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState)obj;
        if (this == that) {
          return 0;
        }
        if (this == null) {
          return -1;
        }
        if (that == null) {
          return 1;
        }
        int tag1 = this._tag;
        int tag2 = that._tag;
        if (tag1 == tag2) {
          return 0;
        }
        return tag1 - tag2;
      }
      
      /// <summary>
      /// The hash is the tag itself, so the three cases hash to 0, 1 and 2. This agrees with
      /// Equals, which treats values with equal tags as equal.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        if (this == null) {
          return 0;
        }
        return this._tag;
      }
      /// <summary>
      /// Delegates to the comparer overload with F#'s generic equality comparer; the result is
      /// still the tag.
      /// </summary>
      public sealed override int GetHashCode() {
        return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      
      
      /// <summary>
      /// Equal when both refer to the same object, or when both are non-null with the same tag.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState obj, global::System.Collections.IEqualityComparer comp) {
        if (this == obj) {
          return true;
        }
        if (this == null) {
          return obj == null;
        }
        if (obj == null) {
          return false;
        }
        int tag1 = this._tag;
        int tag2 = obj._tag;
        return tag1 == tag2;
      }
      
      /// <summary>
      /// The as-cast maps an object of another type to null, which is not equal to a non-null
      /// instance.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
        return this.Equals(obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState, comp);
      }
      /// <summary>
      /// Same tag test without a comparer. This is the IEquatable overload that
      /// EqualityComparer&lt;ForwardState&gt;.Default calls.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState obj) {
        if (this == obj) {
          return true;
        }
        if (this == null) {
          return obj == null;
        }
        if (obj == null) {
          return false;
        }
        int tag1 = this._tag;
        int tag2 = obj._tag;
        return tag1 == tag2;
      }
      /// <summary>
      /// Object equality defers to the typed overload, which keeps it consistent with GetHashCode
      /// returning the tag.
      /// </summary>
      public sealed override bool Equals(object obj) {
        return this.Equals(obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardState);
      }
    }
    
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed partial class  ForwardBody : global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardBody>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardBody>, global::System.IComparable, global::System.Collections.IStructuralComparable {
      /// <summary>
      /// Ordered list of ScopeSection values, exposed as FScopeSections and compared first in
      /// CompareTo.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeSection> Sections;
      /// <summary>
      /// Optional ExprOrRaw taken from the constructor's fUnlessCondition argument and exposed as
      /// FUnlessCondition. As with any F# option, an absent value (None) is held as null.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> LeadingExpr;
      /// <summary>
      /// Optional ExprOrRaw taken from fUntilCondition and exposed as FUntilCondition. It is the
      /// last key CompareTo looks at.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> TrailingExpr;
      
      /// <summary>
      /// The Field(0) mapping marks this as the record's first field for F# reflection; the
      /// property returns Sections.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
      public global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeSection> FScopeSections {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this.Sections; }
      }
      
      /// <summary>
      /// Record field 1, returning LeadingExpr, which holds the value passed as fUnlessCondition.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
      public global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> FUnlessCondition {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this.LeadingExpr; }
      }
      
      /// <summary>
      /// Record field 2, returning TrailingExpr, which holds the value passed as fUntilCondition.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
      public global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> FUntilCondition {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get { return this.TrailingExpr; }
      }
      
      /// <summary>
      /// Stores the three values as given, in record field order, without validating any of them.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties))), typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardBody))]
      public ForwardBody(global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeSection> fScopeSections, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> fUnlessCondition, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> fUntilCondition) {
        this.Sections = fScopeSections;
        this.LeadingExpr = fUnlessCondition;
        this.TrailingExpr = fUntilCondition;
      }
      
      /// <summary>
      /// Formats the record through the F# printf machinery, using the FormatStrings entry picked
      /// by the integer argument.
      /// </summary>
      public override string ToString() {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardBody, global::System.String>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardBody, global::System.String>, global::Microsoft.FSharp.Core.Unit, global::System.String, global::System.String, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardBody>(global::FormatStrings.ccu(24427))).Invoke(this);
      }
      
      /// <summary>
      /// Orders records field by field: Sections first, then the unless condition, then the until
      /// condition. Each is compared with F# generic comparison using the shared generic comparer,
      /// and the first non-zero result is returned.
      /// </summary>
      public int CompareTo(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardBody obj) {
        if (this == obj) {
          return 0;
        }
        if (this == null) {
          return -1;
        }
        if (obj == null) {
          return 1;
        }
        // F# lists compare element by element, and a list that is a prefix of the other sorts
        // first. A shorter list with identical leading sections therefore gives a negative result
        // without looking at the conditions.
        int sectionsOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeSection>>(LanguagePrimitives.GenericComparer, this.Sections, obj.Sections);
        if (sectionsOrder != 0) {
          return sectionsOrder;
        }
        else  {
          // Reached only when the section lists compare equal. Under F# comparison None sorts
          // before any Some, so a record without an unless condition precedes one that has it.
          int unlessOrder = global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw>>(LanguagePrimitives.GenericComparer, this.LeadingExpr, obj.LeadingExpr);
          if (unlessOrder != 0) {
            return unlessOrder;
          }
          else  {
            // Final key; its result is returned as is, so records equal in all three fields
            // compare as 0.
            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw>>(LanguagePrimitives.GenericComparer, this.TrailingExpr, obj.TrailingExpr);
          }
        }
      }
      /// <summary>
      /// Casts directly, so an argument that is not a ForwardBody throws InvalidCastException. A
      /// null argument passes the cast and reaches the typed overload's null check.
      /// </summary>
      public int CompareTo(object obj) {
        return this.CompareTo((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ForwardBody)obj);
      }
    }
  }
}
