/*
 * Subclasses NumericUpDown so that the up button runs the normal increment, then walks the
 * control's data bindings.
 */
using System.Windows.Forms;

namespace Liberty.ltyUI {
    internal class WrappedNumericUpDown : NumericUpDown {
        public override void UpButton() {
            base.UpButton();
            foreach( object o in this.DataBindings )
            {
                Binding b = ( Binding ) o;
            }
        }
    }
}
