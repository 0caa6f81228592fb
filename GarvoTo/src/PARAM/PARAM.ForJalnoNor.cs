using System;
using System.ComponentModel;
using System.Drawing.Design;

// The property grid's side of the value forms of JalnoNor (Views.UserReqForm): the map editors,
// the range of an analog quantity, the check of an equation and the jump to a related equation.
namespace GarvoTo
{
    public partial class PARAM
    {
        #region Formulare pro upravu hodnot v PropertyGrid

        /// <summary>Edits a value of the property grid in a form; answers the new value (or the old one).</summary>
        public delegate object UserRequestForm(object sender, MyFormProgressChangedEventArgs e);

        private static object vlastnikFormulare;
        private static UserRequestForm formularUzivatele;

        /// <summary>Registers the form that edits the values of the property grid (Views.UserReqForm).</summary>
        public static void RegisterUserReqForm(object vlastnik, UserRequestForm formular)
        {
            vlastnikFormulare = vlastnik;
            formularUzivatele = formular;
        }

        /// <summary>
        /// The editor of a property whose value is edited in the registered form: a button "..."
        /// in the grid; without a registered form the value stays as it is.
        /// </summary>
        public partial class FormEditor : UITypeEditor
        {
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return formularUzivatele != null && context != null && context.Instance != null
                    ? UITypeEditorEditStyle.Modal : UITypeEditorEditStyle.None;
            }

            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                UserRequestForm f = formularUzivatele;
                if (f == null || context == null || provider == null) return value;
                return f(vlastnikFormulare, new MyFormProgressChangedEventArgs(context, provider, value));
            }
        }

        #endregion
    }
}
