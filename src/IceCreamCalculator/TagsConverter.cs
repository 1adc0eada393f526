/*
 * Gives a string property a drop-down of suggested tag values in a PropertyGrid or any other
 * designer that uses type converters, while still letting the user type any other text. The
 * suggestions come from StringTable each time the list is requested, and they appear in a fixed
 * order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public class TagsConverter : StringConverter
    {
        /// <summary>
        /// Returning true makes the property editor show a drop-down list for the property instead
        /// of a plain text box.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning false makes the listed values only suggestions, so typed text that is not in
        /// the list is still accepted as the property's string value.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Builds sixty entries, one per StringTable call, shown in the order written here. The
            // strings are read again on each request, so the list always reflects whatever text
            // StringTable returns at that moment.
            return new StandardValuesCollection(new List<string>() {
                StringTable.GetText3(),
                StringTable.eX(),
                StringTable.ex(),
                StringTable.eY(),
                StringTable.ey(),
                StringTable.eZ(),
                StringTable.ez(),
                StringTable.FA(),
                StringTable.Fa(),
                StringTable.FB(),
                StringTable.Fb(),
                StringTable.FC(),
                StringTable.Fc(),
                StringTable.FD(),
                StringTable.Fd(),
                StringTable.FE(),
                StringTable.Fe(),
                StringTable.FF(),
                StringTable.Ff(),
                StringTable.FG(),
                StringTable.Fg(),
                StringTable.FH(),
                StringTable.Fh(),
                StringTable.FI(),
                StringTable.Fi(),
                StringTable.FJ(),
                StringTable.Fj(),
                StringTable.FK(),
                StringTable.Fk(),
                StringTable.FL(),
                StringTable.Fl(),
                StringTable.FM(),
                StringTable.Fm(),
                StringTable.FN(),
                StringTable.Fn(),
                StringTable.FO(),
                StringTable.Fo(),
                StringTable.FP(),
                StringTable.Fp(),
                StringTable.FQ(),
                StringTable.Fq(),
                StringTable.FR(),
                StringTable.Fr(),
                StringTable.FS(),
                StringTable.Fs(),
                StringTable.FT(),
                StringTable.Ft(),
                StringTable.FU(),
                StringTable.Fu(),
                StringTable.FV(),
                StringTable.Fv(),
                StringTable.FW(),
                StringTable.Fw(),
                StringTable.FX(),
                StringTable.Fx(),
                StringTable.FY(),
                StringTable.Fy(),
                StringTable.FZ(),
                StringTable.Fz(),
                StringTable.fA(),
            });
        }
    }
}
