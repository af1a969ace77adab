/*
 * Builds a labelled input field: a title label docked on the left and a panel on the right that
 * holds one DevExpress editor, picked through HJ_ControlType. Setting that property calls
 * createHJControl, which disposes the previous editor and puts a new lookup, date, button-text,
 * check or plain text editor into panelControl_Editor. Nearly every other public property passes
 * through to the title label or to the current m_Editor after checking its runtime type. When the
 * editor is the wrong kind, getters return a fixed fallback and setters do nothing. So editor
 * settings only stick once the type is chosen, and changing the type afterwards drops every value
 * given to the old editor.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using PublicLib;

namespace ControlLib.Controls
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Designer(typeof(HJEditorSupport))]
    public partial class HJEditor : DevExpress.XtraEditors.XtraUserControl
    {
        #region "enum"

        /// <summary>
        /// Each value selects the editor class that createHJControl builds: 콤보 gives LookUpHJEdit,
        /// 날짜 gives DateEdit, 버튼텍스트 gives ButtonEdit, 체크 gives CheckEdit, and 텍스트 or any other
        /// value falls to the final else and gives TextEdit.
        /// </summary>
        public enum HJControlType
        {
            텍스트,
            콤보,
            날짜,
            버튼텍스트,
            체크
        }

        /// <summary>
        /// Same signature as the DevExpress button-pressed handler, so the ButtonEdit's own
        /// ButtonClick arguments can be forwarded to HJ_ButtonClick unchanged.
        /// </summary>
        public delegate void ButtonPressedEventHandler(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e);

        #endregion

        #region "멤버 변수"

        /// <summary>
        /// Backing field for HJ_ControlType; its initial value matches that property's
        /// DefaultValue, so the designer writes nothing for a control left as a text editor.
        /// </summary>
        private HJControlType m_HJControlType = HJControlType.텍스트;
        /// <summary>
        /// Replaced by a new instance on every HJ_ControlType assignment, and the old one is
        /// disposed, so outside code must not keep a reference to it across a type change.
        /// </summary>
        public BaseEdit m_Editor = null;
        /// <summary>
        /// A plain delegate field, not an event: it is read only when the ButtonEdit's button is
        /// clicked, and assigning it with = replaces any handler already set.
        /// </summary>
        public ButtonPressedEventHandler HJ_ButtonClick;

        #endregion

        #region "생성자"

        public HJEditor()
        {
            this.InitializeComponent();

           // These title settings match the DefaultValue attributes on HJ_LabelWidth,
           // HJ_LabelHAlignment and HJ_LabelPadding, so the designer treats an untouched label as
           // default.
           labelControl_Title.Text = "제목";
            labelControl_Title.Width = 90;
            labelControl_Title.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl_Title.Padding = new Padding(0, 0, 3, 0);

            // Going through the property rather than the field makes createHJControl run, so a
            // TextEdit exists right after construction and the editor-forwarding properties have a
            // target.
            HJ_ControlType = HJControlType.텍스트;

            // The UtilClass caption-drag helper is attached to the title label only at run time;
            // in the Visual Studio designer UsageMode is DesignTime and the call is skipped.
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                // 드래그기능
                UtilClass.setCaptionDrag(this, labelControl_Title);
            }
        }

        #endregion

        #region "외부에서 접근 가능한 속성"


        /// <summary>
        /// Pass-through to the current editor, so the value's type depends on the editor kind, for
        /// example a DateTime from a DateEdit. Reads give null when there is no editor, and writes
        /// are then ignored.
        /// </summary>
        public object EditValue
        { 
            get { return m_Editor == null ? null : m_Editor.EditValue; }
            set { if (m_Editor != null) m_Editor.EditValue = value; }
        }

        /// <summary>
        /// Only a LookUpHJEdit has a data source here; for every other editor kind the getter
        /// returns null and the setter does nothing.
        /// </summary>
        public object ComboDataSource
        {
            get { return m_Editor == null ? null 
                    : m_Editor is LookUpHJEdit ? (m_Editor as LookUpHJEdit).Properties.DataSource : null; }
            set
            {
                if (m_Editor == null)
                    return;

                if (m_Editor is LookUpHJEdit)
                    (m_Editor as LookUpHJEdit).Properties.DataSource = value;
            }
        }

        #endregion

        #region "외부에서 접근가능 프로퍼티"

        [Category("JALROREX 속성"), Browsable(true),
          DefaultValue(HJControlType.텍스트),
          Description("에디터 종류"),
          DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
          DisplayName("에디터 종류")]
        public HJControlType HJ_ControlType
        {
            get { return m_HJControlType; }
            set
            {
                // There is no equality check, so assigning the current type again still rebuilds
                // the editor and loses its value and any forwarded settings.
                m_HJControlType = value;
                this.createHJControl();
            }
        }

        /// <summary>
        /// Tears down the current editor and builds a new one for HJ_ControlType, docked to fill
        /// panelControl_Editor. The shared steps after the branches apply to every editor kind.
        /// </summary>
        private void createHJControl()
        {
            try
            {
                // Dispose runs before Clear, so the old editor is both freed and removed from the
                // panel; the first call from the constructor finds no children and skips it.
                if (this.panelControl_Editor.Controls.Count > 0 && this.m_Editor != null)
                    m_Editor.Dispose();

                this.panelControl_Editor.Controls.Clear();

                if (HJ_ControlType == HJControlType.콤보)
                {
                    m_Editor = new LookUpHJEdit();
                    m_Editor.Parent = this.panelControl_Editor;
                    
                    // AutoHeight is off so the editor takes the panel's height under Dock.Fill
                    // instead of a height fixed by its font.
                    m_Editor.Properties.AutoHeight = false;
                    (m_Editor as LookUpHJEdit).Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    (m_Editor as LookUpHJEdit).Properties.NullText = "";

                    // DisableTextEditor limits the combo to choosing from the dropdown, and the
                    // empty NullText shows a blank box rather than the library's default null
                    // caption.
                    m_Editor.Dock = DockStyle.Fill;

                }
                else if (HJ_ControlType == HJControlType.날짜)
                {
                    m_Editor = new DateEdit();
                    DateEdit edit = (m_Editor as DateEdit);
                    edit.Parent = this.panelControl_Editor;

                    edit.Properties.AutoHeight = false;
                    // Uses the culture's short date pattern "d" with an advancing caret, which
                    // moves to the next date part once the current one is complete.
                    edit.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                    edit.Properties.Mask.EditMask = "d";

                    edit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    edit.Properties.Appearance.Options.UseTextOptions = true;

                    edit.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    edit.Properties.AppearanceFocused.Options.UseTextOptions = true;

                    edit.Dock = DockStyle.Fill;
                    // Starts at the current date and time, so a new date editor never shows as
                    // empty.
                    edit.DateTime = DateTime.Now;
                }
                else if (HJ_ControlType == HJControlType.버튼텍스트)
                {
                    m_Editor = new ButtonEdit();
                    ButtonEdit buttonEdit = (m_Editor as ButtonEdit);
                    buttonEdit.Parent = this.panelControl_Editor;

                    buttonEdit.Properties.AutoHeight = false;
                    buttonEdit.Dock = DockStyle.Fill;
                   

                    // The lambda reads HJ_ButtonClick at click time, so a handler assigned after
                    // the editor is built still fires; sender is the ButtonEdit, not this control.
                    buttonEdit.ButtonClick += (sender, e) => {
                        // 버튼 클릭 이벤트 호출
                        if (HJ_ButtonClick != null)
                            HJ_ButtonClick(sender, e);
                    };
                }
                else if (HJ_ControlType == HJControlType.체크)
                {
                    m_Editor = new CheckEdit();
                    m_Editor.Parent = this.panelControl_Editor;

                    m_Editor.Properties.AutoHeight = false;
                    m_Editor.Dock = DockStyle.Fill;
                    // Clearing the caption leaves only the glyph, which the next line centres; the
                    // NullStyle setting after it draws a null value as unchecked rather than
                    // indeterminate.
                    m_Editor.Text = "";
                    (m_Editor as CheckEdit).Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                    (m_Editor as CheckEdit).Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
                }
                else
                {
                    m_Editor = new TextEdit();
                    m_Editor.Parent = this.panelControl_Editor;

                    m_Editor.Properties.AutoHeight = false;
                    m_Editor.Dock = DockStyle.Fill;
                }

                // Pressing Enter in any editor kind moves focus to the next control.
                m_Editor.EnterMoveNextControl = true;
                this.m_Editor.Visible = true;
                // Brings the new editor to the front of the panel's z-order, so it draws above
                // other controls in the panel.
                this.m_Editor.BringToFront();
            }
            catch (Exception ex)
            {
                // Any exception during the rebuild is shown in a message box and swallowed, so the
                // control keeps whatever state it had reached.
                MessageBox.Show(ex.Message);
            }
        }


        [Category("JALROREX 속성"), Browsable(true),
          DefaultValue(""),
          Description("에디터 필드명"),
          DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
          DisplayName("에디터 필드명")]
        public string HJ_Fieldname { get; set; }

        /// <summary>
        /// There is no DefaultValue here, so the designer always writes the title text, including
        /// the constructor's initial text.
        /// </summary>
        [Category("JALROREX 속성"), Browsable(true),
         Description("제목"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("제목")]
        public string HJ_LabelText
        {
            get { return labelControl_Title.Text; }
            set { labelControl_Title.Text = value; }
        }

        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(90),
         Description("제목 너비"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("제목 너비")]
        public int HJ_LabelWidth
        {
            // The label is docked left and the editor panel fills the rest, so this width comes
            // out of the editor's space. In the designer layout a 295-wide control with 2-pixel
            // borders and a 91 title leaves 200 for the editor; at 90 it leaves 201.
            get { return labelControl_Title.Width; }
            set { labelControl_Title.Width = value; }
        }

        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(""),
         Description("제목 다국어 코드"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("제목 다국어 코드")]
        public string HJ_Locale { get; set; }

        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(HorzAlignment.Far),
         Description("제목 가로 정렬"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("제목 가로 정렬")]
        public HorzAlignment HJ_LabelHAlignment
        {
            get { return labelControl_Title.Appearance.TextOptions.HAlignment; }
            set
            {
                // DevExpress applies TextOptions.HAlignment only when UseTextOptions is true, so
                // the setter turns it on as well; the getter reads the alignment whether or not it
                // is in effect.
                labelControl_Title.Appearance.TextOptions.HAlignment = value;
                labelControl_Title.Appearance.Options.UseTextOptions = true;
            }
        }

        /// <summary>
        /// The string is turned into Padding(0, 0, 3, 0) by the type converter. This matches the
        /// constructor, whose 3-pixel right padding keeps far-aligned title text off the editor.
        /// </summary>
        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(typeof(Padding), "0, 0, 3, 0"),
         Description("제목 패딩"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("제목 패딩")]
        public Padding HJ_LabelPadding
        {
            get { return labelControl_Title.Padding; }
            set { labelControl_Title.Padding = value; }
        }

        /// <summary>
        /// The title font and colours have no DefaultValue, so the designer writes them out even
        /// when unchanged.
        /// </summary>
        [Category("JALROREX 속성"), Browsable(true),
         Description("제목 글꼴"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("제목 글꼴")]
        public Font HJ_LabelFont
        {
            get { return labelControl_Title.Font; }
            set { labelControl_Title.Font = value; }
        }

        [Category("JALROREX 속성"), Browsable(true),
         Description("제목 글자색"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("제목 글자색")]
        public Color HJ_LabelForeColor
        {
            get { return labelControl_Title.ForeColor; }
            set { labelControl_Title.ForeColor = value; }
        }

        [Category("JALROREX 속성"), Browsable(true),
         Description("제목 배경색"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("제목 배경색")]
        public Color HJ_LabelBackColor
        {
            get { return labelControl_Title.BackColor; }
            set { labelControl_Title.BackColor = value; }
        }


        /// <summary>
        /// The TextEdit checks in this and the following text properties also match DevExpress
        /// editors built on TextEdit, such as DateEdit and ButtonEdit. CheckEdit is not one, so a
        /// check editor reads back the fallbacks and ignores the writes.
        /// </summary>
        [Category("JALROREX 속성"), Browsable(true),
         Description("텍스트 글꼴"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 글꼴")]
        public Font HJ_TextFont
        {
            get
            {
                if (m_Editor is TextEdit)
                    return m_Editor.Font;
                // For editors that fail the TextEdit check, the getter reports the global
                // DevExpress default font, not the editor's own font.
                return DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont; 
            }
            set
            {
                if (m_Editor == null)
                    return;
                if (m_Editor is TextEdit)
                    m_Editor.Font = value;
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(HorzAlignment.Default),
         Description("텍스트 가로 정렬"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 가로 정렬")]
        public HorzAlignment HJ_TextHAlignment
        {
            get
            {
                if (m_Editor is TextEdit)
                    return (m_Editor as TextEdit).Properties.Appearance.TextOptions.HAlignment;
                return HorzAlignment.Default;
            }
            set
            {
                if (m_Editor == null)
                    return;
                // Unlike the combo alignment further down, this sets UseTextOptions to true even
                // for HorzAlignment.Default.
                if (m_Editor is TextEdit)
                {
                    (m_Editor as TextEdit).Properties.Appearance.TextOptions.HAlignment = value;
                    (m_Editor as TextEdit).Properties.Appearance.Options.UseTextOptions = true;
                }
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(false),
         Description("텍스트 ReadOnly"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 ReadOnly")]
        public bool HJ_TextReadOnly
        {
            get
            {
                if (m_Editor is TextEdit)
                    return (m_Editor as TextEdit).Properties.ReadOnly;
                return false;
            }
            set
            {
                if (m_Editor == null)
                    return;
                if (m_Editor is TextEdit)
                    (m_Editor as TextEdit).Properties.ReadOnly = value;
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(false),
         Description("텍스트 ReadOnly 표현"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 ReadOnly 표현")]
        public bool HJ_TextReadOnlyAppearance
        {
            get
            {
                if (m_Editor is TextEdit)
                    return (m_Editor as TextEdit).Properties.UseReadOnlyAppearance;
                return false;
            }
            set
            {
                if (m_Editor == null)
                    return;
                if (m_Editor is TextEdit)
                    (m_Editor as TextEdit).Properties.UseReadOnlyAppearance = value;
            }
        }

        /// <summary>
        /// The getter hands back the editor's live Mask object, so edits made through it change the
        /// editor at once; the setter copies values in with Assign and keeps the existing object.
        /// </summary>
        [Category("JALROREX 속성"), Browsable(true),
         Description("텍스트 양식"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 양식")]
        public MaskProperties HJ_TextMask
        {
            get
            {
                if (m_Editor is TextEdit)
                    return (m_Editor as TextEdit).Properties.Mask;
                return null;
            }
            set
            {
                if (m_Editor == null)
                    return;
                if (m_Editor is TextEdit)
                    (m_Editor as TextEdit).Properties.Mask.Assign(value);
            }
        }

        /// <summary>
        /// As with the mask, the getter returns the editor's own DisplayFormat object and the
        /// setter copies into it with Assign.
        /// </summary>
        [Category("JALROREX 속성"), Browsable(true),
         Description("텍스트 표현식"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 표현식")]
        public FormatInfo HJ_TextDisplayFormat
        {
            get
            {
                if (m_Editor is TextEdit)
                    return (m_Editor as TextEdit).Properties.DisplayFormat;
                return null;
            }
            set
            {
                if (m_Editor == null)
                    return;
                if (m_Editor is TextEdit)
                    (m_Editor as TextEdit).Properties.DisplayFormat.Assign(value);
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
         Description("텍스트 글자색"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 글자색")]
        public Color HJ_TextForeColor
        {
            get
            {
                if (m_Editor is TextEdit)
                    return m_Editor.ForeColor;
                return Color.Empty;
            }
            set
            {
                if (m_Editor == null)
                    return;

                if (m_Editor is TextEdit)
                    m_Editor.ForeColor = value;
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
         Description("텍스트 배경색"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 배경색")]
        public Color HJ_TextBackColor
        {
            get
            {
                    if (m_Editor is TextEdit)
                    return m_Editor.BackColor;
                return Color.Empty; 
            }
            set
            {
                if (m_Editor == null)
                    return;

                    if (m_Editor is TextEdit)
                    m_Editor.BackColor = value;
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(""),
         Description("텍스트 값"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 값")]
        public string HJ_TextValue
        {
            // The value is trimmed on read only, so a text of "  ab " reads back as "ab" while the
            // editor still holds the spaces; a date editor gives its formatted display text.
            get
            {
                    if (m_Editor is TextEdit)
                    return m_Editor.Text.Trim();

                return "";
            }
            set
            {
                if (m_Editor == null)
                    return;

                    if (m_Editor is TextEdit)
                    m_Editor.Text = value;
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(""),
         Description("텍스트 힌트"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("텍스트 힌트")]
        public string HJ_TextNullPrompt
        {
            get
            {
                if (m_Editor is TextEdit)
                    return (m_Editor as TextEdit).Properties.NullValuePrompt.Trim();

                return "";
            }
            set
            {
                if (m_Editor == null)
                    return;

                // The prompt shows for empty values as well as null ones only while
                // UtilClass.isNull says the prompt is set; setting a null-like prompt turns that
                // display off again.
                if (m_Editor is TextEdit)
                {
                    (m_Editor as TextEdit).Properties.NullValuePrompt = value;
                    (m_Editor as TextEdit).Properties.NullValuePromptShowForEmptyValue = !UtilClass.isNull((m_Editor as TextEdit).Properties.NullValuePrompt);
                }
            }
        }


        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(""),
         Description("콤보 카테고리"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("콤보 카테고리")]
        public string HJ_ComboCateCD
        {
            get
            {
                // The category, group and common-code settings are passed straight through to the
                // LookUpHJEdit; non-combo editors read back an empty string or false and ignore
                // writes.
                return m_Editor is LookUpHJEdit ? (m_Editor as LookUpHJEdit).HJ_CATE_CD.Trim() : "";
            }
            set
            {
                if (m_Editor == null)
                    return;

                if (m_Editor is LookUpHJEdit)
                    (m_Editor as LookUpHJEdit).HJ_CATE_CD = value;
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
        DefaultValue(""),
        Description("콤보 그룹"),
        DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
        DisplayName("콤보 그룹")]
        public string HJ_ComboGrpCD
        {
            get
            {
                return m_Editor is LookUpHJEdit ? (m_Editor as LookUpHJEdit).HJ_GRP_CD.Trim() : "";
            }
            set
            {
                if (m_Editor == null)
                    return;

                if (m_Editor is LookUpHJEdit)
                    (m_Editor as LookUpHJEdit).HJ_GRP_CD = value;
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
        DefaultValue(false),
        Description("콤보 공통코드 사용"),
        DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
        DisplayName("콤보 공통코드 사용")]
        public bool HJ_ComboUseCommonCode
        {
            get
            {
                return m_Editor is LookUpHJEdit ? (m_Editor as LookUpHJEdit).HJ_UseCommonCode : false;
            }
            set
            {
                if (m_Editor == null)
                    return;

                if (m_Editor is LookUpHJEdit)
                    (m_Editor as LookUpHJEdit).HJ_UseCommonCode = value;
            }
        }


        [Category("JALROREX 속성"), Browsable(true),
         DefaultValue(HorzAlignment.Default),
         Description("콤보 문자 가로정렬"),
         DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
         DisplayName("콤보 문자 가로정렬")]
        public HorzAlignment HJ_ComboHAlignment
        {
            get 
            { 
                if (m_Editor is LookUpHJEdit)
                    return (m_Editor as LookUpHJEdit).Properties.Appearance.TextOptions.HAlignment;

                return HorzAlignment.Default; 
            }
            set
            {
                if (m_Editor == null)
                    return;

                // The chained assignment gives the closed box and the dropdown list the same
                // alignment. UseTextOptions is switched on only when the value is not Default, so
                // Center centres both, while Default turns text options off and leaves alignment
                // to DevExpress.
                if (m_Editor is LookUpHJEdit)
                {
                    (m_Editor as LookUpHJEdit).Properties.Appearance.TextOptions.HAlignment 
                        = (m_Editor as LookUpHJEdit).Properties.AppearanceDropDown.TextOptions.HAlignment 
                        = value;

                    (m_Editor as LookUpHJEdit).Properties.Appearance.Options.UseTextOptions 
                        = (m_Editor as LookUpHJEdit).Properties.AppearanceDropDown.Options.UseTextOptions 
                        = (value != HorzAlignment.Default);
                }
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
        DefaultValue(false),
        Description("콤보 헤더 보이기"),
        DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
        DisplayName("콤보 헤더 보이기")]
        public bool HJ_ComboHeader
        {
            // Header and footer visibility go straight to the lookup's dropdown; for every other
            // editor kind both read back false and writes are ignored.
            get
            {
                return m_Editor is LookUpHJEdit ? (m_Editor as LookUpHJEdit).Properties.ShowHeader : false;
            }
            set
            {
                if (m_Editor == null)
                    return;
                if (m_Editor is LookUpHJEdit)
                    (m_Editor as LookUpHJEdit).Properties.ShowHeader = value;
            }
        }

        [Category("JALROREX 속성"), Browsable(true),
        DefaultValue(false),
        Description("콤보 하단 보이기"),
        DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
        DisplayName("콤보 하단 보이기")]
        public bool HJ_ComboFooter
        {
            get 
            {
                return m_Editor is LookUpHJEdit ? (m_Editor as LookUpHJEdit).Properties.ShowFooter : false;
            }
            set
            {
                if (m_Editor == null)
                    return;

                if (m_Editor is LookUpHJEdit)
                    (m_Editor as LookUpHJEdit).Properties.ShowFooter = value;
            }
        }

        #endregion
    }
}
