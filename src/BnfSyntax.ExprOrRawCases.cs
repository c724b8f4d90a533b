/*
 * Gives the two-case ExprOrRaw union its equality, ordering and hashing, and declares the
 * Declaration union, whose cases are built through static factories. One ExprOrRaw case pairs an
 * expression with a source span; the other wraps a single markup token. ExprOrRaw tells its cases
 * apart by runtime type, counting RawExpr as 1 and everything else as 0, then delegates field by
 * field to Expr, PositionSpan and MarkupToken, so each of those types must offer matching Equals,
 * CompareTo and GetHashCode overloads that take a comparer. Declaration instead keeps an integer
 * tag, 0 through 9, in a readonly field set at construction, and every Is... property reads it.
 * Debugger proxies and display attributes control how the values look while debugging, and
 * Declaration's text comes from F# printf format strings fetched by index.
 */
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
    public abstract partial class ExprOrRaw : global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Orders two ExprOrRaw values first by case, with ExprWithSP before RawExpr, then by their
      /// fields using the supplied comparer. For ExprWithSP the Expr decides and the PositionSpan
      /// only breaks ties. A null argument sorts before any value, so x.CompareTo(null, comp) gives
      /// 1.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // obj must be null or an ExprOrRaw. Any other type makes this cast throw
        // InvalidCastException before any comparison is made.
        ExprOrRaw that = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw)obj);
        if (this != null)
        {
          if ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw)(obj) != null)
          {
            // The case is found by runtime type, not by a stored tag: RawExpr maps to 1 and every
            // other subclass to 0. A further subclass would land on tag 0 and then fail the
            // RawExpr cast below. Adding a case therefore means changing this mapping and the
            // casts together, here and in both Equals overloads.
            int thisTag = (this is ExprOrRaw.RawExpr) ? (1) : (0);
            int thatTag = (that is ExprOrRaw.RawExpr) ? (1) : (0);
            if (thisTag == thatTag)
            {
              // Equal tags mean both values are the same case, so casting that to this value's
              // case type cannot fail.
              if (this is ExprOrRaw.ExprWithSP)
              {
                ExprOrRaw.ExprWithSP thisCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP)(this));
                ExprOrRaw.ExprWithSP thatCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP)(that));
                BnfSyntax.Expr thisExpr = thisCase.item1;
                BnfSyntax.Expr thatExpr = thatCase.item1;
                // The comparer is passed down, so the nested comparison of the expression tree
                // follows the caller's rules rather than a default ordering.
                int exprOrder = thisExpr.CompareTo(thatExpr, comp);
                // Any nonzero result from the expression comparison is returned unchanged. Only an
                // exact tie falls through to compare the spans.
                if (exprOrder < 0)
                {
                  return exprOrder;
                }
                else
                {
                  if (exprOrder > 0)
                  {
                    return exprOrder;
                  }
                  else
                  {
                    global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan thisPosition = thisCase.item2;
                    global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan thatPosition = thatCase.item2;
                    // Example: two ExprWithSP values whose Expr compare equal but whose spans
                    // differ take their whole order from PositionSpan.CompareTo.
                    return thisPosition.CompareTo(thatPosition, comp);
                  }
                }
              }
              else
              {
                ExprOrRaw.RawExpr thisCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr)(this));
                ExprOrRaw.RawExpr thatCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr)(that));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken thisItem = thisCase.item;
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken thatItem = thatCase.item;
                // RawExpr holds a single token, so its order is exactly the token's order under
                // the same comparer.
                return thisItem.CompareTo(thatItem, comp);
              }
            }
            else
            {
              // Tags are only 0 or 1 here. The difference is -1 when this is ExprWithSP and that
              // is RawExpr, and 1 the other way round.
              return thisTag - thatTag;
            }
          }
          else
          {
            // A non-null value compares greater than a null argument.
            return 1;
          }
        }
        else
        {
          if (obj != null)
          {
            return -1;
          }
          else
          {
            return 0;
          }
        }
      }

      /// <summary>
      /// Combines the field hashes with a shift-and-add mix. The seed is 0 for ExprWithSP and 1 for
      /// RawExpr, so the case affects the result. Each field is hashed through IStructuralEquatable
      /// with the same comparer, so Expr, PositionSpan and MarkupToken must implement that
      /// interface or the casts throw.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          if (this is ExprOrRaw.ExprWithSP)
          {
            ExprOrRaw.ExprWithSP exprCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP)(this));
            hash = 0;
            // Each step computes C + fieldHash + (hash << 6) + (hash >> 2), where C is the fixed
            // constant -1640531527. Starting from hash 0, the first step leaves C + hash(item2).
            hash = ((((((-1640531527) + (((global::System.Collections.IStructuralEquatable)(exprCase.item2)).GetHashCode(comp)))) + ((hash <<6))) + ((hash >>2))));
            // The span is mixed in before the expression, so the order of these two lines matters:
            // swapping them changes every hash. Example: with h = C + hash(item2) from the line
            // above, the result is C + hash(item1) + (h << 6) + (h >> 2).
            hash = ((((((-1640531527) + (((global::System.Collections.IStructuralEquatable)(exprCase.item1)).GetHashCode(comp)))) + ((hash <<6))) + ((hash >>2))));
            return hash;
          }
          else
          {
            ExprOrRaw.RawExpr rawCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr)(this));
            hash = 1;
            // Worked from seed 1, this gives C + hash(item) + 64 + 0, because 1 << 6 is 64 and 1
            // >> 2 is 0.
            hash = ((((((-1640531527) + (((global::System.Collections.IStructuralEquatable)(rawCase.item)).GetHashCode(comp)))) + ((hash <<6))) + ((hash >>2))));
            return hash;
          }
        }
        else
        {
          return 0;
        }
      }

      /// <summary>Get the hash code for the given object</summary>
      public sealed override int GetHashCode()
      {
        // The parameterless hash passes the F# generic equality comparer to the overload above, so
        // both use the same structural field hashing.
        return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Structural equality under the caller's comparer: both values must be the same case with
      /// equal fields. For ExprWithSP the spans are compared only after the expressions match, so
      /// unequal expressions return false without touching the spans.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Same runtime-type tagging as in CompareTo. Values of different cases are never
            // equal, whatever their contents.
            int thisTag = this is ExprOrRaw.RawExpr ? (1) : (0);
            int thatTag = obj is ExprOrRaw.RawExpr ? (1) : (0);
            if (thisTag == thatTag)
            {
              if (this is ExprOrRaw.ExprWithSP)
              {
                ExprOrRaw.ExprWithSP thisCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP)(this));
                ExprOrRaw.ExprWithSP thatCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP)(obj));
                BnfSyntax.Expr thisExpr = thisCase.item1;
                BnfSyntax.Expr thatExpr = thatCase.item1;
                if (thisExpr.Equals(thatExpr, comp))
                {
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan thisPosition = thisCase.item2;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan thatPosition = thatCase.item2;
                  return thisPosition.Equals(thatPosition, comp);
                }
                else
                {
                  return false;
                }
              }
              else
              {
                ExprOrRaw.RawExpr thisCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr)(this));
                ExprOrRaw.RawExpr thatCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr)(obj));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken thisItem = thisCase.item;
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken thatItem = thatCase.item;
                // RawExpr equality is exactly the token's equality under the supplied comparer.
                return thisItem.Equals(thatItem, comp);
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj == null;
        }
      }

      /// <summary>
      /// Accepts any object. A null argument, or one that is not an ExprOrRaw, gives false rather
      /// than an error, unlike CompareTo, whose cast throws on a foreign type.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        ExprOrRaw that = obj as ExprOrRaw;
        if (that != null)
        {
          return this.Equals(that, comp);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Mirrors the comparer overload case by case. The difference is that fields are compared
      /// with their own virtual Equals(object) instead of a supplied comparer, so the result
      /// depends on how Expr, PositionSpan and MarkupToken override Equals.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int thisTag = this is ExprOrRaw.RawExpr ? (1) : (0);
            int thatTag = obj is ExprOrRaw.RawExpr ? (1) : (0);
            if (thisTag == thatTag)
            {
              if (this is ExprOrRaw.ExprWithSP)
              {
                ExprOrRaw.ExprWithSP thisCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP)(this));
                ExprOrRaw.ExprWithSP thatCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP)(obj));
                BnfSyntax.Expr thisExpr = thisCase.item1;
                BnfSyntax.Expr thatExpr = thatCase.item1;
                // The cast to object selects the virtual Equals(object) overload of Expr rather
                // than any more specific overload Expr may declare.
                if (((object)(thisExpr)).Equals(thatExpr))
                {
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan thisPosition = thisCase.item2;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan thatPosition = thatCase.item2;
                  // The span is reached only after the expressions are equal, the same
                  // short-circuit order as in the comparer overload.
                  return ((object)(thisPosition)).Equals(thatPosition);
                }
                else
                {
                  return false;
                }
              }
              else
              {
                ExprOrRaw.RawExpr thisCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr)(this));
                ExprOrRaw.RawExpr thatCase = ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr)(obj));
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken thisItem = thisCase.item;
                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken thatItem = thatCase.item;
                // RawExpr equality here is the token's own Equals(object).
                return ((object)(thisItem)).Equals(thatItem);
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          if (obj != null)
          {
            return false;
          }
          else
          {
            return true;
          }
        }
      }

      /// <summary>
      /// The override answers false for null or non-ExprOrRaw arguments. Otherwise the typed Equals
      /// above decides, so this override and that method always agree.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        ExprOrRaw that = obj as ExprOrRaw;
        if (that != null)
        {
          return Equals(that);
        }
        else
        {
          return false;
        }
      }

      /// <summary>
      /// Debugger proxy for ExprWithSP, named in that class's DebuggerTypeProxy attribute. When the
      /// value is expanded in a debugger, it shows the otherwise hidden item1 and item2 fields as
      /// Item1 and Item2.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class ExprWithSPDebugView
      {
        /// <summary>
        /// Hidden so the debugger lists only the proxy's properties and does not show the wrapped
        /// instance a second time.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP _obj;
        /// <summary>
        /// DynamicDependency tells the trimmer to keep the public and non-public fields and
        /// properties of ExprOrRaw whenever this constructor is kept.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ExprWithSPDebugView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSP obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// The mapping attribute marks this as field 0 of case 0, matching item1 of ExprWithSP.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            return _obj.item1;
          }
        }

        /// <summary>
        /// Field 1 of case 0, matching item2, the position span.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            return _obj.item2;
          }
        }
      }

      /// <summary>
      /// ExprWithSP is the case holding an expression together with a PositionSpan. Its mapping
      /// index is 0, and it also counts as tag 0 in the comparisons above. The debugger shows it
      /// through the proxy type named here and the display expression given above it.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.ExprWithSPDebugView))]
      [global::System.Serializable]
      public class ExprWithSP : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw
      {
        /// <summary>
        /// Both fields are readonly and assigned only in the constructor, so a case value cannot
        /// change after creation. That keeps its hash and its place in any ordering stable, for
        /// example as a dictionary key or in a sorted set.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item1;
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan item2;
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot build the case
        /// directly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal ExprWithSP(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan item2)
        : base()
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Read-only public access to item1. The property names follow the field positions in the
        /// mapping attributes: Item1 is field 0 and Item2 is field 1.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            return this.item1;
          }
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for RawExpr. It shows the hidden token field as Item when the value is
      /// expanded.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      internal class RawExprDebugView
      {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RawExprDebugView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExpr obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Field 0 of case 1, consistent with RawExpr counting as tag 1 in CompareTo and Equals.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken Item
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            return _obj.item;
          }
        }
      }

      /// <summary>
      /// RawExpr is the case holding a single MarkupToken. Because its tag is 1, it sorts after
      /// every ExprWithSP.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw.RawExprDebugView))]
      [global::System.Serializable]
      public class RawExpr : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw
      {
        /// <summary>
        /// Readonly and set only by the constructor, so the token a RawExpr carries never changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken item;
        /// <summary>
        /// The internal constructor, like the ExprWithSP one, keeps construction inside the
        /// assembly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal RawExpr(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken item)
        : base()
        {
          this.item = item;
        }

        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken Item
        {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get
          {
            return this.item;
          }
        }
      }
    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet=global::System.Runtime.InteropServices.CharSet.Auto)]
    public abstract partial class Declaration : global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// The case number, 0 through 9, passed to the constructor. Tag and every Is... property read
      /// it, so each case subclass must pass the number listed in its factory's mapping attribute,
      /// or the Is... checks will report the wrong case.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      /// <summary>
      /// The constructor is internal, so only code in this assembly can create Declaration values
      /// with a given tag.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration))]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal Declaration(int _tag)
      {
        this._tag = _tag;
      }

      /// <summary>
      /// Factory for case 0, wrapping one MarkupToken. IsDRaw below reports this case by checking
      /// for Tag 0.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDRaw(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken item)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DRaw(item);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDRaw
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 0;
        }
      }

      /// <summary>
      /// Factory for case 1: an F# list of TypeDecl entries plus a PositionSpan. FSharpList is
      /// immutable, so the list held by the case cannot be changed through this value.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDType(global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeDecl> item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan item2)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DType(item1, item2);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDType
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 1;
        }
      }

      /// <summary>
      /// Factory for case 2: a list of ConstDecl entries with a PositionSpan, in the same
      /// list-plus-span shape as case 1.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDConst(global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ConstDecl> item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan item2)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DConst(item1, item2);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDConst
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 2;
        }
      }

      /// <summary>
      /// Factory for case 3: a list of GroupDecl entries with a PositionSpan.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDGroup(global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.GroupDecl> item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan item2)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DGroup(item1, item2);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDGroup
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 3;
        }
      }

      /// <summary>
      /// Factory for case 4: a list of SensorDecl entries with a PositionSpan.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDSensor(global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.SensorDecl> item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan item2)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DSensor(item1, item2);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDSensor
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 4;
        }
      }

      /// <summary>
      /// Factory for case 5, wrapping one UserOperator and no separate span.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDOperator(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.UserOperator item)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DOperator(item);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDOperator
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 5;
        }
      }

      /// <summary>
      /// Factory for case 6. It takes the same UserOperator payload type as case 5, so only the tag
      /// tells a DSignature from a DOperator. Code that dispatches on payload type alone cannot
      /// distinguish them.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDSignature(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.UserOperator item)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DSignature(item);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDSignature
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 6;
        }
      }

      /// <summary>
      /// Factory for case 7, wrapping a TestHarness.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDTestHarness(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TestHarness item)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DTestHarness(item);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDTestHarness
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 7;
        }
      }

      /// <summary>
      /// Factory for case 8, wrapping a TestSource.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDTestSource(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TestSource item)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DTestSource(item);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDTestSource
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 8;
        }
      }

      /// <summary>
      /// Factory for case 9: a UseDirective plus a PositionSpan.
      /// </summary>
      [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)]
      public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration NewDUse(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.UseDirective item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan item2)
      {
        return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration.DUse(item1, item2);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsDUse
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this.Tag == 9;
        }
      }

      /// <summary>
      /// The raw case number stored at construction. Switching on Tag reaches the same answer as
      /// testing the Is... properties one by one, with a single field read.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public int Tag
      {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        get
        {
          return this._tag;
        }
      }

      /// <summary>
      /// Supplies the text for the DebuggerDisplay attribute, where the nq format drops the
      /// surrounding quotes. It builds an F# printf formatter from the format string stored at
      /// index 24397 in FormatStrings and applies it to this value.
      /// </summary>
      [global::System.Runtime.CompilerServices.SpecialName]
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal object __DebugDisplay()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(global::FormatStrings.Get(24397))).Invoke(this);
      }

      /// <summary>
      /// Uses the same printf mechanism as __DebugDisplay but a different stored format string and
      /// a different final type argument. The debugger text and ToString output therefore need not
      /// match.
      /// </summary>
      public override string ToString()
      {
        return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Declaration>(global::FormatStrings.Get(24213))).Invoke(this);
      }
    }
  }
}
