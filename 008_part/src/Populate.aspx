<%@ Page Language="C#" Inherits="Populate" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Populate</title></head>
<body>
  <form id="form1" runat="server">
    <asp:TreeView ID="TreeView1" runat="server" ExpandDepth="0" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
      <Nodes>
        <asp:TreeNode Text="Root" PopulateOnDemand="true" />
      </Nodes>
    </asp:TreeView>
  </form>
</body>
</html>
