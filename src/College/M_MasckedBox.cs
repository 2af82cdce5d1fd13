/*
 * Masked input box that, whenever it is created or gains focus, sets its reading direction and the
 * keyboard input language from its Language setting, and filters keystrokes by TextMod. While
 * focused it shows a green background, red text and a larger Arial font. OnLeave puts back a white
 * background, black text and Tahoma, and shows an error icon when RequieredValues is Yes and the
 * box is empty, or clears it otherwise. Clicking or entering the box selects all of its text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace College
{
    class M_MasckedBox :MaskedTextBox
    {
        private LanguageModes LanguageValAppearance = LanguageModes.Persian;
        private TextModes TextModesVal = TextModes.Complex;
        private Requiered RequieredVal = Requiered.No;
        /// <summary>
        /// One ErrorProvider per box, so the required-field message appears beside this box only.
        /// </summary>
        ErrorProvider ErrProviderRequiered = new ErrorProvider();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SettingLanguage();
        }

        [DefaultValue(LanguageModes.Persian)]
        public LanguageModes Language
        {
            get { return LanguageValAppearance; }
            set { LanguageValAppearance = value; }
        }

        /// <summary>
        /// Matches on the enum member's name as text, so renaming a LanguageModes member silently
        /// stops its branch from running; any other mode leaves the direction and the input
        /// language unchanged.
        /// </summary>
        void SettingLanguage()
        {
            if (Language.ToString() == "Persian")
            {
                this.RightToLeft = RightToLeft.Yes;
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("fa-IR"));
            }
            if (Language.ToString() == "English")
            {
                this.RightToLeft = RightToLeft.No;
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("en-US"));
            }
            // Arabic sets right-to-left and the same fa-IR input language as Persian.
            if (Language.ToString() == "Arabic")
            {
                this.RightToLeft = RightToLeft.Yes;
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("fa-IR"));
            }
        }
      
        [DefaultValue(TextModes.Complex)]
        public TextModes TextMod
        {
            get { return TextModesVal; }
            set { TextModesVal = value; }
        }
        /// <summary>
        /// Base runs first, so KeyPress handlers see the key before Handled is set here. "Text"
        /// rejects ASCII digits; "Nemeric" keeps only digits, backspace (8) and 'N'; Complex and
        /// any other mode accept every key. Example: in Nemeric mode 'a' is rejected and '7'
        /// passes.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (TextMod.ToString() == "Text")
            {
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    e.Handled = true;
                }
            }
            if (TextMod.ToString() == "Nemeric")
            {
                // Overrides the direction chosen by SettingLanguage, but only once a key has been
                // pressed.
                this.RightToLeft = RightToLeft.No;
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                if (e.KeyChar == 'N')
                {
                    e.Handled = false;
                }
            }
        }
      
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.BackColor = Color.FromArgb(255, 255, 255);
            this.ForeColor = Color.FromArgb(0, 0, 0);
            this.Font = new Font("Tahoma", 10, FontStyle.Bold);
         
            // The check compares Text with an empty string, so a box holding only spaces counts as
            // filled.
            if (RequieredValues.ToString() == "Yes" && this.Text == "")
            {
                ErrProviderRequiered.SetError(this, "این گزینه باید مقدار داشته باشد");
            }
            else
            {
                ErrProviderRequiered.SetError(this, "");
            }
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Re-applied on every entry because InputLanguage.CurrentInputLanguage is not tied to
            // one box; moving focus from an English box to a Persian one must switch the input
            // language back.
            SettingLanguage();
            this.BackColor = Color.FromArgb(120,255,180);
            this.ForeColor = Color.FromArgb(255, 0, 0);
            this.Font = new Font("arial", 12, FontStyle.Bold);
            this.SelectAll();
        }
        [DefaultValue(Requiered.No)]
        public Requiered RequieredValues
        {
            get { return RequieredVal; }
            set { RequieredVal = value; }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.SelectAll();
        }
    }
}
