<%@ Control Language="C#" Inherits="Control_FenYe" %>
<asp:LinkButton ID="Prev" runat="server" Text="上一页" OnClick="Prev_Click" />
<asp:Label ID="lblPage" runat="server" />
<asp:LinkButton ID="Next" runat="server" Text="下一页" OnClick="Next_Click" />
