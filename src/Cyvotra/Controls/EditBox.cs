/*
 * Wraps a text box so that, when the control is validated, its text is parsed as an integer or a
 * float and stored as a number. The constructor hooks a private handler onto the base Validating
 * event; that handler first runs any handlers attached to the hiding Validating event, then parses
 * the text using NumStyles and the current culture. Text that fails to parse is shortened one
 * character at a time until a prefix parses, and the cut-off tail is selected with validation
 * cancelled.
 */
namespace Cyvotra.Controls
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    ///		This control extends a Windows TextBox.
    ///		It contains a Value property, allowing for numeric validation
    ///		while the user inputs text.
    /// </summary>
    [DesignerCategory("Code")]
    public class NumEditBox : TextBox
    {
        /// <summary>
        ///		The numeric value of the control.
        /// </summary>
        private float _Value;

        /// <summary>
        ///		Value validation type.
        /// </summary>
        private ValidateType _ToValidate;

        /// <summary>
        ///     This will override the standard validation function.
        /// </summary>
        public new event CancelEventHandler Validating = null;

        /// <summary>
        ///		Number style, used to validate input.
        /// </summary>
        private NumberStyles _NumStyles =
            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
            NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
            NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands |
            NumberStyles.AllowExponent;

        /// <summary>
        ///		Initializes the control. Attaches the validation function.
        /// </summary>
        public NumEditBox()
        {
            base.Validating += new CancelEventHandler(numValidating);
        }

        [Description("Convert it to integer when necesary."),
        Category("Appearance"),
        DefaultValue(0)]
		public float Value
        {
            get { return this._Value; }
            // Only stores the number; the Text shown in the box is not changed.
            set { this._Value = value; }
        }

        [Category("Appearance"),
        DefaultValue(ValidateType.Integer)]
		public ValidateType ToValidate
        {
            get { return this._ToValidate; }
            set { this._ToValidate = value; }
        }

        [Description("Customize the numeric validation number style."),
        DefaultValue(NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
            NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
            NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands |
            NumberStyles.AllowExponent),
        Category("Appearance")]
		public NumberStyles NumStyles
        {
            get { return this._NumStyles; }
            set { this._NumStyles = value; }
        }

        private void numValidating(object sender, CancelEventArgs e)
        {
            // Handlers on the hiding event run first: if one sets Cancel, Cancel is cleared and
            // the numeric check still runs; if none does, the method returns without parsing.
            if (this.Validating != null)
            {
                this.Validating(sender, e);

                if (e.Cancel)
                    e.Cancel = false;
                else
                    return;
            }

            String str = this.Text;
            int numLength = str.Length;

            // Empty text leaves Value unchanged and does not cancel. For "12a" with Integer, "12a"
            // fails, so "a" is selected and Cancel is set, then "12" parses and Value becomes 12.
            while (str.Length > 0)
            {
                try
                {
                    this._Value = (this.ToValidate == ValidateType.Integer)
                        ? Int32.Parse(str, this.NumStyles)
                        : Single.Parse(str, this.NumStyles);

                    break;
                }
                catch
                {
                    // Any parse failure, including overflow, drops the last character; if no
                    // prefix parses, the whole text ends up selected.
                    str = str.Substring(0, str.Length - 1);
                }

                if (str.Length != numLength)
                {
                    this.SelectionStart = str.Length;
                    this.SelectionLength = numLength - str.Length;
                    e.Cancel = true;
                }
            }
        }
    }

    public enum ValidateType
    {
        Integer,
        Float
    }
}
