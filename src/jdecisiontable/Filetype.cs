/*
 * A Java-style enum of four file kinds, each carrying a file extension that toString returns in
 * place of the constant's name. The static constructor builds the four instances with ordinals 0
 * to 3 and stores them, in that order, in allValues. values() hands out a copy of that array, and
 * valueOf looks a constant up by its name through java.lang.Enum. The Dtable, Tspec, Csv and Text
 * properties expose the same instances to C#, and the nested __Enum repeats their ordinals as
 * plain numbers.
 */
namespace de.renlaren.jdecisiontable {
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Enum)]
    [IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/renlaren/jdecisiontable/Filetype;>;")]
    public sealed class Filetype : java.lang.Enum {
        /// <summary>
        /// The static constructor sets this once; C# callers reach it through the public Dtable
        /// property.
        /// </summary>
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        internal static Filetype dtable;

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        internal static Filetype tspec;

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        internal static Filetype csv;

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        internal static Filetype text;

        /// <summary>
        /// The extension has no leading dot, as in "5dt" for Dtable or "txt" for Text.
        /// </summary>
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private string @extension;

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
        private static Filetype[] allValues;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void __003Cclinit_003E() {
        }

        /// <summary>
        /// This returns the extension rather than the name, so Csv.toString() is "csv" while its
        /// name stays "Csv". valueOf("csv") therefore finds no constant, because
        /// java.lang.Enum.valueOf matches names exactly and throws IllegalArgumentException when
        /// nothing matches.
        /// </summary>
        public override string toString() {
            return @extension;
        }

        /// <summary>
        /// Name and ordinal go to java.lang.Enum. The constructor is private, so the static
        /// constructor is the only place instances are made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 172, 106, 103 })]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)V")]
        private Filetype(string name, int ordinal, string extension) : base(name, ordinal) {
            this.@extension = extension;
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// A clone is returned so that a caller writing into the array cannot change allValues. The
        /// order is always Dtable, Tspec, Csv, Text, which is the order of the ordinals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable((ushort)23)]
        public static Filetype[] values() {
            return (Filetype[])global::de.renlaren.jdecisiontable.Filetype.allValues.Clone();
        }

        /// <summary>
        /// The name must be the constant's name, such as "Tspec", not its extension "5ts".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable((ushort)23)]
        public static Filetype valueOf(string name) {
            return (Filetype)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<Filetype>.Value, name);
        }

        /// <summary>
        /// Each ordinal passed here must equal the constant's position in allValues and its number
        /// in __Enum. For example, Csv is 2 in all three places.
        /// </summary>
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 117, 117, 117, 245, 60 })]
        static Filetype() {
            global::de.renlaren.jdecisiontable.Filetype.dtable = new global::de.renlaren.jdecisiontable.Filetype("Dtable", 0, "5dt");
            global::de.renlaren.jdecisiontable.Filetype.tspec = new global::de.renlaren.jdecisiontable.Filetype("Tspec", 1, "5ts");
            global::de.renlaren.jdecisiontable.Filetype.csv = new global::de.renlaren.jdecisiontable.Filetype("Csv", 2, "csv");
            global::de.renlaren.jdecisiontable.Filetype.text = new global::de.renlaren.jdecisiontable.Filetype("Text", 3, "txt");
            // This must run after the four constants above are assigned, or the array would hold
            // nulls.
            global::de.renlaren.jdecisiontable.Filetype.allValues = new global::de.renlaren.jdecisiontable.Filetype[] { global::de.renlaren.jdecisiontable.Filetype.dtable, global::de.renlaren.jdecisiontable.Filetype.tspec, global::de.renlaren.jdecisiontable.Filetype.csv, global::de.renlaren.jdecisiontable.Filetype.text };
        }

        /// <summary>
        /// This returns the same instance as the dtable field, so comparing by reference works.
        /// </summary>
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        public static Filetype Dtable {
            [IKVM.Attributes.HideFromJava]
            get {
                return global::de.renlaren.jdecisiontable.Filetype.dtable;
            }
        }

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        public static Filetype Tspec {
            [IKVM.Attributes.HideFromJava]
            get {
                return global::de.renlaren.jdecisiontable.Filetype.tspec;
            }
        }

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        public static Filetype Csv {
            [IKVM.Attributes.HideFromJava]
            get {
                return global::de.renlaren.jdecisiontable.Filetype.csv;
            }
        }

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        public static Filetype Text {
            [IKVM.Attributes.HideFromJava]
            get {
                return global::de.renlaren.jdecisiontable.Filetype.text;
            }
        }

        /// <summary>
        /// These numbers mirror the ordinals given in the static constructor and must change
        /// together with them.
        /// </summary>
        [System.Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum : int {
            Dtable = 0,
            Tspec = 1,
            Csv = 2,
            Text = 3
        }
    }
}
