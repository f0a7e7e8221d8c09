namespace de.renlaren.jdecisiontable {
    /// <summary>
    /// Java-style enum of the formats the editor saves and exports, each carrying the file
    /// extension without a leading dot.
    /// </summary>
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16433)]
    [IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/renlaren/jdecisiontable/Filetype;>;")]
    public sealed class Filetype : java.lang.Enum {
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16409)]
        internal static Filetype dtable;

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16409)]
        internal static Filetype tspec;

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16409)]
        internal static Filetype csv;

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16409)]
        internal static Filetype text;

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)18)]
        private string @extension;

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)4122)]
        private static Filetype[] allValues;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void xz() {
        }

        /// <summary>
        /// Returns the extension, not the constant name, so any code that shows or concatenates a
        /// Filetype gets for example "csv" rather than "Csv". Use name() or valueOf with the
        /// constant name to go from text back to a value.
        /// </summary>
        public override string toString() {
            return (string)@extension;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 172, 106, 103 })]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)V")]
        private Filetype(string a, int b, string c) : base(a, b) {
            this.@extension = (string)c;
            global::System.GC.KeepAlive(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable((ushort)23)]
        public static Filetype[] values() {
            // Hands out a copy so callers cannot reorder or overwrite the shared array that backs
            // every later call.
            return (Filetype[])global::de.renlaren.jdecisiontable.Filetype.allValues.Clone();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable((ushort)23)]
        public static Filetype valueOf(string name) {
            // Matches the constant name exactly, such as "Csv", not the extension "csv"; an
            // unknown name throws IllegalArgumentException.
            return (Filetype)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<Filetype>.Value, (string)name);
        }

        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 117, 117, 117, 245, 60 })]
        static Filetype() {
            // The ordinals 0 to 3 given here must match the order of allValues and the numbers in
            // __Enum below; adding or reordering a constant means changing all three together.
            global::de.renlaren.jdecisiontable.Filetype.dtable = new global::de.renlaren.jdecisiontable.Filetype("Dtable", 0, (string)"5dt");
            global::de.renlaren.jdecisiontable.Filetype.tspec = new global::de.renlaren.jdecisiontable.Filetype("Tspec", 1, (string)"5ts");
            global::de.renlaren.jdecisiontable.Filetype.csv = new global::de.renlaren.jdecisiontable.Filetype("Csv", 2, (string)"csv");
            global::de.renlaren.jdecisiontable.Filetype.text = new global::de.renlaren.jdecisiontable.Filetype("Text", 3, (string)"txt");
            global::de.renlaren.jdecisiontable.Filetype.allValues = new global::de.renlaren.jdecisiontable.Filetype[] { global::de.renlaren.jdecisiontable.Filetype.dtable, global::de.renlaren.jdecisiontable.Filetype.tspec, global::de.renlaren.jdecisiontable.Filetype.csv, global::de.renlaren.jdecisiontable.Filetype.text };
        }

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16409)]
        public static Filetype Dtable {
            [IKVM.Attributes.HideFromJava]
            get {
                return (Filetype)global::de.renlaren.jdecisiontable.Filetype.dtable;
            }
        }

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16409)]
        public static Filetype Tspec {
            [IKVM.Attributes.HideFromJava]
            get {
                return (Filetype)global::de.renlaren.jdecisiontable.Filetype.tspec;
            }
        }

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16409)]
        public static Filetype Csv {
            [IKVM.Attributes.HideFromJava]
            get {
                return (Filetype)global::de.renlaren.jdecisiontable.Filetype.csv;
            }
        }

        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)16409)]
        public static Filetype Text {
            [IKVM.Attributes.HideFromJava]
            get {
                return (Filetype)global::de.renlaren.jdecisiontable.Filetype.text;
            }
        }

        /// <summary>
        /// Numeric mirror of the constants for .NET callers; each value equals the ordinal of the
        /// Java constant of the same name.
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

    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)32)]
    sealed class UserPreferences : global::java.lang.Object {
        private global::java.util.prefs.Preferences preferences;

        private global::java.lang.Boolean rowheight2;

        private global::java.lang.Boolean iconset2;

        private global::java.lang.Boolean useEnglish;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 183, 104, 112, 124, 124, 124 })]
        internal UserPreferences() {
            // Settings live in the per-user preferences node for this class's package, so they
            // persist across runs and are shared by every instance of this class in that package.
            this.preferences = global::java.util.prefs.Preferences.userNodeForPackage(global::ikvm.@internal.ClassLiteral<global::de.renlaren.jdecisiontable.UserPreferences>.Value);
            // Each flag defaults to false when the key is absent, so a first run uses the standard
            // icon set, standard row height and the non-English interface.
            this.iconset2 = (global::java.lang.Boolean)global::java.lang.Boolean.valueOf((bool)this.preferences.getBoolean((string)"iconset2", (bool)false));
            this.rowheight2 = (global::java.lang.Boolean)global::java.lang.Boolean.valueOf((bool)this.preferences.getBoolean((string)"rowheight2", (bool)false));
            this.useEnglish = (global::java.lang.Boolean)global::java.lang.Boolean.valueOf((bool)this.preferences.getBoolean((string)"useEnglish", (bool)false));
        }

        internal global::java.lang.Boolean getUseEnglish() {
            return (global::java.lang.Boolean)this.useEnglish;
        }

        internal global::java.lang.Boolean getIconset2() {
            return (global::java.lang.Boolean)this.iconset2;
        }

        internal global::java.lang.Boolean getRowheight2() {
            return (global::java.lang.Boolean)this.rowheight2;
        }

        /// <summary>
        /// Accepts null without checking; a null stored here makes the next savePreferences fail.
        /// </summary>
        internal void setRowheight2(global::java.lang.Boolean rowheight2) {
            this.rowheight2 = rowheight2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 7, 123, 123, 125 })]
        internal void savePreferences() {
            // Setters only change the in-memory values; nothing reaches the preferences store
            // until this method runs. Each getter must return a non-null Boolean here, because
            // booleanValue on null would throw before the remaining keys are written.
            this.preferences.putBoolean((string)"iconset2", (bool)this.getIconset2().booleanValue());
            this.preferences.putBoolean((string)"rowheight2", (bool)this.getRowheight2().booleanValue());
            this.preferences.putBoolean((string)"useEnglish", (bool)this.getUseEnglish().booleanValue());
        }

        internal void setIconset2(global::java.lang.Boolean iconset2) {
            this.iconset2 = iconset2;
        }

        internal void setUseEnglish(global::java.lang.Boolean useEnglish) {
            this.useEnglish = useEnglish;
        }
    }

    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "javax.swing.event.TableModelListener" })]
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)32)]
    sealed class TableColumnRight : global::javax.swing.table.TableColumn, global::javax.swing.@event.TableModelListener {
        private global::de.renlaren.jdecisiontablelib.dt.Rule rule;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 186, 105, 107, 103 })]
        internal TableColumnRight(int n, global::de.renlaren.jdecisiontablelib.dt.Rule rule) : base((int)n) {
            // Every constructor overrides the preferred width to default width 1, even when a
            // width argument was passed to the base constructor; the width only changes again on
            // the next table model event.
            this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            this.rule = (global::de.renlaren.jdecisiontablelib.dt.Rule)rule;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 177, 104, 107, 103 })]
        internal TableColumnRight(global::de.renlaren.jdecisiontablelib.dt.Rule rule) {
            this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            this.rule = (global::de.renlaren.jdecisiontablelib.dt.Rule)rule;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 3, 106, 107, 103 })]
        internal TableColumnRight(int modelIndex, int width, global::de.renlaren.jdecisiontablelib.dt.Rule rule) : base((int)modelIndex, (int)width) {
            this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            this.rule = (global::de.renlaren.jdecisiontablelib.dt.Rule)rule;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 12, 109, 107, 104 })]
        internal TableColumnRight(int modelIndex, int width, global::javax.swing.table.TableCellRenderer cellRenderer, global::javax.swing.table.TableCellEditor cellEditor, global::de.renlaren.jdecisiontablelib.dt.Rule rule) : base((int)modelIndex, (int)width, (global::javax.swing.table.TableCellRenderer)cellRenderer, (global::javax.swing.table.TableCellEditor)cellEditor) {
            this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            this.rule = (global::de.renlaren.jdecisiontablelib.dt.Rule)rule;
        }

        // Called for every change to the table model, so the width follows the current validity
        // and successor of the bound rule rather than their state when the column was built.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 24, 109, 114, 173, 205, 114, 173, 255, 1, 70, 2, 97, 139 })]
        public void tableChanged(global::javax.swing.@event.TableModelEvent e) {
            try {
                // Width rule: a valid rule with no successor uses width 2 and one with a successor
                // uses width 3; an invalid rule drops one step, to width 1 without a successor and
                // width 2 with one. So validity and having a successor each add one step, and only
                // a valid rule with a successor reaches width 3.
                if (this.rule.isValid()) {
                    if (global::java.lang.String.instancehelper_isEmpty((string)this.rule.getSuccessor()))
                        this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_2());
                    else
                        this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_3());
                }
                else if (global::java.lang.String.instancehelper_isEmpty((string)this.rule.getSuccessor()))
                    this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
                else
                    this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_2());
            }
            catch (global::System.Exception x) {
                // Only Java exceptions are absorbed here; anything that does not map to
                // java.lang.Exception is rethrown unchanged, so runtime faults outside the Java
                // hierarchy still surface.
                if (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null) {
                    throw;
                }
                // Any Java exception while reading the rule, including a null rule or a null
                // successor string, falls back to the narrowest default width so a table change
                // never leaves the column unsized.
                this.setPreferredWidth((int)global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            }
        }

        [IKVM.Attributes.HideFromJava]
        protected TableColumnRight(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context) {
        }
    }
}
