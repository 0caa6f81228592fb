/*
 * Holds four values that only the constructor sets; the private setters keep them fixed
 * afterwards, and the class holds no logic of its own.
 */
using System.Drawing;

namespace Telemetry
{
    /// <summary>
    /// Colour scheme and header text of a parameters page (BaseParametersUserControl.SetUserControlProperties).
    /// </summary>
    public class SetUserControlPropertiesParams
    {
        /// <summary>
        /// No argument is checked, so a null headerStripText or Color.Empty is stored exactly as
        /// given.
        /// </summary>
        public SetUserControlPropertiesParams(Color userControlBorderColor, Color beginHeaderColor, Color endHeaderColor, string headerStripText)
        {
            UserControlBorderColor = userControlBorderColor;
            BeginHeaderColor = beginHeaderColor;
            EndHeaderColor = endHeaderColor;
            HeaderStripText = headerStripText;
        }

        public Color UserControlBorderColor { get; private set; }

        /// <summary>
        /// BeginHeaderColor and EndHeaderColor are kept apart and never compared, so the two may be
        /// equal.
        /// </summary>
        public Color BeginHeaderColor { get; private set; }

        public Color EndHeaderColor { get; private set; }

        public string HeaderStripText { get; private set; }
    }
}
