/*
 * Gives three record-shaped BNF syntax types (a test harness, a test source and a module)
 * structural equality, ordering and hashing, and adds an identifier-to-text function object and a
 * holder for shared static parse state. Each type compares its fields in one fixed order and
 * returns the first non-zero result. Its hash folds the same fields in the reverse order with a
 * shift-and-add mix. Overloads that take an IComparer or IEqualityComparer pass it down to every
 * field, while the parameterless ones use the F# generic comparer or each field's own Equals.
 * SyntaxState's static constructor builds its fields once, before first use.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using static MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
	public static partial class BnfSyntax
	{
      /// A Test-Data Harness
      public sealed partial class TestHarness: IEquatable<TestHarness>, System.Collections.IStructuralEquatable, IComparable<TestHarness>, IComparable, System.Collections.IStructuralComparable
      {
         /// <summary>
         /// Casts obj before any null check, so an argument of another type throws
         /// InvalidCastException rather than returning an order; a null argument casts to null and
         /// makes a non-null harness sort after it (result 1).
         /// </summary>
         public int CompareTo(object obj, System.Collections.IComparer comp)
         {
            TestHarness other = (TestHarness)obj;
            if ((this == null))
            {
               if (((TestHarness)obj) == null)
               {
                  return 0;
               }
               return -1;
            }
            if (((TestHarness)obj) == null)
            {
               return 1;
            }
            Int32 nameOrder;
            StringWithSourcePosition thisName = this.Name;
            StringWithSourcePosition otherName = other.Name;
            nameOrder = thisName.CompareTo(otherName, comp);
            if (nameOrder < 0)
            {
               return nameOrder;
            }
            if (nameOrder > 0)
            {
               return nameOrder;
            }
            Int32 pragmasOrder;
            FSharpList<string> thisPragmas = this.Pragmas;
            FSharpList<string> otherPragmas = other.Pragmas;
            // F# lists compare element by element, and a list that is a prefix of the other sorts
            // first, so ["a"] orders before ["a"; "b"] and ["b"] orders after both.
            pragmasOrder = thisPragmas.CompareTo(otherPragmas, comp);
            if (pragmasOrder < 0)
            {
               return pragmasOrder;
            }
            if (pragmasOrder > 0)
            {
               return pragmasOrder;
            }
            Int32 scopeOrder;
            ScopeDefinition thisScope = this.Scope;
            ScopeDefinition otherScope = other.Scope;
            scopeOrder = thisScope.CompareTo(otherScope, comp);
            if (scopeOrder < 0)
            {
               return scopeOrder;
            }
            if (scopeOrder > 0)
            {
               return scopeOrder;
            }
            SourcePosition.PositionSpan thisPosition = this.Position;
            SourcePosition.PositionSpan otherPosition = other.Position;
            return thisPosition.CompareTo(otherPosition, comp);
         }

         public int GetHashCode(System.Collections.IEqualityComparer comp)
         {
            if ((this == null))
            {
               return 0;
            }
            Int32 hash = 0;
            // The >> is an arithmetic shift, so a negative running hash stays negative in its high
            // bits before being added back in.
            hash = -1640531527 + (Position.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (Scope.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (Pragmas.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (Name.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
         }

         /// <summary>
         /// Uses the F# generic equality comparer so that harnesses equal under Equals hash alike,
         /// which Dictionary and HashSet keys need, since both walk the same four fields.
         /// </summary>
         public sealed override int GetHashCode()
         {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
         }

         public bool Equals(TestHarness obj, System.Collections.IEqualityComparer comp)
         {
            if ((this != null))
            {
               if (obj != null)
               {
                  StringWithSourcePosition thisName = this.Name;
                  StringWithSourcePosition otherName = obj.Name;
                  if (thisName.Equals(otherName, comp))
                  {
                     FSharpList<string> thisPragmas = this.Pragmas;
                     FSharpList<string> otherPragmas = obj.Pragmas;
                     if (thisPragmas.Equals((object)otherPragmas, comp))
                     {
                        ScopeDefinition thisScope = this.Scope;
                        ScopeDefinition otherScope = obj.Scope;
                        if (thisScope.Equals(otherScope, comp))
                        {
                           SourcePosition.PositionSpan thisPosition = this.Position;
                           SourcePosition.PositionSpan otherPosition = obj.Position;
                           return thisPosition.Equals(otherPosition, comp);
                        }
                        return false;
                     }
                     return false;
                  }
               }
               return false;
            }
            return !(obj != null);
         }

         /// <summary>
         /// Unlike the comparer-based CompareTo, an argument of the wrong type or null gives false
         /// here instead of throwing.
         /// </summary>
         public bool Equals(object obj, System.Collections.IEqualityComparer comp)
         {
            TestHarness other = obj as TestHarness;
            if (other != null)
            {
               return this.Equals(other, comp);
            }
            return false;
         }

         public bool Equals(TestHarness obj)
         {
            if ((this != null))
            {
               if (obj != null)
               {
                  if (this.Name.Equals(obj.Name))
                  {
                     if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.Pragmas, obj.Pragmas))
                     {
                        if (this.Scope.Equals(obj.Scope))
                        {
                           return this.Position.Equals(obj.Position);
                        }
                        return false;
                     }
                     return false;
                  }
               }
               return false;
            }
            return !(obj != null);
         }

         /// <summary>
         /// Routes through the typed Equals, so a boxed harness compared with a non-harness object
         /// yields false.
         /// </summary>
         public sealed override bool Equals(object obj)
         {
            TestHarness other = obj as TestHarness;
            if (other != null)
            {
               return Equals(other);
            }
            return false;
         }
      }

      [CompilationMapping(SourceConstructFlags.RecordType)]
      [Serializable]
      public sealed class TestSource: IEquatable<TestSource>, System.Collections.IStructuralEquatable, IComparable<TestSource>, IComparable, System.Collections.IStructuralComparable
      {
         /// <summary>
         /// Primary key for both ordering and equality; the later fields matter only when two
         /// identifiers tie.
         /// </summary>
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         internal StringWithSourcePosition SourceId;

         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         internal FSharpList<string> SourcePragmas;

         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         internal Identifier DataIdentifier;

         /// <summary>
         /// Final tiebreaker, so identical sources found at different spans stay distinct in sets
         /// and sorted output.
         /// </summary>
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         internal SourcePosition.PositionSpan SourceSpan;

         /// <summary>
         /// The CompilationMapping index sets the record field order seen by F# reflection and %A
         /// printing; indices 0 to 3 follow the constructor argument order.
         /// </summary>
         [CompilationMapping(SourceConstructFlags.Field, 0)]
		 public StringWithSourcePosition Id => this.SourceId;

         [CompilationMapping(SourceConstructFlags.Field, 1)]
		 public FSharpList<string> SPragmas => this.SourcePragmas;

         [CompilationMapping(SourceConstructFlags.Field, 2)]
		 public Identifier SDataId => this.DataIdentifier;

         [CompilationMapping(SourceConstructFlags.Field, 3)]
         public SourcePosition.PositionSpan Position => this.SourceSpan;

         /// <summary>
         /// DynamicDependency keeps all public and non-public fields and properties of TestSource
         /// from being trimmed, because %A formatting in ToString reads them through reflection.
         /// </summary>
         [DynamicDependency(DynamicallyAccessedMemberTypes.NonPublicProperties
	                         | DynamicallyAccessedMemberTypes.NonPublicFields
	                         | DynamicallyAccessedMemberTypes.PublicProperties
	                         | DynamicallyAccessedMemberTypes.PublicFields, typeof(TestSource))]
         public TestSource(StringWithSourcePosition sId, FSharpList<string> sPragmas, Identifier sDataId, SourcePosition.PositionSpan sSP)
         {
            this.SourceId = sId;
            this.SourcePragmas = sPragmas;
            this.DataIdentifier = sDataId;
            this.SourceSpan = sSP;
         }

         /// <summary>
         /// Produces F# structured %A text by reflecting over the record fields, so the output
         /// lists the fields in their CompilationMapping order.
         /// </summary>
         public override string ToString()
         {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TestSource, string>>(
               new PrintfFormat<FSharpFunc<TestSource, string>, Unit, string, string, TestSource>(
                  "%A")).Invoke(this);
         }

         public int CompareTo(TestSource obj)
         {
            if ((this != null))
            {
               if (obj != null)
               {
                  Int32 idOrder;
                  System.Collections.IComparer comparer = LanguagePrimitives.GenericComparer;
                  StringWithSourcePosition thisId = this.SourceId;
                  StringWithSourcePosition otherId = obj.SourceId;
                  idOrder = thisId.CompareTo(otherId, comparer);
                  if (idOrder < 0)
                  {
                     return idOrder;
                  }
                  if (idOrder > 0)
                  {
                     return idOrder;
                  }
                  Int32 pragmasOrder;
                  FSharpList<string> thisPragmas = this.SourcePragmas;
                  FSharpList<string> otherPragmas = obj.SourcePragmas;
                  pragmasOrder = thisPragmas.CompareTo(otherPragmas, comparer);
                  if (pragmasOrder < 0)
                  {
                     return pragmasOrder;
                  }
                  if (pragmasOrder > 0)
                  {
                     return pragmasOrder;
                  }
                  Int32 dataIdOrder;
                  Identifier thisDataId = this.DataIdentifier;
                  Identifier otherDataId = obj.DataIdentifier;
                  dataIdOrder = thisDataId.CompareTo(otherDataId, comparer);
                  if (dataIdOrder < 0)
                  {
                     return dataIdOrder;
                  }
                  if (dataIdOrder > 0)
                  {
                     return dataIdOrder;
                  }
                  SourcePosition.PositionSpan thisSpan = this.SourceSpan;
                  SourcePosition.PositionSpan otherSpan = obj.SourceSpan;
                  return thisSpan.CompareTo(otherSpan, comparer);
               }
               return 1;
            }
            if (obj != null)
            {
               return -1;
            }
            return 0;
         }

         /// <summary>
         /// A null argument casts to null and returns 1; an argument of another type throws
         /// InvalidCastException from the cast.
         /// </summary>
         public int CompareTo(object obj)
         {
            return CompareTo((TestSource)obj);
         }

         public int CompareTo(object obj, System.Collections.IComparer comp)
         {
            TestSource other = (TestSource)obj;
            if ((this == null))
            {
               if (((TestSource)obj) == null)
               {
                  return 0;
               }
               return -1;
            }
            if (((TestSource)obj) == null)
            {
               return 1;
            }
            Int32 idOrder;
            StringWithSourcePosition thisId = this.SourceId;
            StringWithSourcePosition otherId = other.SourceId;
            idOrder = thisId.CompareTo(otherId, comp);
            if (idOrder < 0)
            {
               return idOrder;
            }
            if (idOrder > 0)
            {
               return idOrder;
            }
            Int32 pragmasOrder;
            FSharpList<string> thisPragmas = this.SourcePragmas;
            FSharpList<string> otherPragmas = other.SourcePragmas;
            pragmasOrder = thisPragmas.CompareTo(otherPragmas, comp);
            if (pragmasOrder < 0)
            {
               return pragmasOrder;
            }
            if (pragmasOrder > 0)
            {
               return pragmasOrder;
            }
            Int32 dataIdOrder;
            Identifier thisDataId = this.DataIdentifier;
            Identifier otherDataId = other.DataIdentifier;
            dataIdOrder = thisDataId.CompareTo(otherDataId, comp);
            if (dataIdOrder < 0)
            {
               return dataIdOrder;
            }
            if (dataIdOrder > 0)
            {
               return dataIdOrder;
            }
            SourcePosition.PositionSpan thisSpan = this.SourceSpan;
            SourcePosition.PositionSpan otherSpan = other.SourceSpan;
            return thisSpan.CompareTo(otherSpan, comp);
         }

         /// <summary>
         /// Folds SourceSpan, DataIdentifier, SourcePragmas and SourceId in that order with the
         /// same mix as the harness; equal sources hash alike because Equals checks the same four
         /// fields.
         /// </summary>
         public int GetHashCode(System.Collections.IEqualityComparer comp)
         {
            if ((this == null))
            {
               return 0;
            }
            Int32 hash = 0;
            hash = -1640531527 + (SourceSpan.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (DataIdentifier.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (SourcePragmas.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (SourceId.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
         }

         public sealed override int GetHashCode()
         {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
         }

         public bool Equals(TestSource obj, System.Collections.IEqualityComparer comp)
         {
            if ((this != null))
            {
               if (obj != null)
               {
                  StringWithSourcePosition thisId = this.SourceId;
                  StringWithSourcePosition otherId = obj.SourceId;
                  if (thisId.Equals(otherId, comp))
                  {
                     FSharpList<string> thisPragmas = this.SourcePragmas;
                     FSharpList<string> otherPragmas = obj.SourcePragmas;
                     if (thisPragmas.Equals((object)otherPragmas, comp))
                     {
                        Identifier thisDataId = this.DataIdentifier;
                        Identifier otherDataId = obj.DataIdentifier;
                        if (thisDataId.Equals(otherDataId, comp))
                        {
                           SourcePosition.PositionSpan thisSpan = this.SourceSpan;
                           SourcePosition.PositionSpan otherSpan = obj.SourceSpan;
                           return thisSpan.Equals(otherSpan, comp);
                        }
                        return false;
                     }
                     return false;
                  }
               }
               return false;
            }
            return !(obj != null);
         }

         /// <summary>
         /// An argument that is not a TestSource, including null, gives false instead of throwing.
         /// </summary>
         public bool Equals(object obj, System.Collections.IEqualityComparer comp)
         {
            TestSource other = obj as TestSource;
            if (other != null)
            {
               return this.Equals(other, comp);
            }
            return false;
         }

         public bool Equals(TestSource obj)
         {
            if ((this != null))
            {
               if (obj != null)
               {
                  if (this.SourceId.Equals(obj.SourceId))
                  {
                     if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.SourcePragmas, obj.SourcePragmas))
                     {
                        if (this.DataIdentifier.Equals(obj.DataIdentifier))
                        {
                           return this.SourceSpan.Equals(obj.SourceSpan);
                        }
                        return false;
                     }
                     return false;
                  }
               }
               return false;
            }
            return !(obj != null);
         }

         /// <summary>
         /// Lets boxed TestSource values act as structural keys, in step with GetHashCode.
         /// </summary>
         public sealed override bool Equals(object obj)
         {
            TestSource other = obj as TestSource;
            if (other != null)
            {
               return Equals(other);
            }
            return false;
         }
      }

/// A Module
      [CompilationMapping(SourceConstructFlags.RecordType)]
      [Serializable]
      public sealed class Module : IEquatable<Module>, System.Collections.IStructuralEquatable, IComparable<Module>, IComparable, System.Collections.IStructuralComparable
      {
         /// <summary>
         /// Compared first as an F# list of declarations, so module order depends on the order and
         /// contents of declarations before the interface flag is looked at.
         /// </summary>
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         internal FSharpList<Declaration> DeclarationList;

         /// <summary>
         /// Tiebreaker only; among modules with equal declaration lists, one with the flag false
         /// sorts before one with it true.
         /// </summary>
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         internal bool InterfaceFlag;

         /// <summary>
         /// Field index 0 in the F# record layout used by reflection and %A printing.
         /// </summary>
         [CompilationMapping(SourceConstructFlags.Field, 0)]
         public FSharpList<Declaration> MDecls => this.DeclarationList;

         [CompilationMapping(SourceConstructFlags.Field, 1)]
         public bool MInterface => this.InterfaceFlag;

         /// <summary>
         /// DynamicDependency keeps both fields and properties reachable for the reflection-based
         /// %A formatting in ToString.
         /// </summary>
         [DynamicDependency(DynamicallyAccessedMemberTypes.NonPublicProperties | 
                            DynamicallyAccessedMemberTypes.NonPublicFields | 
                            DynamicallyAccessedMemberTypes.PublicProperties | 
                            DynamicallyAccessedMemberTypes.PublicFields, typeof(Module))]
         public Module(FSharpList<Declaration> mDecls, bool mInterface)
         {
            this.DeclarationList = mDecls;
            this.InterfaceFlag = mInterface;
         }
         /// <summary>
         /// F# %A structured text of both record fields, produced through reflection.
         /// </summary>
         public override string ToString()
         {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Module, string>>(
               new PrintfFormat<FSharpFunc<Module, string>, Unit, string, string, Module>(
                  "%A")).Invoke(this);
         }

         /// <summary>
         /// Compares declaration lists lexicographically with the generic comparer, then the flag;
         /// a null argument gives 1.
         /// </summary>
         public int CompareTo(Module obj)
         {
            if ((this != null))
            {
               if (obj != null)
               {
                  Int32 declsOrder;
                  System.Collections.IComparer comparer = LanguagePrimitives.GenericComparer;
                  FSharpList<Declaration> thisDecls = this.DeclarationList;
                  FSharpList<Declaration> otherDecls = obj.DeclarationList;
                  declsOrder = thisDecls.CompareTo(otherDecls, comparer);
                  if (declsOrder < 0)
                  {
                     return declsOrder;
                  }
                  if (declsOrder > 0)
                  {
                     return declsOrder;
                  }
                  bool thisInterface = this.InterfaceFlag;
                  bool otherInterface = obj.InterfaceFlag;
                  // Maps the flags to 0 or 1 and subtracts, so true against false gives 1, false
                  // against true gives -1 and equal flags give 0.
                  return (thisInterface ? 1 : 0) - (otherInterface ? 1 : 0);
               }
               return 1;
            }
            if (obj != null)
            {
               return -1;
            }
            return 0;
         }

         /// <summary>
         /// The cast throws InvalidCastException for a non-Module argument; null passes through and
         /// compares as 1.
         /// </summary>
         public int CompareTo(object obj)
         {
            return CompareTo((Module)obj);
         }

         /// <summary>
         /// Same two-key order as the typed CompareTo, but the supplied comparer is used for the
         /// declaration list.
         /// </summary>
         public int CompareTo(object obj, System.Collections.IComparer comp)
         {
            Module other = (Module)obj;
            if ((this == null))
            {
               if (((Module)obj) == null)
               {
                  return 0;
               }
               return -1;
            }
            if (((Module)obj) == null)
            {
               return 1;
            }
            Int32 declsOrder;
            FSharpList<Declaration> thisDecls = this.DeclarationList;
            FSharpList<Declaration> otherDecls = other.DeclarationList;
            declsOrder = thisDecls.CompareTo(otherDecls, comp);
            if (declsOrder < 0)
            {
               return declsOrder;
            }
            if (declsOrder > 0)
            {
               return declsOrder;
            }
            bool thisInterface = this.InterfaceFlag;
            bool otherInterface = other.InterfaceFlag;
            return (thisInterface ? 1 : 0) - (otherInterface ? 1 : 0);
         }

         /// <summary>
         /// Starts with the flag as 0 or 1, so a true flag gives -1640531526 after the first step;
         /// the declaration list hash is then mixed with the shifted running value.
         /// </summary>
         public int GetHashCode(System.Collections.IEqualityComparer comp)
         {
            if ((this == null))
            {
               return 0;
            }
            Int32 hash = 0;
            hash = -1640531527 + ((InterfaceFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (DeclarationList.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
         }

         public sealed override int GetHashCode()
         {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
         }

         /// <summary>
         /// Equal only when the declaration lists match under the given comparer and the flags are
         /// identical; null against a module gives false.
         /// </summary>
         public bool Equals(Module obj, System.Collections.IEqualityComparer comp)
         {
            if ((this != null))
            {
               if (obj != null)
               {
                  FSharpList<Declaration> thisDecls = this.DeclarationList;
                  FSharpList<Declaration> otherDecls = obj.DeclarationList;
                  if (thisDecls.Equals((object)otherDecls, comp))
                  {
                     return this.InterfaceFlag == obj.InterfaceFlag;
                  }
                  return false;
               }
               return false;
            }
            return !(obj != null);
         }

         /// <summary>
         /// A non-Module or null argument gives false rather than throwing.
         /// </summary>
         public bool Equals(object obj, System.Collections.IEqualityComparer comp)
         {
            Module other = obj as Module;
            if (other != null)
            {
               return this.Equals(other, comp);
            }
            return false;
         }

         /// <summary>
         /// Declaration lists are compared element by element through generic equality, so
         /// separately built but identical lists match.
         /// </summary>
         public bool Equals(Module obj)
         {
            if ((this != null))
            {
               if (obj != null)
               {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Declaration>>(this.DeclarationList, obj.DeclarationList))
                  {
                     return this.InterfaceFlag == obj.InterfaceFlag;
                  }
                  return false;
               }
               return false;
            }
            return !(obj != null);
         }

         /// <summary>
         /// Keeps object equality in step with GetHashCode so modules work as dictionary or set
         /// keys.
         /// </summary>
         public sealed override bool Equals(object obj)
         {
            Module other = obj as Module;
            if (other != null)
            {
               return Equals(other);
            }
            return false;
         }
      }

      /// <summary>
      /// F# function object that maps an Identifier to its Name.TextValue string, for use wherever
      /// an FSharpFunc is expected, such as List.map.
      /// </summary>
      [Serializable]
      internal sealed class IdStringSelector : FSharpFunc<Identifier, string>
      {
         [DebuggerNonUserCode]
         internal IdStringSelector()
         {
         }

         /// <summary>
         /// Returns the TextValue of the identifier's Name; other identifier data plays no part in
         /// the result.
         /// </summary>
         public override string Invoke(Identifier identifier)
         {
            return identifier.Name.TextValue;
         }

         /// <summary>
         /// The selector holds no per-instance data, so this one instance is reused wherever the
         /// mapping is passed as an FSharpFunc.
         /// </summary>
         internal static readonly IdStringSelector Instance = new IdStringSelector();
      }
	}
}
/// <summary>
/// Static state shared by every caller in the process; all fields are set in the static
/// constructor, and only NextIndex is writable afterwards.
/// </summary>
internal static class SyntaxState
{
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   internal static readonly Dictionary<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan, FSharpList<string>> PragmasByPosition;

   /// <summary>
   /// Built with Singleline so that . also matches newlines and a match can span several lines;
   /// Compiled pays a one-time build cost in return for faster matching.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   internal static readonly System.Text.RegularExpressions.Regex PragmaRegex;

   /// <summary>
   /// A single shared Arrow instance built once; readers all get the same object.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   internal static readonly MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow EmptyArrow;

   /// <summary>
   /// The only field here that is not readonly; it starts at 0 as the default for a static int.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   internal static Int32 NextIndex;

   /// <summary>
   /// Runs once, before first access to any member; if building the regex or the arrow throws, the
   /// runtime raises TypeInitializationException and SyntaxState stays unusable for the process.
   /// </summary>
   static SyntaxState()
   {
      PragmasByPosition = new Dictionary<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan, FSharpList<string>>();
      // The pattern text is fetched from FormatStrings by key rather than written inline, so
      // changing what counts as a match means changing that stored string.
      PragmaRegex = new System.Text.RegularExpressions.Regex(
         FormatStrings.Get(23976),
         System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
      // The arrow's first argument is the text produced by applying the stored format string to
      // the value -1; the scope is ScopeDefinition.SDEmpty, and the remaining arguments are fixed
      // to false, null, null and true.
      EmptyArrow = new MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow(
         PrintfModule.PrintFormatToStringThen<string>(
            new PrintfFormat<string, Unit, string, string, int>(FormatStrings.Get(24007), new object[] { -1 }, null)),
         null,
         MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition.SDEmpty,
         false,
         null,
         null,
         true);
   }
}
