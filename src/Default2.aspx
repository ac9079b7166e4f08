<%@ Page Inherits="Default2" %>
<form id="waitlist" runat="server">
<asp:Label ID="Label3" runat="server" Text="Waitlist"/>
<asp:Label ID="Label1" runat="server" Text="Student id"/>
<asp:TextBox ID="studid" runat="server"/>
<asp:Label ID="Label2" runat="server" Text="Subject"/>
<asp:TextBox ID="subjects" runat="server"/>
<asp:Button ID="delete" runat="server" Text="Delete" OnClick="delete_Click"/>
</form>
