// Stand-in for the Genghis.Windows.Forms validator components (Genghis library, not served by any
// registry): RequiredFieldValidator, RegularExpressionValidator, RangeValidator, CompareValidator,
// CustomValidator and ContainerValidator, with the enums they use. Only the members the program
// uses are here. A validator checks the text of its ControlToValidate when Validate() is called
// and when that control raises Validating (focus leaves it), and shows ErrorMessage next to the
// control through an ErrorProvider while the text is not valid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Genghis.Windows.Forms
{
    /// <summary>The type the text is converted to before it is checked or compared.</summary>
    public enum ValidationDataType
    {
        String = 0,
        Integer,
        Double,
        Date,
        Currency
    }

    /// <summary>How CompareValidator compares the text with the other control's text.</summary>
    public enum ValidationCompareOperator
    {
        Equal = 0,
        NotEqual,
        GreaterThan,
        GreaterThanEqual,
        LessThan,
        LessThanEqual,
        DataTypeCheck
    }

    /// <summary>
    /// What all validators share. Every live validator is known to ContainerValidator, which
    /// validates those whose control sits inside its container.
    /// </summary>
    public abstract class BaseValidator : Component, ISupportInitialize
    {
        private static readonly List<WeakReference> s_live = new List<WeakReference>();

        private Control _controlToValidate;
        private ErrorProvider _errorProvider;
        private Icon _icon;
        private ErrorIconAlignment _iconAlignment = ErrorIconAlignment.MiddleRight;
        private bool _enabled = true;
        private bool _isValid = true;
        private string _errorMessage = string.Empty;

        protected BaseValidator()
        {
            lock (s_live) { s_live.Add(new WeakReference(this)); }
        }

        /// <summary>The control whose Text is checked.</summary>
        public Control ControlToValidate
        {
            get { return _controlToValidate; }
            set
            {
                if (_controlToValidate == value) return;
                if (_controlToValidate != null)
                {
                    ClearError();
                    _controlToValidate.Validating -= OnControlValidating;
                }
                _controlToValidate = value;
                if (_controlToValidate != null)
                    _controlToValidate.Validating += OnControlValidating;
            }
        }

        /// <summary>The text shown beside the control while it is not valid.</summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                _errorMessage = value ?? string.Empty;
                if (!_isValid) ShowError();
            }
        }

        /// <summary>The error icon; null keeps the ErrorProvider's own.</summary>
        public Icon Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                if (_errorProvider != null && value != null) _errorProvider.Icon = value;
            }
        }

        public ErrorIconAlignment IconAlignment
        {
            get { return _iconAlignment; }
            set
            {
                _iconAlignment = value;
                if (_errorProvider != null && _controlToValidate != null)
                    _errorProvider.SetIconAlignment(_controlToValidate, value);
            }
        }

        /// <summary>A disabled validator counts as valid and shows no error.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                if (!value)
                {
                    _isValid = true;
                    ClearError();
                }
            }
        }

        /// <summary>When true an empty (blank) text is not valid, before the validator's own check.</summary>
        public bool Required { get; set; }

        /// <summary>The result of the last validation (true before any).</summary>
        public bool IsValid
        {
            get { return _isValid; }
        }

        /// <summary>Checks the control's text now, updates IsValid and shows or clears the error.</summary>
        public void Validate()
        {
            if (!_enabled || _controlToValidate == null)
            {
                _isValid = true;
                ClearError();
                return;
            }
            string text = _controlToValidate.Text ?? string.Empty;
            bool valid = !(Required && text.Trim().Length == 0) && EvaluateIsValid(text);
            _isValid = valid;
            if (valid) ClearError(); else ShowError();
        }

        /// <summary>The validator's own check of the control's text.</summary>
        protected abstract bool EvaluateIsValid(string text);

        /// <summary>The message shown when ErrorMessage is empty.</summary>
        protected virtual string DefaultErrorMessage
        {
            get { return "The value is not valid."; }
        }

        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Validate();
        }

        private void ShowError()
        {
            if (_controlToValidate == null) return;
            if (_errorProvider == null)
            {
                _errorProvider = new ErrorProvider();
                _errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                if (_icon != null) _errorProvider.Icon = _icon;
            }
            _errorProvider.SetIconAlignment(_controlToValidate, _iconAlignment);
            _errorProvider.SetError(_controlToValidate,
                string.IsNullOrEmpty(_errorMessage) ? DefaultErrorMessage : _errorMessage);
        }

        private void ClearError()
        {
            if (_errorProvider != null && _controlToValidate != null)
                _errorProvider.SetError(_controlToValidate, string.Empty);
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (s_live) { s_live.RemoveAll(w => !w.IsAlive || ReferenceEquals(w.Target, this)); }
                ControlToValidate = null;
                if (_errorProvider != null)
                {
                    _errorProvider.Dispose();
                    _errorProvider = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>The live validators whose control is the container or sits inside it.</summary>
        internal static List<BaseValidator> InContainer(Control container)
        {
            var found = new List<BaseValidator>();
            if (container == null) return found;
            lock (s_live)
            {
                s_live.RemoveAll(w => !w.IsAlive);
                foreach (WeakReference w in s_live)
                {
                    var v = w.Target as BaseValidator;
                    if (v == null || v._controlToValidate == null) continue;
                    for (Control c = v._controlToValidate; c != null; c = c.Parent)
                    {
                        if (c == container)
                        {
                            found.Add(v);
                            break;
                        }
                    }
                }
            }
            return found;
        }

        /// <summary>Converts text to the type, trying the current culture first, then the invariant one.</summary>
        internal static bool TryConvert(string text, ValidationDataType type, bool invariantFirst, out IComparable value)
        {
            value = null;
            if (text == null) return false;
            if (type == ValidationDataType.String)
            {
                value = text;
                return true;
            }
            string t = text.Trim();
            if (t.Length == 0) return false;
            CultureInfo[] cultures = invariantFirst
                ? new[] { CultureInfo.InvariantCulture, CultureInfo.CurrentCulture }
                : new[] { CultureInfo.CurrentCulture, CultureInfo.InvariantCulture };
            foreach (CultureInfo culture in cultures)
            {
                switch (type)
                {
                    case ValidationDataType.Integer:
                        long l;
                        if (long.TryParse(t, NumberStyles.Integer, culture, out l)) { value = l; return true; }
                        break;
                    case ValidationDataType.Double:
                        double d;
                        if (double.TryParse(t, NumberStyles.Float, culture, out d) && !double.IsNaN(d) && !double.IsInfinity(d))
                        { value = d; return true; }
                        break;
                    case ValidationDataType.Currency:
                        decimal m;
                        if (decimal.TryParse(t, NumberStyles.Currency, culture, out m)) { value = m; return true; }
                        break;
                    case ValidationDataType.Date:
                        DateTime dt;
                        if (DateTime.TryParse(t, culture, DateTimeStyles.None, out dt)) { value = dt; return true; }
                        break;
                }
            }
            return false;
        }
    }

    /// <summary>Valid when the control's text is not empty or blank.</summary>
    public class RequiredFieldValidator : BaseValidator
    {
        protected override bool EvaluateIsValid(string text)
        {
            return text.Trim().Length > 0;
        }

        protected override string DefaultErrorMessage
        {
            get { return "A value is required."; }
        }
    }

    /// <summary>Valid when ValidationExpression matches the whole text.</summary>
    public class RegularExpressionValidator : BaseValidator
    {
        private string _expression = string.Empty;
        private Regex _regex;

        public string ValidationExpression
        {
            get { return _expression; }
            set
            {
                _expression = value ?? string.Empty;
                _regex = null;
            }
        }

        protected override bool EvaluateIsValid(string text)
        {
            if (_expression.Length == 0) return true;
            if (_regex == null)
                _regex = new Regex(@"\A(?:" + _expression + @")\z", RegexOptions.CultureInvariant);
            return _regex.IsMatch(text);
        }
    }

    /// <summary>
    /// Valid when the text converts to Type and lies between MinimumValue and MaximumValue
    /// (inclusive; an unset bound is open). Bounds are read in the invariant culture first.
    /// </summary>
    public class RangeValidator : BaseValidator
    {
        public string MinimumValue { get; set; }
        public string MaximumValue { get; set; }
        public ValidationDataType Type { get; set; }

        protected override bool EvaluateIsValid(string text)
        {
            IComparable value;
            if (!TryConvert(text, Type, false, out value)) return false;
            IComparable bound;
            if (!string.IsNullOrEmpty(MinimumValue) && TryConvert(MinimumValue, Type, true, out bound) &&
                Compare(value, bound) < 0)
                return false;
            if (!string.IsNullOrEmpty(MaximumValue) && TryConvert(MaximumValue, Type, true, out bound) &&
                Compare(value, bound) > 0)
                return false;
            return true;
        }

        internal static int Compare(IComparable a, IComparable b)
        {
            var sa = a as string;
            if (sa != null) return string.CompareOrdinal(sa, (string)b);
            return a.CompareTo(b);
        }
    }

    /// <summary>
    /// Compares the text with ControlToCompare's text, both converted to Type, by Operator.
    /// DataTypeCheck only checks that the text converts to Type.
    /// </summary>
    public class CompareValidator : BaseValidator
    {
        public Control ControlToCompare { get; set; }
        public ValidationCompareOperator Operator { get; set; }
        public ValidationDataType Type { get; set; }

        protected override bool EvaluateIsValid(string text)
        {
            IComparable value;
            if (!TryConvert(text, Type, false, out value)) return false;
            if (Operator == ValidationCompareOperator.DataTypeCheck || ControlToCompare == null) return true;

            IComparable other;
            // The other control's text not being of the type leaves nothing to compare with.
            if (!TryConvert(ControlToCompare.Text ?? string.Empty, Type, false, out other)) return true;

            int c = RangeValidator.Compare(value, other);
            switch (Operator)
            {
                case ValidationCompareOperator.Equal: return c == 0;
                case ValidationCompareOperator.NotEqual: return c != 0;
                case ValidationCompareOperator.GreaterThan: return c > 0;
                case ValidationCompareOperator.GreaterThanEqual: return c >= 0;
                case ValidationCompareOperator.LessThan: return c < 0;
                case ValidationCompareOperator.LessThanEqual: return c <= 0;
                default: return true;
            }
        }
    }

    /// <summary>Valid as the handlers of its Validating event decide (valid when none is attached).</summary>
    public class CustomValidator : BaseValidator
    {
        /// <summary>Handed to Validating handlers: Text is the control's text, Valid their verdict.</summary>
        public class ValidationCancelEventArgs : EventArgs
        {
            public ValidationCancelEventArgs(string text)
            {
                Text = text;
                Valid = true;
            }

            public string Text { get; private set; }
            public bool Valid { get; set; }
        }

        public delegate void ValidatingEventHandler(object sender, ValidationCancelEventArgs e);

        public event ValidatingEventHandler Validating;

        protected override bool EvaluateIsValid(string text)
        {
            ValidatingEventHandler handler = Validating;
            if (handler == null) return true;
            var e = new ValidationCancelEventArgs(text);
            handler(this, e);
            return e.Valid;
        }
    }

    /// <summary>
    /// Validates, in one go, every validator whose ControlToValidate is ContainerToValidate or
    /// sits inside it. IsValid() tells whether all of those (the enabled ones) passed.
    /// </summary>
    public class ContainerValidator : Component, ISupportInitialize
    {
        public Control ContainerToValidate { get; set; }

        public void Validate()
        {
            foreach (BaseValidator v in BaseValidator.InContainer(ContainerToValidate))
                v.Validate();
        }

        public bool IsValid()
        {
            foreach (BaseValidator v in BaseValidator.InContainer(ContainerToValidate))
                if (v.Enabled && !v.IsValid) return false;
            return true;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
