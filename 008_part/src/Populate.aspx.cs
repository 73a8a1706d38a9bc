using System.Web.UI;
using System.Web.UI.WebControls;

public class Populate : Page
{
    public void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
    {
        // Nodes at depth 5 get no children, so nothing appears below the sixth level.
        if (e.Node.Depth > 4)
            return;

        // Count grows by two per depth: root (depth 0) gets 2, depth 4 gets 10.
        for (int i = 0; i < (e.Node.Depth + 1) * 2; i++)
        {
            TreeNode newNode = new TreeNode();
            newNode.Text = "Node " + e.Node.Depth + " " + i;
            // Each child fetches its own children only when opened.
            newNode.PopulateOnDemand = true;
            e.Node.ChildNodes.Add(newNode);
        }
    }
}
