namespace Isometry {

      using System.Runtime.CompilerServices;
      
      
      [CompilerGeneratedAttribute()]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
      internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
          
          private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
          
          public System.Collections.Generic.List<System.Windows.Forms.Shortcut> IsometryShortcutKeys= new System.Collections.Generic.List<System.Windows.Forms.Shortcut>();

          public MySettings() {
              this.SettingsSaving += this.SettingsSavingEventHandler;
          }
          
          private void SettingChangingEventHandler(object sender, System.Configuration.SettingChangingEventArgs e) {
          }
          
          private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
              // Mono saves a setting that still holds its default value as an empty value, which
              // reads back as an empty colour or string; setting each value to itself makes it
              // save the value.
              foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                  this[property.Name] = this[property.Name];
              }
          }
          
          public static MySettings Default {
              get {
                  return defaultInstance;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("WhiteSmoke")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color CurrentLineBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["CurrentLineBackColor"]));
              }
              set {
                  this["CurrentLineBackColor"] = value;
              }
          }

          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("HG正楷書体-PRO, 14.25pt")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Font SourceRichTextBoxFont {
              get {
                  return ((global::System.Drawing.Font)(this["SourceRichTextBoxFont"]));
              }
              set {
                  this["SourceRichTextBoxFont"] = value;
              }
          }
          
         
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("HG正楷書体-PRO, 14.25pt")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Font TargetRichTextBoxFont {
              get {
                  return ((global::System.Drawing.Font)(this["TargetRichTextBoxFont"]));
              }
              set {
                  this["TargetRichTextBoxFont"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("Indigo")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color DifferentTextColor {
              get {
                  return ((global::System.Drawing.Color)(this["DifferentTextColor"]));
              }
              set {
                  this["DifferentTextColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("DarkRed")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color AddedTextColor {
              get {
                  return ((global::System.Drawing.Color)(this["AddedTextColor"]));
              }
              set {
                  this["AddedTextColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("DarkBlue")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color RemovedTextColor {
              get {
                  return ((global::System.Drawing.Color)(this["RemovedTextColor"]));
              }
              set {
                  this["RemovedTextColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("Black")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color NormalTextColor {
              get {
                  return ((global::System.Drawing.Color)(this["NormalTextColor"]));
              }
              set {
                  this["NormalTextColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("False")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsSearchAfterOriginalSourceAlso {
              get {
                  return ((bool)(this["IsSearchAfterOriginalSourceAlso"]));
              }
              set {
                  this["IsSearchAfterOriginalSourceAlso"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("DarkGray")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color CurrentLineBackColorInDataGridView {
              get {
                  return ((global::System.Drawing.Color)(this["CurrentLineBackColorInDataGridView"]));
              }
              set {
                  this["CurrentLineBackColorInDataGridView"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("True")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsSearchTMAutomatically {
              get {
                  return ((bool)(this["IsSearchTMAutomatically"]));
              }
              set {
                  this["IsSearchTMAutomatically"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("MS UI Gothic, 9pt")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Font DataGridViewFont {
              get {
                  return ((global::System.Drawing.Font)(this["DataGridViewFont"]));
              }
              set {
                  this["DataGridViewFont"] = value;
              }
          }
          
       


          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("20")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int MaxSaveTMNom {
              get {
                  return ((int)(this["MaxSaveTMNom"]));
              }
              set {
                  this["MaxSaveTMNom"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("True")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool HiraganaIgnored {
              get {
                  return ((bool)(this["HiraganaIgnored"]));
              }
              set {
                  this["HiraganaIgnored"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("LavenderBlush")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TranslationDataGridViewBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["TranslationDataGridViewBackColor"]));
              }
              set {
                  this["TranslationDataGridViewBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("Snow")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TranslationDataGridViewAlternatingBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["TranslationDataGridViewAlternatingBackColor"]));
              }
              set {
                  this["TranslationDataGridViewAlternatingBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("AntiqueWhite")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TermDataGridViewBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["TermDataGridViewBackColor"]));
              }
              set {
                  this["TermDataGridViewBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("FloralWhite")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TermDataGridViewAlternatingBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["TermDataGridViewAlternatingBackColor"]));
              }
              set {
                  this["TermDataGridViewAlternatingBackColor"] = value;
              }
          }
          
         

          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("OldLace")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TMDataGridViewBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["TMDataGridViewBackColor"]));
              }
              set {
                  this["TMDataGridViewBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("PeachPuff")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TMDataGridViewAlternatingBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["TMDataGridViewAlternatingBackColor"]));
              }
              set {
                  this["TMDataGridViewAlternatingBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("LightYellow")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color HitCountDataGridViewBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["HitCountDataGridViewBackColor"]));
              }
              set {
                  this["HitCountDataGridViewBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("LemonChiffon")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color HitCountDataGridViewAlternatingBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["HitCountDataGridViewAlternatingBackColor"]));
              }
              set {
                  this["HitCountDataGridViewAlternatingBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("MintCream")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color EditTermDataGridViewBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["EditTermDataGridViewBackColor"]));
              }
              set {
                  this["EditTermDataGridViewBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("Honeydew")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color EditTermDataGridViewAlternatingBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["EditTermDataGridViewAlternatingBackColor"]));
              }
              set {
                  this["EditTermDataGridViewAlternatingBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("Black")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TermDataGridViewFoundForeColor {
              get {
                  return ((global::System.Drawing.Color)(this["TermDataGridViewFoundForeColor"]));
              }
              set {
                  this["TermDataGridViewFoundForeColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("Red")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TermDataGridViewNotFoundForeColor {
              get {
                  return ((global::System.Drawing.Color)(this["TermDataGridViewNotFoundForeColor"]));
              }
              set {
                  this["TermDataGridViewNotFoundForeColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("Gray")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Drawing.Color TMRichTextBoxNotFoundBackColor {
              get {
                  return ((global::System.Drawing.Color)(this["TMRichTextBoxNotFoundBackColor"]));
              }
              set {
                  this["TMRichTextBoxNotFoundBackColor"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("1")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int TMWeightNormal {
              get {
                  return ((int)(this["TMWeightNormal"]));
              }
              set {
                  this["TMWeightNormal"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("5")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int TMWeightSelected {
              get {
                  return ((int)(this["TMWeightSelected"]));
              }
              set {
                  this["TMWeightSelected"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("40")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int MinimumMatchingPercent {
              get {
                  return ((int)(this["MinimumMatchingPercent"]));
              }
              set {
                  this["MinimumMatchingPercent"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("False")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsBeforeGridViewAutoSizeAllCells {
              get {
                  return ((bool)(this["IsBeforeGridViewAutoSizeAllCells"]));
              }
              set {
                  this["IsBeforeGridViewAutoSizeAllCells"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute(".?!。？．！")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string Separator {
              get {
                  return ((string)(this["Separator"]));
              }
              set {
                  this["Separator"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("True")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsSpecializedSeparatorOfPeriod {
              get {
                  return ((bool)(this["IsSpecializedSeparatorOfPeriod"]));
              }
              set {
                  this["IsSpecializedSeparatorOfPeriod"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("False")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsAfterGridViewAutoSizeAllCells {
              get {
                  return ((bool)(this["IsAfterGridViewAutoSizeAllCells"]));
              }
              set {
                  this["IsAfterGridViewAutoSizeAllCells"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("False")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsTermGridViewAutoSizeAllCells {
              get {
                  return ((bool)(this["IsTermGridViewAutoSizeAllCells"]));
              }
              set {
                  this["IsTermGridViewAutoSizeAllCells"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("False")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsTMDataGridViewAutoSizeAllCells {
              get {
                  return ((bool)(this["IsTMDataGridViewAutoSizeAllCells"]));
              }
              set {
                  this["IsTMDataGridViewAutoSizeAllCells"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("False")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsHitCountDataGridViewAutoSizeAllCells {
              get {
                  return ((bool)(this["IsHitCountDataGridViewAutoSizeAllCells"]));
              }
              set {
                  this["IsHitCountDataGridViewAutoSizeAllCells"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("100")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int AutoSaveTimerInterval {
              get {
                  return ((int)(this["AutoSaveTimerInterval"]));
              }
              set {
                  this["AutoSaveTimerInterval"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("http://www.google.co.jp/search?hl=en&ie=utf-8&oe=utf-8&q=")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string HitCountWebSite {
              get {
                  return ((string)(this["HitCountWebSite"]));
              }
              set {
                  this["HitCountWebSite"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("True")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool PluralitySIgnored {
              get {
                  return ((bool)(this["PluralitySIgnored"]));
              }
              set {
                  this["PluralitySIgnored"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("English (United States)")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Globalization.CultureInfo SourceCulture {
              get {
                  return ((global::System.Globalization.CultureInfo)(this["SourceCulture"]));
              }
              set {
                  this["SourceCulture"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("English (United States)")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public global::System.Globalization.CultureInfo TargetCulture {
              get {
                  return ((global::System.Globalization.CultureInfo)(this["TargetCulture"]));
              }
              set {
                  this["TargetCulture"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("True")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool RootWordJapaneseUsed {
              get {
                  return ((bool)(this["RootWordJapaneseUsed"]));
              }
              set {
                  this["RootWordJapaneseUsed"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("True")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool RootWordEnglishUsed {
              get {
                  return ((bool)(this["RootWordEnglishUsed"]));
              }
              set {
                  this["RootWordEnglishUsed"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("False")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsCurrentLineIndexSorted {
              get {
                  return ((bool)(this["IsCurrentLineIndexSorted"]));
              }
              set {
                  this["IsCurrentLineIndexSorted"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("True")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool BackGroundTMSearchEnabled {
              get {
                  return ((bool)(this["BackGroundTMSearchEnabled"]));
              }
              set {
                  this["BackGroundTMSearchEnabled"] = value;
              }
          }
          
          [global::System.Configuration.UserScopedSettingAttribute()]
          [global::System.Configuration.DefaultSettingValueAttribute("0")]
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public int ReplaceMinimumScore {
              get {
                  return ((int)(this["ReplaceMinimumScore"]));
              }
              set {
                  this["ReplaceMinimumScore"] = value;
              }
          }
      }
}
