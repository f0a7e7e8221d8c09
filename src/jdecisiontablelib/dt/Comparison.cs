/*
 * Defines a fixed set of five Comparison instances (GT, EGT, EQU, ELT, LT) that behave like a Java
 * enum on top of java.lang.Enum. The static constructor creates them once, with ordinals 0 to 4,
 * and stores them in backing fields and in a master array. Callers read them through the static
 * properties, list them with values() or look one up by name with valueOf(). The nested __Enum
 * repeats the same ordinals as plain integers.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace de.renlaren.jdecisiontablelib.dt
{
	#region Component Attributes
	[Serializable]
	[SignatureAttribute("Ljava/lang/Enum<Lde/renlaren/jdecisiontablelib/dt/Comparison;>;")]
	#endregion
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class Comparison : global::java.lang.Enum
	{

		#region Constructors

		/// <summary>
		/// The constructor is private, so the static constructor is the only place that creates
		/// instances, which keeps the set fixed at five. The name and ordinal go to the
		/// java.lang.Enum base, which stores them for name() and ordinal().
		/// </summary>
		[LineNumberTable((ushort)21)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()V")]
		private Comparison(global::System.String name, int ordinal) 
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Returns a clone of the master array, so a caller that overwrites entries in its copy
		/// cannot change what later calls to values() return. The order is GT, EGT, EQU, ELT, LT,
		/// so each instance's index equals its ordinal.
		/// </summary>
		[LineNumberTable((ushort)21)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::de.renlaren.jdecisiontablelib.dt.Comparison[] values()
		{
			return (global::de.renlaren.jdecisiontablelib.dt.Comparison[]) valuesArray.Clone();
		}

		/// <summary>
		/// Looks an instance up by its exact name through java.lang.Enum.valueOf and this class's
		/// class literal. For example, "EQU" returns the same object as the EQU property. An
		/// unknown name makes the base method throw instead of returning null.
		/// </summary>
		[LineNumberTable((ushort)21)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::de.renlaren.jdecisiontablelib.dt.Comparison valueOf(global::System.String name)
		{
			return (global::de.renlaren.jdecisiontablelib.dt.Comparison) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.renlaren.jdecisiontablelib.dt.Comparison>.Value, name);
		}

		#endregion

		#region Static Fields

		/// <summary>
		/// Each backing field is assigned once in the static constructor and read through the
		/// matching public property.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::de.renlaren.jdecisiontablelib.dt.Comparison gtValue; //static

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::de.renlaren.jdecisiontablelib.dt.Comparison egtValue; //static

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::de.renlaren.jdecisiontablelib.dt.Comparison equValue; //static

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::de.renlaren.jdecisiontablelib.dt.Comparison eltValue; //static

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::de.renlaren.jdecisiontablelib.dt.Comparison ltValue; //static

		/// <summary>
		/// The master array handed out only as clones by values().
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static global::de.renlaren.jdecisiontablelib.dt.Comparison[] valuesArray; //static

		#endregion

		#region Static Constructor

		/// <summary>
		/// The array is built after all five instances exist, so it holds no nulls.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 167, 208, 208, 208, 208, 240, 44 })]
		static Comparison()
		{
			gtValue = new global::de.renlaren.jdecisiontablelib.dt.Comparison("GT", 0);
			egtValue = new global::de.renlaren.jdecisiontablelib.dt.Comparison("EGT", 1);
			equValue = new global::de.renlaren.jdecisiontablelib.dt.Comparison("EQU", 2);
			eltValue = new global::de.renlaren.jdecisiontablelib.dt.Comparison("ELT", 3);
			ltValue = new global::de.renlaren.jdecisiontablelib.dt.Comparison("LT", 4);
			valuesArray = new global::de.renlaren.jdecisiontablelib.dt.Comparison[]
			{
				gtValue, 
				egtValue, 
				equValue, 
				eltValue, 
				ltValue
			};
		}

		#endregion

		#region Static Properties

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.renlaren.jdecisiontablelib.dt.Comparison GT
		{
			[HideFromJava]
			get
			{
				return gtValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.renlaren.jdecisiontablelib.dt.Comparison EGT
		{
			[HideFromJava]
			get
			{
				return egtValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.renlaren.jdecisiontablelib.dt.Comparison EQU
		{
			[HideFromJava]
			get
			{
				return equValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.renlaren.jdecisiontablelib.dt.Comparison ELT
		{
			[HideFromJava]
			get
			{
				return eltValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static global::de.renlaren.jdecisiontablelib.dt.Comparison LT
		{
			[HideFromJava]
			get
			{
				return ltValue;
			}
		}

		#endregion

		#region __<Enum> Nested Type

		/// <summary>
		/// Mirrors the ordinals as integers, so for example (int)__Enum.ELT is 3, the same as
		/// ELT.ordinal().
		/// </summary>
		[HideFromJava]
		[Serializable]
		public enum __Enum // : int
		{
			GT = 0,
			EGT = 1,
			EQU = 2,
			ELT = 3,
			LT = 4,

		}

		#endregion
	}
}
