/*
 * A table column bound to one Rule that sets its own preferred width from that rule's state. Every
 * constructor sets the first default width from Constants after the base constructor runs. Each
 * tableChanged call then picks one of three default widths, depending on whether the rule is valid
 * and whether its successor is empty. Any java.lang.Exception raised during that check falls back
 * to the first width.
 */
namespace de.renlaren.jdecisiontable {
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "javax.swing.event.TableModelListener" })]
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super)]
    sealed class TableColumnRight : global::javax.swing.table.TableColumn, global::javax.swing.@event.TableModelListener {
        // This is the one rule whose state decides this column's width. Constructors store it
        // without checking it.
        private global::de.renlaren.jdecisiontablelib.dt.Rule rule;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 186, 105, 107, 103 })]
        internal TableColumnRight(int modelIndex, global::de.renlaren.jdecisiontablelib.dt.Rule rule) : base(modelIndex) {
            // This replaces the base default of 75 that TableColumn(int) sets.
            this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            this.rule = rule;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 177, 104, 107, 103 })]
        internal TableColumnRight(global::de.renlaren.jdecisiontablelib.dt.Rule rule) {
            this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            this.rule = rule;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 3, 106, 107, 103 })]
        internal TableColumnRight(int modelIndex, int width, global::de.renlaren.jdecisiontablelib.dt.Rule rule) : base(modelIndex, width) {
            // The width argument reaches only the base class. The preferred width is reset to the
            // first default right here.
            this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            this.rule = rule;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 12, 109, 107, 104 })]
        internal TableColumnRight(int modelIndex, int width, global::javax.swing.table.TableCellRenderer cellRenderer, global::javax.swing.table.TableCellEditor cellEditor, global::de.renlaren.jdecisiontablelib.dt.Rule rule) : base(modelIndex, width, cellRenderer, cellEditor) {
            this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            this.rule = rule;
        }

        // The event argument is not read. Valid with an empty successor gives width 2, valid with
        // a successor gives 3, invalid with an empty successor gives 1, and invalid with a
        // successor gives 2.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 24, 109, 114, 173, 205, 114, 173, 255, 1, 70, 2, 97, 139 })]
        public void tableChanged(global::javax.swing.@event.TableModelEvent e) {
            try {
                // If rule is null, this throws NullReferenceException. MapException turns that
                // into NullPointerException, a java.lang.Exception, so the catch below sets width
                // 1.
                if (this.rule.isValid()) {
                    if (global::java.lang.String.instancehelper_isEmpty(this.rule.getSuccessor()))
                        this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_2());
                    else
                        this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_3());
                }
                else if (global::java.lang.String.instancehelper_isEmpty(this.rule.getSuccessor()))
                    this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
                else
                    this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_2());
            }
            catch (global::System.Exception x) {
                // Exceptions that do not map to java.lang.Exception are rethrown unchanged, and
                // the width keeps its old value.
                if (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null) {
                    throw;
                }
                this.setPreferredWidth(global::de.renlaren.jdecisiontable.Constants.getGuiRightTableDefaultColumnWidth_1());
            }
        }

        // Only the base state is restored here and rule stays null, so a column made this way ends
        // up with width 1 on its next tableChanged.
        [IKVM.Attributes.HideFromJava]
        protected TableColumnRight(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
    }
}
