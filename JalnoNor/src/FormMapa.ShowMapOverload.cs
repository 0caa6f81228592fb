/*
 * Gives FormMapa a one-argument ZobrazMapu overload that forwards to the two-argument version.
 */
using GarvoTo;
using System.Windows.Forms;
using PARAM = GarvoTo.PARAM;

namespace JalnoNor
{
    public partial class Views
    {
        #region Nested Types - FormMapa

        public partial class FormMapa : Form
        {
            public void ZobrazMapu(int Typ)
            {
                // Forwards the type with null as the second argument.
                ZobrazMapu(Typ, null);
            }
        }

        #endregion
    }
}
