using System;

namespace JalnoNor
{
    public partial class Views
    {
        /// <summary>The line break of the texts the views put together for message boxes.</summary>
        static readonly string nl = Environment.NewLine;
    }
}
