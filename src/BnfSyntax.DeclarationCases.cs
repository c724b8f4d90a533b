/*
 * Defines the data-carrying cases of the Declaration union: const, group and sensor lists,
 * operator and signature entries, test harness and test source entries, and use directives. Each
 * case class passes a fixed tag to the Declaration base constructor and keeps its payload in
 * readonly fields. CompilationMapping attributes tie each Item property to that same tag and a
 * field index, which is how the imported F# reflection API locates case fields. A matching proxy
 * class per case exposes the same values in the debugger while the raw fields stay hidden, so the
 * tag numbers in a case, its properties and its proxy must stay in step.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Reflection;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class BnfSyntax
  {
  public abstract partial class Declaration : IEquatable<Declaration>, IStructuralEquatable, IComparable<Declaration>, System.IComparable, IStructuralComparable
  {
    /// <summary>
    /// Case with tag 2, holding a list of ConstDecl together with a position span. It is
    /// serializable, and the debugger shows it through DConstProxy with a one-line summary from
    /// __DebugDisplay ("nq" drops the surrounding quotes).
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DConstProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DConst : Declaration
    {
      /// <summary>
      /// Hidden from the debugger's raw view so that only the proxy's Item1 appears; readonly, so
      /// the list is fixed once the case is built.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpList<ConstDecl> item1;
      /// <summary>
      /// Second payload slot, likewise hidden and readonly; a case has no setters, so a different
      /// span means building a new case.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item2;

      /// <summary>
      /// Internal, so only code in this assembly can create the case. DynamicDependency tells the
      /// trimmer to keep Declaration's public and non-public fields and properties whenever this
      /// constructor is kept, so reflection over the union still works after trimming. Arguments
      /// are stored as given, with no checks.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      internal DConst(FSharpList<ConstDecl> item1, SourcePosition.PositionSpan item2)
          : base(2)
      {
        this.item1 = item1;
        this.item2 = item2;
      }
      /// <summary>
      /// Field mapping (case 2, index 0) must match the tag passed to base(2); if they drift apart,
      /// F# reflection would attribute this field to the wrong case.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public FSharpList<ConstDecl> Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item1;
        }
      }
      /// <summary>
      /// Index 1 of case 2, so reflection reads the span after the list when taking the case apart.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item2;
        }
      }
    }

    /// <summary>
    /// Case with tag 3, built like DConst but carrying GroupDecl entries plus a span; DGroupProxy
    /// supplies its debugger view.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DGroupProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DGroup : Declaration
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpList<GroupDecl> item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item2;

      /// <summary>
      /// Passes tag 3; the CompilationMapping numbers on Item1 and Item2 below use the same 3, with
      /// field indexes 0 and 1.
      /// </summary>
      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      internal DGroup(FSharpList<GroupDecl> item1, SourcePosition.PositionSpan item2)
          : base(3)
      {
        this.item1 = item1;
        this.item2 = item2;
      }
      /// <summary>
      /// First field of case 3; the list is returned as stored, and the readonly field means the
      /// reference itself never changes.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public FSharpList<GroupDecl> Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item1;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item2;
        }
      }
    }

    /// <summary>
    /// Case with tag 4 holding SensorDecl entries and a span; it follows the same two-field shape
    /// as DConst and DGroup.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DSensorProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DSensor : Declaration
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpList<SensorDecl> item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item2;

      /// <summary>
      /// Tag 4 links this constructor to the mappings on Item1 (4, 0) and Item2 (4, 1).
      /// </summary>
      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      internal DSensor(FSharpList<SensorDecl> item1, SourcePosition.PositionSpan item2)
          : base(4)
      {
        this.item1 = item1;
        this.item2 = item2;
      }
      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      [DebuggerNonUserCode]
      public FSharpList<SensorDecl> Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item1;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item2;
        }
      }
    }

    /// <summary>
    /// Case with tag 5 and a single UserOperator payload with no span. It shares its payload type
    /// with DSignature, so the two cases differ only by class and tag.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DOperatorProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DOperator : Declaration
    {
      /// <summary>
      /// A single-field case names its field "item" rather than "item1", and the proxy reads it by
      /// that name.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly UserOperator item;

      /// <summary>
      /// Tag 5 distinguishes an operator entry from a DSignature entry even when both wrap equal
      /// UserOperator values.
      /// </summary>
      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      internal DOperator(UserOperator item)
          : base(5)
      {
        this.item = item;
      }
      [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
      [DebuggerNonUserCode]
      public UserOperator Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }
    }

    /// <summary>
    /// Case with tag 6 wrapping a UserOperator like DOperator; any code that needs to tell the two
    /// apart must check the case type or tag, since the payload type is the same.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DSignatureProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DSignature : Declaration
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly UserOperator item;

      /// <summary>
      /// Passes tag 6; the single mapping on Item uses (6, 0).
      /// </summary>
      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      internal DSignature(UserOperator item)
          : base(6)
      {
        this.item = item;
      }
      [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
      [DebuggerNonUserCode]
      public UserOperator Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }
    }

    /// <summary>
    /// Case with tag 7 holding one TestHarness value; DTestHarnessProxy supplies its debugger view.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DTestHarnessProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DTestHarness : Declaration
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly TestHarness item;

      /// <summary>
      /// Stores the harness unchanged under tag 7.
      /// </summary>
      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      internal DTestHarness(TestHarness item)
          : base(7)
      {
        this.item = item;
      }
      [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
      [DebuggerNonUserCode]
      public TestHarness Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }
    }

    /// <summary>
    /// Case with tag 8 holding one TestSource value, mirrored by DTestSourceProxy.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DTestSourceProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DTestSource : Declaration
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly TestSource item;

      /// <summary>
      /// Tag 8 is the value the Item mapping (8, 0) below refers to.
      /// </summary>
      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      internal DTestSource(TestSource item)
          : base(8)
      {
        this.item = item;
      }
      [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
      [DebuggerNonUserCode]
      public TestSource Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }
    }

    /// <summary>
    /// Case with tag 9 pairing a UseDirective with a span; of the cases declared here it has the
    /// highest tag.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(DUseProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class DUse : Declaration
    {
      /// <summary>
      /// Holds the directive; like the other payload fields, it is hidden so the debugger shows the
      /// proxy's view instead.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly UseDirective item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly SourcePosition.PositionSpan item2;

      /// <summary>
      /// Passes tag 9; Item1 and Item2 map to (9, 0) and (9, 1).
      /// </summary>
      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      internal DUse(UseDirective item1, SourcePosition.PositionSpan item2)
          : base(9)
      {
        this.item1 = item1;
        this.item2 = item2;
      }
      [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
      [DebuggerNonUserCode]
      public UseDirective Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item1;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 9, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item2;
        }
      }
    }

    /// <summary>
    /// Debugger view for DRaw. It reads the case's internal item field directly, so a rename there
    /// must be made here too.
    /// </summary>
    [SpecialName]
    internal class DRawProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DRaw _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DRawProxy(BnfSyntax.Declaration.DRaw obj)
      {
        this._obj = obj;
      }
      /// <summary>
      /// Mapped as case 0, field 0, matching the tag numbering the other proxies follow; it returns
      /// a Parsing.Raw.MarkupToken.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public Parsing.Raw.MarkupToken Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item;
        }
      }
    }

    /// <summary>
    /// Debugger view for DType, exposing its TypeDecl list and span under case number 1.
    /// </summary>
    [SpecialName]
    internal class DTypeProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DType _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DTypeProxy(BnfSyntax.Declaration.DType obj)
      {
        this._obj = obj;
      }
      /// <summary>
      /// Reads item1 from the wrapped case; the proxy holds the case object itself, not a copy of
      /// its fields.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public FSharpList<TypeDecl> Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item1;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item2;
        }
      }
    }

    /// <summary>
    /// Debugger view for DConst. The debugger builds it through the public constructor that takes
    /// the case, and it reuses the (2, n) mappings of DConst's own properties.
    /// </summary>
    [SpecialName]
    internal class DConstProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DConst _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DConstProxy(BnfSyntax.Declaration.DConst obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public FSharpList<ConstDecl> Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item1;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item2;
        }
      }
    }

    /// <summary>
    /// Debugger view for DGroup, using the same two-property layout with case number 3.
    /// </summary>
    [SpecialName]
    internal class DGroupProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DGroup _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DGroupProxy(BnfSyntax.Declaration.DGroup obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public FSharpList<GroupDecl> Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item1;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item2;
        }
      }
    }

    /// <summary>
    /// Debugger view for DSensor under case number 4. Its getters only read through _obj, so
    /// inspecting a value does not change it.
    /// </summary>
    [SpecialName]
    internal class DSensorProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DSensor _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DSensorProxy(BnfSyntax.Declaration.DSensor obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      [DebuggerNonUserCode]
      public FSharpList<SensorDecl> Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item1;
        }
      }
      [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
      [DebuggerNonUserCode]
      public SourcePosition.PositionSpan Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item2;
        }
      }
    }

    /// <summary>
    /// Debugger view for DOperator; it returns the single UserOperator under mapping (5, 0).
    /// </summary>
    [SpecialName]
    internal class DOperatorProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DOperator _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DOperatorProxy(BnfSyntax.Declaration.DOperator obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
      [DebuggerNonUserCode]
      public UserOperator Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item;
        }
      }
    }

    /// <summary>
    /// Debugger view for DSignature. It is shaped like DOperatorProxy but mapped as case 6,
    /// matching its target's tag.
    /// </summary>
    [SpecialName]
    internal class DSignatureProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DSignature _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DSignatureProxy(BnfSyntax.Declaration.DSignature obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
      [DebuggerNonUserCode]
      public UserOperator Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item;
        }
      }
    }

    /// <summary>
    /// Debugger view for DTestHarness, exposing its one TestHarness value as case 7, field 0.
    /// </summary>
    [SpecialName]
    internal class DTestHarnessProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DTestHarness _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DTestHarnessProxy(BnfSyntax.Declaration.DTestHarness obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
      [DebuggerNonUserCode]
      public TestHarness Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item;
        }
      }
    }

    /// <summary>
    /// Debugger view for DTestSource, exposing its TestSource as case 8, field 0.
    /// </summary>
    [SpecialName]
    internal class DTestSourceProxy
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DTestSource _obj;

      [DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Declaration))]
      [DebuggerNonUserCode]
      public DTestSourceProxy(BnfSyntax.Declaration.DTestSource obj)
      {
        this._obj = obj;
      }
      [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
      [DebuggerNonUserCode]
      public TestSource Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this._obj.item;
        }
      }
    }

    [SpecialName]
    internal partial class DUseProxy
    {
      /// <summary>
      /// The DUse instance this proxy wraps; like the other proxies' _obj fields, it is hidden from
      /// the debugger so that only the exposed items appear.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal BnfSyntax.Declaration.DUse _obj;
    }
  }
  }
}
