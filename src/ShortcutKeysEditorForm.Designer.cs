using System.Windows.Forms;

namespace Isometry
{
    partial class ShortcutKeysEditorForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutKeysEditorForm));
            this.ShortcutKeysListBox = new System.Windows.Forms.ListBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancellingButton = new System.Windows.Forms.Button();
            this.ShortcutKeyTextBox = new System.Windows.Forms.TextBox();
            this.ResetButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ShortcutKeyTabControl = new System.Windows.Forms.TabControl();
            this.ShortcutKeyMainTabPage = new System.Windows.Forms.TabPage();
            this.ShortcutKeyRegisterWordTabPage = new System.Windows.Forms.TabPage();
            this.SeeDetailSettingsForWordRootLabel = new System.Windows.Forms.Label();
            this.EnterCtrlAltShiftLabel = new System.Windows.Forms.Label();
            this.EnterCtrlAltShiftComboBox = new System.Windows.Forms.ComboBox();
            this.EnterCtrlShiftLabel = new System.Windows.Forms.Label();
            this.EnterCtrlShiftComboBox = new System.Windows.Forms.ComboBox();
            this.EnterCtrlAltLabel = new System.Windows.Forms.Label();
            this.EnterAltShiftLabel = new System.Windows.Forms.Label();
            this.EnterCtrlAltComboBox = new System.Windows.Forms.ComboBox();
            this.EnterAltShiftComboBox = new System.Windows.Forms.ComboBox();
            this.EnterShiftLabel = new System.Windows.Forms.Label();
            this.EnterShiftComboBox = new System.Windows.Forms.ComboBox();
            this.EnterAltLabel = new System.Windows.Forms.Label();
            this.EnterCtroLabel = new System.Windows.Forms.Label();
            this.EnterLabel = new System.Windows.Forms.Label();
            this.EnterAltComboBox = new System.Windows.Forms.ComboBox();
            this.EnterCtrlComboBox = new System.Windows.Forms.ComboBox();
            this.EnterComboBox = new System.Windows.Forms.ComboBox();
            this.ShortcutKeyTabControl.SuspendLayout();
            this.ShortcutKeyMainTabPage.SuspendLayout();
            this.ShortcutKeyRegisterWordTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShortcutKeysListBox
            // 
            this.ShortcutKeysListBox.FormattingEnabled = true;
            this.ShortcutKeysListBox.ItemHeight = 12;
            this.ShortcutKeysListBox.Location = new System.Drawing.Point(3, 6);
            this.ShortcutKeysListBox.Name = "ShortcutKeysListBox";
            this.ShortcutKeysListBox.Size = new System.Drawing.Size(374, 244);
            this.ShortcutKeysListBox.TabIndex = 0;
            this.ShortcutKeysListBox.SelectedIndexChanged += new System.EventHandler(this.ShortcutKeysListBox_SelectedIndexChanged);
            this.ShortcutKeysListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutKeysListBox_KeyDown);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(247, 327);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancellingButton
            // 
            this.CancellingButton.Location = new System.Drawing.Point(328, 327);
            this.CancellingButton.Name = "CancellingButton";
            this.CancellingButton.Size = new System.Drawing.Size(75, 23);
            this.CancellingButton.TabIndex = 2;
            this.CancellingButton.Text = "キャンセル";
            this.CancellingButton.UseVisualStyleBackColor = true;
            // 
            // ShortcutKeyTextBox
            // 
            this.ShortcutKeyTextBox.Location = new System.Drawing.Point(124, 261);
            this.ShortcutKeyTextBox.Name = "ShortcutKeyTextBox";
            this.ShortcutKeyTextBox.ReadOnly = true;
            this.ShortcutKeyTextBox.Size = new System.Drawing.Size(253, 19);
            this.ShortcutKeyTextBox.TabIndex = 7;
            this.ShortcutKeyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutKeyTextBox_KeyDown);
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(12, 327);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(141, 23);
            this.ResetButton.TabIndex = 8;
            this.ResetButton.Text = "初期設定に戻す";
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "右でキーを押す";
            // 
            // ShortcutKeyTabControl
            // 
            this.ShortcutKeyTabControl.Controls.Add(this.ShortcutKeyMainTabPage);
            this.ShortcutKeyTabControl.Controls.Add(this.ShortcutKeyRegisterWordTabPage);
            this.ShortcutKeyTabControl.Location = new System.Drawing.Point(12, 12);
            this.ShortcutKeyTabControl.Name = "ShortcutKeyTabControl";
            this.ShortcutKeyTabControl.SelectedIndex = 0;
            this.ShortcutKeyTabControl.Size = new System.Drawing.Size(391, 309);
            this.ShortcutKeyTabControl.TabIndex = 10;
            // 
            // ShortcutKeyMainTabPage
            // 
            this.ShortcutKeyMainTabPage.Controls.Add(this.label1);
            this.ShortcutKeyMainTabPage.Controls.Add(this.ShortcutKeyTextBox);
            this.ShortcutKeyMainTabPage.Controls.Add(this.ShortcutKeysListBox);
            this.ShortcutKeyMainTabPage.Location = new System.Drawing.Point(4, 21);
            this.ShortcutKeyMainTabPage.Name = "ShortcutKeyMainTabPage";
            this.ShortcutKeyMainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ShortcutKeyMainTabPage.Size = new System.Drawing.Size(383, 284);
            this.ShortcutKeyMainTabPage.TabIndex = 0;
            this.ShortcutKeyMainTabPage.Text = "全般";
            this.ShortcutKeyMainTabPage.UseVisualStyleBackColor = true;
            // 
            // ShortcutKeyRegisterWordTabPage
            // 
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.SeeDetailSettingsForWordRootLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterCtrlAltShiftLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterCtrlAltShiftComboBox);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterCtrlShiftLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterCtrlShiftComboBox);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterCtrlAltLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterAltShiftLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterCtrlAltComboBox);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterAltShiftComboBox);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterShiftLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterShiftComboBox);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterAltLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterCtroLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterLabel);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterAltComboBox);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterCtrlComboBox);
            this.ShortcutKeyRegisterWordTabPage.Controls.Add(this.EnterComboBox);
            this.ShortcutKeyRegisterWordTabPage.Location = new System.Drawing.Point(4, 21);
            this.ShortcutKeyRegisterWordTabPage.Name = "ShortcutKeyRegisterWordTabPage";
            this.ShortcutKeyRegisterWordTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ShortcutKeyRegisterWordTabPage.Size = new System.Drawing.Size(383, 284);
            this.ShortcutKeyRegisterWordTabPage.TabIndex = 1;
            this.ShortcutKeyRegisterWordTabPage.Text = "単語登録";
            this.ShortcutKeyRegisterWordTabPage.UseVisualStyleBackColor = true;
            // 
            // SeeDetailSettingsForWordRootLabel
            // 
            this.SeeDetailSettingsForWordRootLabel.AutoSize = true;
            this.SeeDetailSettingsForWordRootLabel.Location = new System.Drawing.Point(6, 222);
            this.SeeDetailSettingsForWordRootLabel.Name = "SeeDetailSettingsForWordRootLabel";
            this.SeeDetailSettingsForWordRootLabel.Size = new System.Drawing.Size(245, 12);
            this.SeeDetailSettingsForWordRootLabel.TabIndex = 16;
            this.SeeDetailSettingsForWordRootLabel.Text = "\"原形\"が何を意味するかは詳細設定で設定します";
            // 
            // EnterCtrlAltShiftLabel
            // 
            this.EnterCtrlAltShiftLabel.AutoSize = true;
            this.EnterCtrlAltShiftLabel.Location = new System.Drawing.Point(3, 191);
            this.EnterCtrlAltShiftLabel.Name = "EnterCtrlAltShiftLabel";
            this.EnterCtrlAltShiftLabel.Size = new System.Drawing.Size(108, 12);
            this.EnterCtrlAltShiftLabel.TabIndex = 15;
            this.EnterCtrlAltShiftLabel.Text = "Enter+Ctrl+Alt+Shift";
            // 
            // EnterCtrlAltShiftComboBox
            // 
            this.EnterCtrlAltShiftComboBox.DropDownHeight = 200;
            this.EnterCtrlAltShiftComboBox.FormattingEnabled = true;
            this.EnterCtrlAltShiftComboBox.IntegralHeight = false;
            this.EnterCtrlAltShiftComboBox.Location = new System.Drawing.Point(117, 188);
            this.EnterCtrlAltShiftComboBox.Name = "EnterCtrlAltShiftComboBox";
            this.EnterCtrlAltShiftComboBox.Size = new System.Drawing.Size(260, 20);
            this.EnterCtrlAltShiftComboBox.TabIndex = 14;
            // 
            // EnterCtrlShiftLabel
            // 
            this.EnterCtrlShiftLabel.AutoSize = true;
            this.EnterCtrlShiftLabel.Location = new System.Drawing.Point(3, 113);
            this.EnterCtrlShiftLabel.Name = "EnterCtrlShiftLabel";
            this.EnterCtrlShiftLabel.Size = new System.Drawing.Size(87, 12);
            this.EnterCtrlShiftLabel.TabIndex = 13;
            this.EnterCtrlShiftLabel.Text = "Enter+Ctrl+Shift";
            // 
            // EnterCtrlShiftComboBox
            // 
            this.EnterCtrlShiftComboBox.DropDownHeight = 200;
            this.EnterCtrlShiftComboBox.FormattingEnabled = true;
            this.EnterCtrlShiftComboBox.IntegralHeight = false;
            this.EnterCtrlShiftComboBox.Location = new System.Drawing.Point(117, 110);
            this.EnterCtrlShiftComboBox.Name = "EnterCtrlShiftComboBox";
            this.EnterCtrlShiftComboBox.Size = new System.Drawing.Size(260, 20);
            this.EnterCtrlShiftComboBox.TabIndex = 12;
            // 
            // EnterCtrlAltLabel
            // 
            this.EnterCtrlAltLabel.AutoSize = true;
            this.EnterCtrlAltLabel.Location = new System.Drawing.Point(3, 165);
            this.EnterCtrlAltLabel.Name = "EnterCtrlAltLabel";
            this.EnterCtrlAltLabel.Size = new System.Drawing.Size(78, 12);
            this.EnterCtrlAltLabel.TabIndex = 11;
            this.EnterCtrlAltLabel.Text = "Enter+Ctrl+Alt";
            // 
            // EnterAltShiftLabel
            // 
            this.EnterAltShiftLabel.AutoSize = true;
            this.EnterAltShiftLabel.Location = new System.Drawing.Point(3, 139);
            this.EnterAltShiftLabel.Name = "EnterAltShiftLabel";
            this.EnterAltShiftLabel.Size = new System.Drawing.Size(83, 12);
            this.EnterAltShiftLabel.TabIndex = 10;
            this.EnterAltShiftLabel.Text = "Enter+Alt+Shift";
            // 
            // EnterCtrlAltComboBox
            // 
            this.EnterCtrlAltComboBox.DropDownHeight = 200;
            this.EnterCtrlAltComboBox.FormattingEnabled = true;
            this.EnterCtrlAltComboBox.IntegralHeight = false;
            this.EnterCtrlAltComboBox.Location = new System.Drawing.Point(117, 162);
            this.EnterCtrlAltComboBox.Name = "EnterCtrlAltComboBox";
            this.EnterCtrlAltComboBox.Size = new System.Drawing.Size(260, 20);
            this.EnterCtrlAltComboBox.TabIndex = 9;
            // 
            // EnterAltShiftComboBox
            // 
            this.EnterAltShiftComboBox.DropDownHeight = 200;
            this.EnterAltShiftComboBox.FormattingEnabled = true;
            this.EnterAltShiftComboBox.IntegralHeight = false;
            this.EnterAltShiftComboBox.Location = new System.Drawing.Point(117, 136);
            this.EnterAltShiftComboBox.Name = "EnterAltShiftComboBox";
            this.EnterAltShiftComboBox.Size = new System.Drawing.Size(260, 20);
            this.EnterAltShiftComboBox.TabIndex = 8;
            // 
            // EnterShiftLabel
            // 
            this.EnterShiftLabel.AutoSize = true;
            this.EnterShiftLabel.Location = new System.Drawing.Point(3, 35);
            this.EnterShiftLabel.Name = "EnterShiftLabel";
            this.EnterShiftLabel.Size = new System.Drawing.Size(62, 12);
            this.EnterShiftLabel.TabIndex = 7;
            this.EnterShiftLabel.Text = "Enter+Shift";
            // 
            // EnterShiftComboBox
            // 
            this.EnterShiftComboBox.DropDownHeight = 200;
            this.EnterShiftComboBox.FormattingEnabled = true;
            this.EnterShiftComboBox.IntegralHeight = false;
            this.EnterShiftComboBox.Location = new System.Drawing.Point(117, 32);
            this.EnterShiftComboBox.Name = "EnterShiftComboBox";
            this.EnterShiftComboBox.Size = new System.Drawing.Size(260, 20);
            this.EnterShiftComboBox.TabIndex = 6;
            // 
            // EnterAltLabel
            // 
            this.EnterAltLabel.AutoSize = true;
            this.EnterAltLabel.Location = new System.Drawing.Point(3, 87);
            this.EnterAltLabel.Name = "EnterAltLabel";
            this.EnterAltLabel.Size = new System.Drawing.Size(53, 12);
            this.EnterAltLabel.TabIndex = 5;
            this.EnterAltLabel.Text = "Enter+Alt";
            // 
            // EnterCtroLabel
            // 
            this.EnterCtroLabel.AutoSize = true;
            this.EnterCtroLabel.Location = new System.Drawing.Point(3, 61);
            this.EnterCtroLabel.Name = "EnterCtroLabel";
            this.EnterCtroLabel.Size = new System.Drawing.Size(57, 12);
            this.EnterCtroLabel.TabIndex = 4;
            this.EnterCtroLabel.Text = "Enter+Ctrl";
            // 
            // EnterLabel
            // 
            this.EnterLabel.AutoSize = true;
            this.EnterLabel.Location = new System.Drawing.Point(3, 9);
            this.EnterLabel.Name = "EnterLabel";
            this.EnterLabel.Size = new System.Drawing.Size(32, 12);
            this.EnterLabel.TabIndex = 3;
            this.EnterLabel.Text = "Enter";
            // 
            // EnterAltComboBox
            // 
            this.EnterAltComboBox.DropDownHeight = 200;
            this.EnterAltComboBox.FormattingEnabled = true;
            this.EnterAltComboBox.IntegralHeight = false;
            this.EnterAltComboBox.Location = new System.Drawing.Point(117, 84);
            this.EnterAltComboBox.Name = "EnterAltComboBox";
            this.EnterAltComboBox.Size = new System.Drawing.Size(260, 20);
            this.EnterAltComboBox.TabIndex = 2;
            // 
            // EnterCtrlComboBox
            // 
            this.EnterCtrlComboBox.DropDownHeight = 200;
            this.EnterCtrlComboBox.FormattingEnabled = true;
            this.EnterCtrlComboBox.IntegralHeight = false;
            this.EnterCtrlComboBox.Location = new System.Drawing.Point(117, 58);
            this.EnterCtrlComboBox.Name = "EnterCtrlComboBox";
            this.EnterCtrlComboBox.Size = new System.Drawing.Size(260, 20);
            this.EnterCtrlComboBox.TabIndex = 1;
            // 
            // EnterComboBox
            // 
            this.EnterComboBox.DropDownHeight = 200;
            this.EnterComboBox.FormattingEnabled = true;
            this.EnterComboBox.IntegralHeight = false;
            this.EnterComboBox.Location = new System.Drawing.Point(117, 6);
            this.EnterComboBox.Name = "EnterComboBox";
            this.EnterComboBox.Size = new System.Drawing.Size(260, 20);
            this.EnterComboBox.TabIndex = 0;
            // 
            // ShortcutKeysEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 359);
            this.Controls.Add(this.ShortcutKeyTabControl);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.CancellingButton);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShortcutKeysEditorForm";
            this.Text = "ショートカットのカスタマイズ";
            this.Load += new System.EventHandler(this.ShortcutKeysEditorForm_Load);
            this.ShortcutKeyTabControl.ResumeLayout(false);
            this.ShortcutKeyMainTabPage.ResumeLayout(false);
            this.ShortcutKeyMainTabPage.PerformLayout();
            this.ShortcutKeyRegisterWordTabPage.ResumeLayout(false);
            this.ShortcutKeyRegisterWordTabPage.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox ShortcutKeysListBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancellingButton;
        private System.Windows.Forms.TextBox ShortcutKeyTextBox;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl ShortcutKeyTabControl;
        private System.Windows.Forms.TabPage ShortcutKeyMainTabPage;
        private System.Windows.Forms.TabPage ShortcutKeyRegisterWordTabPage;
        private System.Windows.Forms.Label EnterAltLabel;
        private System.Windows.Forms.Label EnterCtroLabel;
        private System.Windows.Forms.Label EnterLabel;
        private System.Windows.Forms.ComboBox EnterAltComboBox;
        private System.Windows.Forms.ComboBox EnterCtrlComboBox;
        private System.Windows.Forms.ComboBox EnterComboBox;
        private System.Windows.Forms.Label EnterShiftLabel;
        private System.Windows.Forms.ComboBox EnterShiftComboBox;
        private System.Windows.Forms.Label EnterCtrlAltShiftLabel;
        private System.Windows.Forms.ComboBox EnterCtrlAltShiftComboBox;
        private System.Windows.Forms.Label EnterCtrlShiftLabel;
        private System.Windows.Forms.ComboBox EnterCtrlShiftComboBox;
        private System.Windows.Forms.Label EnterCtrlAltLabel;
        private System.Windows.Forms.Label EnterAltShiftLabel;
        private System.Windows.Forms.ComboBox EnterCtrlAltComboBox;
        private System.Windows.Forms.ComboBox EnterAltShiftComboBox;
        private System.Windows.Forms.Label SeeDetailSettingsForWordRootLabel;



    }
}
