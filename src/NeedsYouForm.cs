/*
 * The "this feature needs you" dialog that Common.ShowTodo shows for a menu item whose feature is
 * not built yet: the feature's picture, a line naming the feature, and an OK button that closes it.
 */
using System.Windows.Forms;

namespace MetaNote
{
    public partial class NeedsYouForm : Form
    {
        public NeedsYouForm(string featureName)
        {
            InitializeComponent();
            lblFeature.Text = "This feature needs you: " + featureName;
        }
    }
}
