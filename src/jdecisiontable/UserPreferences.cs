/*
 * Holds three boolean UI settings, loaded in the constructor from the per-user Preferences node of
 * this class's package. A key that has not been stored yet reads as false. The setters change only
 * the in-memory values, and nothing reaches the store until savePreferences writes all three back
 * under the same keys.
 */
namespace de.renlaren.jdecisiontable {
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super)]
    sealed class UserPreferences : global::java.lang.Object {
        private global::java.util.prefs.Preferences preferences;

        private global::java.lang.Boolean rowheight2;

        private global::java.lang.Boolean iconset2;

        private global::java.lang.Boolean useEnglish;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 183, 104, 112, 124, 124, 124 })]
        internal UserPreferences() {
            // Preferences.userNodeForPackage picks the node by package, so other classes in
            // de.renlaren.jdecisiontable that use it share these keys.
            this.preferences = global::java.util.prefs.Preferences.userNodeForPackage(global::ikvm.@internal.ClassLiteral<global::de.renlaren.jdecisiontable.UserPreferences>.Value);
            // The key strings here must match the ones in savePreferences, or saved values would
            // never be read back.
            this.iconset2 = global::java.lang.Boolean.valueOf(this.preferences.getBoolean("iconset2", false));
            this.rowheight2 = global::java.lang.Boolean.valueOf(this.preferences.getBoolean("rowheight2", false));
            this.useEnglish = global::java.lang.Boolean.valueOf(this.preferences.getBoolean("useEnglish", false));
        }

        internal global::java.lang.Boolean getUseEnglish() {
            return this.useEnglish;
        }

        internal global::java.lang.Boolean getIconset2() {
            return this.iconset2;
        }

        internal global::java.lang.Boolean getRowheight2() {
            return this.rowheight2;
        }

        internal void setRowheight2(global::java.lang.Boolean rowheight2) {
            this.rowheight2 = rowheight2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 7, 123, 123, 125 })]
        internal void savePreferences() {
            // Each value is unboxed here, so a null passed to a setter shows up as an exception
            // when saving, not when setting.
            this.preferences.putBoolean("iconset2", this.getIconset2().booleanValue());
            this.preferences.putBoolean("rowheight2", this.getRowheight2().booleanValue());
            this.preferences.putBoolean("useEnglish", this.getUseEnglish().booleanValue());
        }

        internal void setIconset2(global::java.lang.Boolean iconset2) {
            this.iconset2 = iconset2;
        }

        internal void setUseEnglish(global::java.lang.Boolean useEnglish) {
            this.useEnglish = useEnglish;
        }
    }
}
