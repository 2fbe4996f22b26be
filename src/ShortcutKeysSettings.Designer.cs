namespace Isometry {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class ShortcutKeysSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static ShortcutKeysSettings defaultInstance = ((ShortcutKeysSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ShortcutKeysSettings())));
        
        #region Constructors
        public ShortcutKeysSettings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        #endregion

        #region Event Handlers
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            // Mono saves a setting that still holds its default value as an empty value, which
            // reads back as an empty colour or string; setting each value to itself makes it
            // save the value.
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
        #endregion
        
        public static ShortcutKeysSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+S")]
        public string SaveProjectFileShortcutKey {
            get {
                return ((string)(this["SaveProjectFileShortcutKey"]));
            }
            set {
                this["SaveProjectFileShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+F")]
        public string FindReplaceShortcutKey {
            get {
                return ((string)(this["FindReplaceShortcutKey"]));
            }
            set {
                this["FindReplaceShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+Shift+Z")]
        public string UndoAllShortcutKey {
            get {
                return ((string)(this["UndoAllShortcutKey"]));
            }
            set {
                this["UndoAllShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+Shift+Y")]
        public string RedoAllShortcutKey {
            get {
                return ((string)(this["RedoAllShortcutKey"]));
            }
            set {
                this["RedoAllShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+7")]
        public string UseTMShortcutKey {
            get {
                return ((string)(this["UseTMShortcutKey"]));
            }
            set {
                this["UseTMShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+8")]
        public string CopySourceToTargetShortcutKey {
            get {
                return ((string)(this["CopySourceToTargetShortcutKey"]));
            }
            set {
                this["CopySourceToTargetShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+9")]
        public string ReplaceTargetWithTermsShortcutKey {
            get {
                return ((string)(this["ReplaceTargetWithTermsShortcutKey"]));
            }
            set {
                this["ReplaceTargetWithTermsShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+N")]
        public string NextLineShortcutKey {
            get {
                return ((string)(this["NextLineShortcutKey"]));
            }
            set {
                this["NextLineShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+M")]
        public string BeforeLineShortcutKey {
            get {
                return ((string)(this["BeforeLineShortcutKey"]));
            }
            set {
                this["BeforeLineShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F7")]
        public string CheckTermAgainShortcutKey {
            get {
                return ((string)(this["CheckTermAgainShortcutKey"]));
            }
            set {
                this["CheckTermAgainShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F8")]
        public string EditTermShortcutKey {
            get {
                return ((string)(this["EditTermShortcutKey"]));
            }
            set {
                this["EditTermShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+J")]
        public string NextTMShortcutKey {
            get {
                return ((string)(this["NextTMShortcutKey"]));
            }
            set {
                this["NextTMShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+K")]
        public string BeforeTMShortcutKey {
            get {
                return ((string)(this["BeforeTMShortcutKey"]));
            }
            set {
                this["BeforeTMShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F5")]
        public string SearchSelectedTextShortcutKey {
            get {
                return ((string)(this["SearchSelectedTextShortcutKey"]));
            }
            set {
                this["SearchSelectedTextShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F6")]
        public string CheckTMAgainShortcutKey {
            get {
                return ((string)(this["CheckTMAgainShortcutKey"]));
            }
            set {
                this["CheckTMAgainShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+R")]
        public string RegisterToHitCountSearch {
            get {
                return ((string)(this["RegisterToHitCountSearch"]));
            }
            set {
                this["RegisterToHitCountSearch"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+L")]
        public string FocusSourceTextBoxShortcutKey {
            get {
                return ((string)(this["FocusSourceTextBoxShortcutKey"]));
            }
            set {
                this["FocusSourceTextBoxShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+Oemtilde")]
        public string FocusBeforeGridViewShortcutKey {
            get {
                return ((string)(this["FocusBeforeGridViewShortcutKey"]));
            }
            set {
                this["FocusBeforeGridViewShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+Oemplus")]
        public string FocusTargetTextBoxShortcutKey {
            get {
                return ((string)(this["FocusTargetTextBoxShortcutKey"]));
            }
            set {
                this["FocusTargetTextBoxShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+Oemcomma")]
        public string FocusAfterGridViewShortcutKey {
            get {
                return ((string)(this["FocusAfterGridViewShortcutKey"]));
            }
            set {
                this["FocusAfterGridViewShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        public string FocusTMStr1BoxShortcutKey {
            get {
                return ((string)(this["FocusTMStr1BoxShortcutKey"]));
            }
            set {
                this["FocusTMStr1BoxShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+OemPeriod")]
        public string FocusTMStr2BoxShortcutKey {
            get {
                return ((string)(this["FocusTMStr2BoxShortcutKey"]));
            }
            set {
                this["FocusTMStr2BoxShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+OemQuestion")]
        public string FocusTMDataGridViewShortcutKey {
            get {
                return ((string)(this["FocusTMDataGridViewShortcutKey"]));
            }
            set {
                this["FocusTMDataGridViewShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+OemOpenBrackets")]
        public string FocusTermGridViewShortcutKey {
            get {
                return ((string)(this["FocusTermGridViewShortcutKey"]));
            }
            set {
                this["FocusTermGridViewShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+Oem1")]
        public string FocusHitCountDataGridViewShortcutKey {
            get {
                return ((string)(this["FocusHitCountDataGridViewShortcutKey"]));
            }
            set {
                this["FocusHitCountDataGridViewShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+OemBackslash")]
        public string FocusHitCountWebBrowserShortcutKey {
            get {
                return ((string)(this["FocusHitCountWebBrowserShortcutKey"]));
            }
            set {
                this["FocusHitCountWebBrowserShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+U")]
        public string CombineBothShortcutKey {
            get {
                return ((string)(this["CombineBothShortcutKey"]));
            }
            set {
                this["CombineBothShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+I")]
        public string CombineOneShortcutKey {
            get {
                return ((string)(this["CombineOneShortcutKey"]));
            }
            set {
                this["CombineOneShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+O")]
        public string SeparateBothShortcutKey {
            get {
                return ((string)(this["SeparateBothShortcutKey"]));
            }
            set {
                this["SeparateBothShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ctrl+P")]
        public string SeparateOneShortcutKey {
            get {
                return ((string)(this["SeparateOneShortcutKey"]));
            }
            set {
                this["SeparateOneShortcutKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public int EnterItemIndex {
            get {
                return ((int)(this["EnterItemIndex"]));
            }
            set {
                this["EnterItemIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int EnterShiftItemIndex {
            get {
                return ((int)(this["EnterShiftItemIndex"]));
            }
            set {
                this["EnterShiftItemIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int EnterCtrlItemIndex {
            get {
                return ((int)(this["EnterCtrlItemIndex"]));
            }
            set {
                this["EnterCtrlItemIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int EnterAtlItemIndex {
            get {
                return ((int)(this["EnterAtlItemIndex"]));
            }
            set {
                this["EnterAtlItemIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int EnterCtrlShiftItemIndex {
            get {
                return ((int)(this["EnterCtrlShiftItemIndex"]));
            }
            set {
                this["EnterCtrlShiftItemIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int EnterAltShiftItemIndex {
            get {
                return ((int)(this["EnterAltShiftItemIndex"]));
            }
            set {
                this["EnterAltShiftItemIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int EnterCtrlAltItemIndex {
            get {
                return ((int)(this["EnterCtrlAltItemIndex"]));
            }
            set {
                this["EnterCtrlAltItemIndex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int EnterCtrlAltShiftItemIndex {
            get {
                return ((int)(this["EnterCtrlAltShiftItemIndex"]));
            }
            set {
                this["EnterCtrlAltShiftItemIndex"] = value;
            }
        }
    }
}
