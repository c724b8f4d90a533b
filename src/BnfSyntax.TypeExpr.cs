/*
 * Defines TypeExpr, a tree with six cases: a PredefType, a signed or unsigned size given as an
 * Expr, a list of Identifier values, a string with a source position, or a nested TypeExpr paired
 * with an Expr. It also gives the whole tree structural equality, ordering and hashing. Each case
 * is a subclass that keeps its payload in readonly fields and passes its own number to the base
 * constructor. CompareTo, Equals and GetHashCode first compare or mix the case tag, then cast both
 * sides to the matching case and hand the payloads to their own comparer-aware methods. Because
 * TArray holds another TypeExpr, those methods recurse down nested arrays to the innermost case.
 * The View classes at the end only serve the debugger, showing each payload through properties
 * while the raw fields stay hidden.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::Microsoft.FSharp.Core;
using global::Microsoft.FSharp.Collections;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class BnfSyntax
  {
    public abstract partial class TypeExpr : global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Orders two values first by case tag, then, within one case, by payload, passing comp to
      /// every nested comparison. The result is not clamped to -1, 0 or 1: a tag difference is
      /// returned as it is, so callers must test only its sign.
      /// </summary>
      public int CompareTo(object obj, global::System.Collections.IComparer comp)
      {
        // A direct cast rather than "as". An argument that is not a TypeExpr throws
        // InvalidCastException, while a null argument passes the cast and is handled by the null
        // checks below.
        global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr other = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr)obj;
        if (this != null)
        {
          // A non-null value sorts above a null one, which is the 1 returned by the else branch.
          if (other != null)
          {
            // Reads the stored tag fields of both sides so that different cases can be ordered
            // without touching their payloads.
            int thisTag = this._tag;
            int otherTag = other._tag;
            // When the tags differ, the result is thisTag - otherTag. For example, tags 0 and 5
            // give -5, so the lower-numbered case always sorts first. The tags are small, so the
            // subtraction cannot overflow.
            if (thisTag == otherTag)
            {
              // Both sides share a case from here on, so each branch can cast other to the same
              // subclass as this without failing.
              switch (this.Tag)
              {
                case 0:
                {
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType thisCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType)this;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType otherCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType)other;
                  // Delegates to PredefType's comparer-taking CompareTo, so a comp supplied by the
                  // caller reaches nested values too.
                  return thisCase.item.CompareTo(otherCase.item, comp);
                }
                case 1:
                {
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned thisCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned)this;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned otherCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned)other;
                  // The sized cases compare only their Expr. A signed and an unsigned size with
                  // the same Expr never meet here, because their tags differ and they were already
                  // ordered above.
                  return thisCase.item.CompareTo(otherCase.item, comp);
                }

                case 2:
                {
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned thisCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned)this;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned otherCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned)other;
                  // Same rule as the signed case: the order is whatever Expr.CompareTo gives for
                  // the two sizes.
                  return thisCase.item.CompareTo(otherCase.item, comp);
                }

                case 3:
                {
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias thisCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias)this;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias otherCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias)other;
                  // Compares the identifier lists with FSharpList's structural CompareTo. It goes
                  // element by element, and a list that is a prefix of another sorts first, so an
                  // empty alias list sorts below any non-empty one.
                  return thisCase.item.CompareTo(otherCase.item, comp);
                }

                case 4:
                {
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar thisCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar)this;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar otherCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar)other;
                  // Two TVar values order exactly as StringWithSourcePosition.CompareTo orders
                  // their payloads.
                  return thisCase.item.CompareTo(otherCase.item, comp);
                }

                // Every tag outside 0 to 4 arrives here and is cast to TArray. If a case is added
                // to TypeExpr, it needs its own branch above, or its values will reach this cast
                // and throw.
                default:
                {
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray thisCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray)this;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray otherCase = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray)other;
                  int elementOrder;
                  // Lexicographic order: item1, the nested TypeExpr, decides first and recurses
                  // into this same method for deeper nesting. item2 matters only when item1
                  // compares equal.
                  elementOrder = thisCase.item1.CompareTo(otherCase.item1, comp);
                  // Any nonzero result from item1 is returned unchanged, so its sign alone settles
                  // the order without evaluating item2.
                  if (elementOrder < 0)
                    return elementOrder;
                  if (elementOrder > 0)
                    return elementOrder;
                  // Ties on item1 fall through to the Expr comparison, whose result becomes the
                  // final answer, zero included.
                  return thisCase.item2.CompareTo(otherCase.item2, comp);
                }
              }
            }
            else
              return thisTag - otherTag;
          }
          else
            return 1;
        }

        // Reached only when this is null. Null sorts below any non-null value, and two nulls
        // compare equal, matching the 1 returned above for the mirrored case.
        if (other != null)
          return -1;
        return 0;
      }

      /// <summary>
      /// Hashes consistently with Equals(TypeExpr, IEqualityComparer): equal values share a tag and
      /// equal payloads, so they get equal hashes. The tag enters through a mixing term, (hash
      /// &lt;&lt; 6) + (hash &gt;&gt; 2), added to the payload hash and to a fixed constant. This
      /// keeps different cases holding equal payloads apart in most cases.
      /// </summary>
      public int GetHashCode(global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          // Seed that each branch overwrites with its own tag number before mixing.
          int hash = 0;
          switch (this.Tag)
          {
            case 1:
              // With hash = 1 the mixing term is (1 << 6) + (1 >> 2) = 64 + 0 = 64, so the result
              // is the constant plus the payload hash plus 64. Any overflow wraps under C#'s
              // default unchecked arithmetic.
              hash = 1;
              // The payload is cast to IStructuralEquatable so that comp is passed into nested
              // hashing. The payload type must implement that interface, otherwise the cast throws
              // InvalidCastException.
              return -1640531527 + (((global::System.Collections.IStructuralEquatable)((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned)this).item).GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            case 2:
              // For tag 2 the mixing term is 128 + 0 = 128, the only thing that separates the hash
              // of an unsigned size from a signed size with the same Expr.
              hash = 2;
              return -1640531527 + (((global::System.Collections.IStructuralEquatable)((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned)this).item).GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            case 3:
              // For tag 3 the term is 192 + 0 = 192. The identifier list is hashed as a whole
              // through comp, so its length and every element affect the hash.
              hash = 3;
              return -1640531527 + (((global::System.Collections.IStructuralEquatable)((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias)this).item).GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            case 4:
              // For tag 4 the term is 256 + 1 = 257, the first tag where the right shift adds
              // anything.
              hash = 4;
              return -1640531527 + (((global::System.Collections.IStructuralEquatable)((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar)this).item).GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            case 5:
            {
              // TArray needs two rounds of mixing because it carries two payloads.
              global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray arrayType = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray)this;
              hash = 5;
              // The first round folds item2 in with the tag term 320 + 1 = 321. The intermediate
              // hash then seeds the mixing term for item1, so the element hash is applied last. If
              // the intermediate hash is negative, >> is an arithmetic shift and keeps the sign.
              hash = -1640531527 + (((global::System.Collections.IStructuralEquatable)arrayType.item2).GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
              return -1640531527 + (((global::System.Collections.IStructuralEquatable)arrayType.item1).GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            }
            // Tag 0 has no label of its own and lands in default. Any tag not listed above is
            // therefore hashed as TPredefinedType, and the cast throws if the value is some other
            // case.
            default:
            {
              global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType predefinedType = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType)this;
              // With hash 0 the mixing term is 0 + 0 = 0, so the result is just the constant plus
              // the PredefType hash.
              hash = 0;
              return -1640531527 + (((global::System.Collections.IStructuralEquatable)predefinedType.item).GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            }
          }
        }
        else
          return 0;
      }

      /// <summary>
      /// Hashing without a comparer goes through FSharp.Core's GenericEqualityComparer and the same
      /// structural path as the overload above. Sealed, so no case subclass can replace it and
      /// drift away from Equals.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return ((global::System.Collections.IStructuralEquatable)this).GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Structural equality under an explicit comparer: both sides must be non-null, must carry
      /// the same tag, and must have payloads equal under comp. A tag mismatch returns false and
      /// never throws, unlike a non-TypeExpr argument to CompareTo.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr obj, global::System.Collections.IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Tags are compared before any cast, so the casts inside the switch only run when both
            // sides are the same subclass.
            int thisTag = this._tag;
            int otherTag = obj._tag;
            if (thisTag == otherTag)
            {
              switch (this.Tag)
              {
                case 0:
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType)this).item.Equals(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType)obj).item, comp);
                case 1:
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned)this).item.Equals(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned)obj).item, comp);
                case 2:
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned)this).item.Equals(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned)obj).item, comp);
                case 3:
                  // The other list is passed as object so that the list's Equals(object,
                  // IEqualityComparer) overload is the one called, keeping comp in use for the
                  // identifiers.
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias)this).item.Equals((object)((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias)obj).item, comp);
                case 4:
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar)this).item.Equals(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar)obj).item, comp);
                default:
                  // For arrays both parts must match. The shape mirrors CompareTo, which also
                  // looks at item1 before item2.
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray thisArray = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray)this;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray otherArray = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray)obj;
                  // Short-circuits: item2 is compared only when the nested TypeExpr values are
                  // equal, and that comparison recurses through this method for deeper arrays.
                  if (thisArray.item1.Equals(otherArray.item1, comp))
                    return thisArray.item2.Equals(otherArray.item2, comp);
                  else
                    return false;
              }
            }
            else
              return false;
          }
          else
            return false;
        }

        // Only reachable with a null this, where null equals only null.
        return obj == null;
      }

      /// <summary>
      /// Lets the comparer overload accept any object. A null argument or one that is not a
      /// TypeExpr returns false instead of throwing.
      /// </summary>
      public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
      {
        global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr other = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr;
        if (other == null)
          return false;
        // Hands off to the typed overload, which does the tag and payload checks.
        return this.Equals(other, comp);
      }

      /// <summary>
      /// Equality without a comparer, reached through IEquatable and through Equals(object). It
      /// mirrors the comparer overload case by case but calls each payload's plain Equals.
      /// </summary>
      public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Same tag guard as in the comparer overload: values from different cases are never
            // equal, even when their payloads match.
            int thisTag = this._tag;
            int otherTag = obj._tag;
            if (thisTag == otherTag)
            {
              switch (this.Tag)
              {
                case 0:
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType)this).item.Equals(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType)obj).item);
                case 1:
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned)this).item.Equals(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned)obj).item);
                case 2:
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned)this).item.Equals(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned)obj).item);
                case 3:
                  // The identifier lists go through FSharp.Core's generic equality in its
                  // equivalence-relation form, which compares the two lists element by element and
                  // requires equal lengths.
                  return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>>(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias)this).item, ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias)obj).item);
                case 4:
                  return ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar)this).item.Equals(((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar)obj).item);
                default:
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray thisArray = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray)this;
                  global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray otherArray = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray)obj;
                  // Same short-circuit as the comparer overload: item2 is compared only after the
                  // nested TypeExpr values are equal.
                  if (thisArray.item1.Equals(otherArray.item1))
                    return thisArray.item2.Equals(otherArray.item2);
                  else
                    return false;
              }
            }
            else
              return false;
          }
          else
            return false;
        }

        // As above, a null this equals only a null argument.
        return obj == null;
      }

      /// <summary>
      /// Sealed so every case shares one definition of object equality. A null or unrelated object
      /// gives false before any tag is read.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr other = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr;
        if (other == null)
          return false;
        // Casts this to the IEquatable interface to pick the typed overload rather than recursing
        // into this method.
        return ((global::System.IEquatable<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>)this).Equals(other);
      }

      /// <summary>
      /// Case holding a single PredefType and passing 0 to the base constructor. The payload field
      /// is readonly and set once, so an instance never changes after construction. The debugger
      /// shows __DebugDisplay's text without quotes ("nq") and browses the value through
      /// PredefinedTypeView.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.PredefinedTypeView))]
      public class TPredefinedType : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr
      {
        /// <summary>
        /// Hidden from the debugger, so the proxy's Item property is the only place the payload
        /// shows up while debugging.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PredefType item;
        /// <summary>
        /// DynamicDependency tells the trimmer to keep TypeExpr's public and non-public fields and
        /// properties whenever this constructor is kept, so reflection over the tree still finds
        /// them after trimming. The constructor is internal, so code outside the assembly cannot
        /// build the case directly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TPredefinedType(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PredefType item) : base(0)
        {
          this.item = item;
        }

        /// <summary>
        /// CompilationMapping marks this property as field 0 of case 0, which is how FSharp.Core
        /// reflection finds the payload by position.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PredefType Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Case holding one Expr and passing 1 to its base. It has the same payload type as
      /// TSizedUnsigned, so only the tag separates the two in Equals, CompareTo and GetHashCode.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.SizedSignedView))]
      public class TSizedSigned : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr
      {
        /// <summary>
        /// Hidden raw field behind the Item property and SizedSignedView.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TSizedSigned(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item) : base(1)
        {
          this.item = item;
        }

        /// <summary>
        /// Mapped as field 0 of case 1 for FSharp.Core reflection.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Mirror of TSizedSigned that passes 2 to its base. An unsigned size sorts after a signed
      /// one with any Expr, because the tag difference decides first.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.SizedUnsignedView))]
      public class TSizedUnsigned : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TSizedUnsigned(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item) : base(2)
        {
          this.item = item;
        }

        /// <summary>
        /// Mapped as field 0 of case 2.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Case holding an immutable FSharpList of Identifier values and passing 3 to its base. An
      /// empty list is an accepted payload and takes part in ordering and hashing like any other
      /// list.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.AliasView))]
      public class TAlias : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr
      {
        /// <summary>
        /// Shared by reference with whatever list the constructor received. FSharpList cannot be
        /// changed in place, so sharing it cannot alter this case later.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> item;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TAlias(FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> item) : base(3)
        {
          this.item = item;
        }

        /// <summary>
        /// Mapped as field 0 of case 3.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Case holding a StringWithSourcePosition and passing 4 to its base. Its equality and order
      /// come entirely from that payload type.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.VarView))]
      public class TVar : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition item;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TVar(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition item) : base(4)
        {
          this.item = item;
        }

        /// <summary>
        /// Mapped as field 0 of case 4.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// The only recursive case, passing 5 to its base: item1 is another TypeExpr and item2 an
      /// Expr. Nested arrays therefore form a chain that every equality, ordering and hashing
      /// method walks to its innermost case. The constructor stores its arguments as given, so a
      /// null item1 would make those methods throw when they reach it.
      /// </summary>
      [global::System.Serializable]
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.ArrayView))]
      public class TArray : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr item1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item2;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        internal TArray(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr item2) : base(5)
        {
          // Field order matters. CompareTo and Equals read item1 before item2, and the
          // CompilationMapping indices 0 and 1 below follow the same order.
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Field 0 of case 5, the nested TypeExpr.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        /// <summary>
        /// Field 1 of case 5, the Expr that breaks ordering ties between equal nested types.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Debugger proxy named by TPredefinedType's DebuggerTypeProxy. The debugger builds it around
      /// the case instance and shows its Item property in place of the hidden field.
      /// </summary>
      internal class PredefinedTypeView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public PredefinedTypeView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TPredefinedType obj)
        {
          // Holds the case instance and reads the payload from it on each access, so the view
          // never holds a stale copy.
          this._obj = obj;
        }

        /// <summary>
        /// Carries the same case and field indices as TPredefinedType.Item, so both describe the
        /// same payload.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PredefType Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TSizedSigned that exposes its Expr as Item.
      /// </summary>
      internal class SizedSignedView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SizedSignedView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedSigned obj)
        {
          this._obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TSizedUnsigned, identical in shape to SizedSignedView apart from the
      /// case index 2 on Item.
      /// </summary>
      internal class SizedUnsignedView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public SizedUnsignedView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TSizedUnsigned obj)
        {
          this._obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TAlias that exposes the identifier list as Item.
      /// </summary>
      internal class AliasView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public AliasView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TAlias obj)
        {
          this._obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TVar that exposes the positioned string as Item.
      /// </summary>
      internal class VarView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public VarView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TVar obj)
        {
          this._obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger proxy for TArray, the only view with two properties, keeping the same Item1 and
      /// Item2 order as the case itself.
      /// </summary>
      internal class ArrayView
      {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray _obj;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr))]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public ArrayView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr.TArray obj)
        {
          this._obj = obj;
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            // Reads the nested TypeExpr straight from the case, so expanding it in the debugger
            // opens that value's own view in turn.
            return this._obj.item1;
          }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Expr Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode]
          get
          {
            // Reads the Expr that pairs with the nested TypeExpr.
            return this._obj.item2;
          }
        }
      }
    }
  }
}
