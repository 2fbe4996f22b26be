namespace Isometry.Properties {
      
      
      /// <summary>
      /// 表示言語とメインウィンドウの配置 (大きさ、位置、各 SplitContainer の分割位置、テキストボックスと用語グリッドの列の幅)
      /// </summary>
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
      internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
          
          private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
          
          public Settings() {
              this.SettingsSaving += this.SettingsSavingEventHandler;
          }
          
          private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
              // Mono saves a setting that still holds its default value as an empty value, which
              // reads back as an empty colour or string; setting each value to itself makes it
              // save the value.
              foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                  this[property.Name] = this[property.Name];
              }
          }
          
          public static Settings Default {
              get {
                  return defaultInstance;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("-1")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int DisplayLanguageIndex {
              get {
                  return ((int)(this["DisplayLanguageIndex"]));
              }
              set {
                  this["DisplayLanguageIndex"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("1024, 740")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Size MainFormSize {
              get {
                  return ((global::System.Drawing.Size)(this["MainFormSize"]));
              }
              set {
                  this["MainFormSize"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Point MainFormPoint {
              get {
                  return ((global::System.Drawing.Point)(this["MainFormPoint"]));
              }
              set {
                  this["MainFormPoint"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("640")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int EntireSplitContainerSplitterDistance {
              get {
                  return ((int)(this["EntireSplitContainerSplitterDistance"]));
              }
              set {
                  this["EntireSplitContainerSplitterDistance"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("430")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int LeftSplitContainerSplitterDistance {
              get {
                  return ((int)(this["LeftSplitContainerSplitterDistance"]));
              }
              set {
                  this["LeftSplitContainerSplitterDistance"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("300")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int CurrentBeforeTMStrBoxSplitContainerSplitterDistance {
              get {
                  return ((int)(this["CurrentBeforeTMStrBoxSplitContainerSplitterDistance"]));
              }
              set {
                  this["CurrentBeforeTMStrBoxSplitContainerSplitterDistance"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("170")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int CurrentBeforeSplitContainerSplitterDistance {
              get {
                  return ((int)(this["CurrentBeforeSplitContainerSplitterDistance"]));
              }
              set {
                  this["CurrentBeforeSplitContainerSplitterDistance"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("130")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int AfterTMDataGridViewSplitContainerSplitterDistance {
              get {
                  return ((int)(this["AfterTMDataGridViewSplitContainerSplitterDistance"]));
              }
              set {
                  this["AfterTMDataGridViewSplitContainerSplitterDistance"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("360")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int RightSplitContainerSplitterDistance {
              get {
                  return ((int)(this["RightSplitContainerSplitterDistance"]));
              }
              set {
                  this["RightSplitContainerSplitterDistance"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("120")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int HitCountSplitContainerSplitterDistance {
              get {
                  return ((int)(this["HitCountSplitContainerSplitterDistance"]));
              }
              set {
                  this["HitCountSplitContainerSplitterDistance"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("318")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int CurrentLineSplitContainerSplitterDistance {
              get {
                  return ((int)(this["CurrentLineSplitContainerSplitterDistance"]));
              }
              set {
                  this["CurrentLineSplitContainerSplitterDistance"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("318")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int SourceRichTextBoxWidth {
              get {
                  return ((int)(this["SourceRichTextBoxWidth"]));
              }
              set {
                  this["SourceRichTextBoxWidth"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("318")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int TargetRichTextBoxWidth {
              get {
                  return ((int)(this["TargetRichTextBoxWidth"]));
              }
              set {
                  this["TargetRichTextBoxWidth"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("110")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int TermGridViewSourceColumnWidth {
              get {
                  return ((int)(this["TermGridViewSourceColumnWidth"]));
              }
              set {
                  this["TermGridViewSourceColumnWidth"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("110")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int TermGridViewTargetColumnWidth {
              get {
                  return ((int)(this["TermGridViewTargetColumnWidth"]));
              }
              set {
                  this["TermGridViewTargetColumnWidth"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("45")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int TermGridViewScoreColumnWidth {
              get {
                  return ((int)(this["TermGridViewScoreColumnWidth"]));
              }
              set {
                  this["TermGridViewScoreColumnWidth"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("80")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int TermGridViewNoteColumnWidth {
              get {
                  return ((int)(this["TermGridViewNoteColumnWidth"]));
              }
              set {
                  this["TermGridViewNoteColumnWidth"] = value;
              }
          }
      }
}
