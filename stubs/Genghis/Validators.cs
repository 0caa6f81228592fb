// Stand-in for the Genghis.Windows.Forms validator components (Genghis library, not served by any
// registry): RequiredFieldValidator, RegularExpressionValidator, RangeValidator, CompareValidator,
// CustomValidator and ContainerValidator, with the enums they use. Only the members the program
// uses are here. A validator checks the text of its ControlToValidate when Validate() is called
// and when that control raises Validating (focus leaves it), and while the text is not valid shows
// an error mark beside the control with ErrorMessage as its tooltip (ErrorMark).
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
        private ErrorMark _mark;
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
                    if (_mark != null) _mark.Dispose();
                    _mark = null;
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
                if (_mark != null) _mark.Invalidate();
            }
        }

        public ErrorIconAlignment IconAlignment
        {
            get { return _iconAlignment; }
            set
            {
                _iconAlignment = value;
                if (_mark != null) _mark.Place();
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
            if (_mark == null) _mark = new ErrorMark(this, _controlToValidate);
            _mark.Show(string.IsNullOrEmpty(_errorMessage) ? DefaultErrorMessage : _errorMessage);
        }

        private void ClearError()
        {
            if (_mark != null) _mark.Show(null);
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (s_live) { s_live.RemoveAll(w => !w.IsAlive || ReferenceEquals(w.Target, this)); }
                ControlToValidate = null;       // disposes the mark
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

    /// <summary>
    /// A validator's mark beside its control: the error icon, with the message as its tooltip. It
    /// sits in the control's nearest parent that keeps its children where they are put, over the
    /// other children: a TableLayoutPanel or FlowLayoutPanel lays every child it holds into a cell,
    /// so a mark added there (as Mono's ErrorProvider adds its own to the control's parent) lands
    /// in a free cell away from the control, or outside the panel, and is not seen.
    /// </summary>
    internal sealed class ErrorMark : Control
    {
        private readonly BaseValidator _validator;
        private readonly Control _control;
        private readonly ToolTip _toolTip = new ToolTip { ShowAlways = true };
        private readonly List<Control> _watched = new List<Control>();
        private string _message;

        public ErrorMark(BaseValidator validator, Control control)
        {
            _validator = validator;
            _control = control;
            Size = new Size(16, 16);
            SetStyle(ControlStyles.Selectable, false);
            Visible = false;
        }

        /// <summary>Shows the mark with the message beside the control; null hides it.</summary>
        public void Show(string message)
        {
            _message = message;
            _toolTip.SetToolTip(this, message ?? string.Empty);
            Control host = _control.Parent;
            while (host is TableLayoutPanel || host is FlowLayoutPanel) host = host.Parent;
            if (message != null && host != null && Parent != host)
            {
                Unwatch();
                host.Controls.Add(this);
                for (Control c = _control; c != host; c = c.Parent) _watched.Add(c);
                foreach (Control c in _watched)
                {
                    c.LocationChanged += OnMoved;
                    c.SizeChanged += OnMoved;
                    c.VisibleChanged += OnMoved;
                }
            }
            Place();
        }

        /// <summary>Puts the mark beside the control (right, or left for a left alignment) and shows it while there is a message.</summary>
        public void Place()
        {
            if (Parent == null) return;
            Point p = Parent.PointToClient(_control.Parent.PointToScreen(_control.Location));
            bool left = _validator.IconAlignment.ToString().Contains("Left");
            Location = new Point(left ? p.X - Width - 2 : p.X + _control.Width + 2, p.Y + (_control.Height - Height) / 2);
            Visible = _message != null && _control.Visible;
            if (Visible) BringToFront();
        }

        private void OnMoved(object sender, EventArgs e)
        {
            Place();
        }

        private void Unwatch()
        {
            foreach (Control c in _watched)
            {
                c.LocationChanged -= OnMoved;
                c.SizeChanged -= OnMoved;
                c.VisibleChanged -= OnMoved;
            }
            _watched.Clear();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawIcon(_validator.Icon ?? SystemIcons.Error, ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Unwatch();
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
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
