// Stand-in for the TreeEx tree control, which no package registry here serves: a TreeView that
// raises ValidateLabelEdit before a label edit is accepted and drops the edit when it is cancelled.
using System.ComponentModel;
using System.Windows.Forms;

namespace TreeEx
{
    public class TreeLE : TreeView
    {
        public class ValidateLabelEditEventArgs : CancelEventArgs
        {
            public ValidateLabelEditEventArgs(TreeNode node, string label)
            {
                Node = node;
                Label = label;
            }

            public TreeNode Node { get; }
            public string Label { get; }
        }

        public delegate void ValidateLabelEditEventHandler(object sender, ValidateLabelEditEventArgs e);

        public event ValidateLabelEditEventHandler ValidateLabelEdit;

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                ValidateLabelEditEventArgs validate = new ValidateLabelEditEventArgs(e.Node, e.Label);
                ValidateLabelEdit?.Invoke(this, validate);
                if (validate.Cancel)
                {
                    e.CancelEdit = true;
                    return;
                }
            }
            base.OnAfterLabelEdit(e);
        }
    }
}
