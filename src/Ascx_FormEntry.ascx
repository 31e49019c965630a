<%@ Control Language="C#" Inherits="Ascx_FormEntry" %>
<%@ Register TagPrefix="ui" Namespace="CoreNET.Common.UI" Assembly="FormEntry" %>
<asp:GridView ID="ugrv_form" runat="server" AllowPaging="true" OnRowCreated="ugrv_form_RowCreated" OnPageIndexChanging="ugrv_form_PageIndexChanging">
<Columns><asp:TemplateField><ItemTemplate><ui:PopupControl runat="server" CommandArgument="<%# Container.DataItem %>" OnDateChanged="DateChanged" /></ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
