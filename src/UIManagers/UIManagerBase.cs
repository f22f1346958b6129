/*
 * Gives each UI manager a reference to the main form it works with.
 */
using System.Windows.Forms;

namespace EamonDeluxe5Editor.UIManagers
{
    public abstract class UIManagerBase
    {
        protected MainForm2 ParentForm;

        protected UIManagerBase(MainForm2 parentForm)
        {
            ParentForm = parentForm;
        }
    }
}
