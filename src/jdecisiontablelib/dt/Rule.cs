using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

#pragma warning disable 1591

namespace de.renlaren.jdecisiontablelib.dt
{
	/// <summary>
	/// A rule of the decision table: whether it is valid, and the name of its successor (empty
	/// when it has none).
	/// </summary>
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class Rule : global::java.lang.Object
	{

		#region Constructors

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(ZLjava/lang/String;)V")]
		public Rule(bool valid, global::System.String successor)
		{
			this.valid = valid;
			this.successor = successor;
		}

		#endregion

		#region Methods

		public virtual bool isValid()
		{
			return valid;
		}

		public virtual global::System.String getSuccessor()
		{
			return successor;
		}

		#endregion

		#region Fields

		[Modifiers(Modifiers.Private)]
		private bool valid;

		[Modifiers(Modifiers.Private)]
		private global::System.String successor;

		#endregion
	}
}
