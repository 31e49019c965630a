<%@ Page Language="C#" %>
<%@ Implements Interface="CoreNET.Common.Base.IBaseViewList" %>
<%@ Implements Interface="CoreNET.Common.UI.IDataControlUI" %>
<%@ Import Namespace="CoreNET.Common.Base" %>
<%@ Register TagPrefix="u" TagName="FormEntry" Src="~/src/Ascx_FormEntry.ascx" %>
<script runat="server">
public object dc { get { return this; } }

public object GetProperties()
{
    ViewListProperties prop = new ViewListProperties();
    prop.TglNotValidFields = new string[] { "TglBebas" };
    return prop;
}

public Exception ugrv_form_RowCreated(object sender, GridViewRowEventArgs e)
{
    try
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.BackColor = System.Drawing.Color.LightYellow;
        }
    }
    catch (Exception ex)
    {
        return ex;
    }
    return null;
}

public Exception ugrv_form_PageIndexChanging(object sender, GridViewPageEventArgs e)
{
    try
    {
        form.GetForm().PageIndex = e.NewPageIndex;
        Bind();
    }
    catch (Exception ex)
    {
        return ex;
    }
    return null;
}

void Bind()
{
    form.GetForm().DataSource = new string[] { "TglMulai", "TglSelesai", "TglBayar", "TglBebas" };
    form.GetForm().DataBind();
}

void Page_Init(object sender, EventArgs e)
{
    Session["YEAR"] = DateTime.Now.Year;
    form.BasePage = this;
    form.ulbl_Error = ulbl_Error;
    form.GetForm().PageSize = 2;
    if (!IsPostBack)
    {
        Bind();
    }
}

protected override void RaisePostBackEvent(IPostBackEventHandler source, string eventArgument)
{
    try
    {
        base.RaisePostBackEvent(source, eventArgument);
    }
    catch (Exception ex)
    {
        CoreNET.Common.UI.UtilityUI.ShowError(ex, ulbl_Error);
    }
}
</script>
<form runat="server">
<asp:Label ID="ulbl_Error" runat="server" ForeColor="Red" />
<u:FormEntry ID="form" runat="server" />
</form>
