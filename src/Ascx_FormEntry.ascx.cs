/*
 * Hosts a grid and a date-change handler for a page that implements IBaseViewList. Grid
 * row-creation and paging events are forwarded to BasePage, and any exception it returns is shown
 * in ulbl_Error. DateChanged checks a picked date against a configured year and resets the picker
 * when the date falls outside it.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;

using eWorld.UI;
using CoreNET.Common.UI;
using CoreNET.Common.Base;
using AtlasControlToolkit;

public class Ascx_FormEntry : System.Web.UI.UserControl
{
    protected GridView ugrv_form;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// The grid handlers do nothing while this is null, but DateChanged dereferences it unchecked,
    /// so it must be set before a date posts back.
    /// </summary>
    private IBaseViewList _BasePage;
    public IBaseViewList BasePage { get { return _BasePage; } set { _BasePage = value; } }
    private ModalPopupProperties _Mpp;
    public ModalPopupProperties Mpp { get { return _Mpp; } set { _Mpp = value; } }

    private Label _ulbl_Error;
    public Label ulbl_Error { get { return _ulbl_Error; } set { _ulbl_Error = value; } }

    public GridView GetForm()
    {
        return ugrv_form;
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    public void ugrv_form_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (BasePage != null)
        {
            // The page returns its error instead of throwing, and ShowError receives it along with
            // the error label.
            Exception ex = BasePage.ugrv_form_RowCreated(sender, e);
            UtilityUI.ShowError(ex, ulbl_Error);
        }
    }

    protected void ugrv_form_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        if (BasePage != null)
        {
            Exception ex = BasePage.ugrv_form_PageIndexChanging(sender, e);
            UtilityUI.ShowError(ex, ulbl_Error);
        }
    }
    protected void DateChanged(object sender, EventArgs e)
    {
        DateTime dt = ((CalendarPopup)sender).SelectedDate;
        // The runtime type of BasePage needs a public property named dc holding an IDataControlUI.
        // Otherwise GetProperty returns null and this line throws.
        IDataControlUI dc = (IDataControlUI)BasePage.GetType().GetProperty("dc").GetValue(BasePage, null);
        ViewListProperties prop = (ViewListProperties)dc.GetProperties();
        string[] arrNotValid = prop.TglNotValidFields;

        // Pickers whose CommandArgument appears in this list skip the year check.
        ArrayList list = new ArrayList(arrNotValid);
        bool tanggal_bisa_diremove = true;

        int thang = 0;
        // If the session has no YEAR value, the check is skipped entirely.
        if (Session["YEAR"] == null)
        {
            tanggal_bisa_diremove = false;
            thang = DateTime.Now.Year;
        }
        else
        {
            // int.Parse throws FormatException when the config value is not an integer.
            thang = int.Parse(Talteno.Valid49.BO.PemdaControl.GetConfigVal("cur_thang"));
        }
        if (tanggal_bisa_diremove)
        { 
            // Suppose the configured year is one past the current year and the user picks a date
            // in the current year. If the picker is not exempt, the check fails.
            if (thang > DateTime.Now.Year && dt.Year != thang && list.IndexOf(((PopupControl)sender).CommandArgument) == -1)
            {
                ((CalendarPopup)sender).PostedDate = DateTime.Now.ToString("dd/MM/yyyy");
                ((CalendarPopup)sender).SelectedDate = DateTime.Now;
                ((PopupControl)sender).SelectedValue = DateTime.Now;
                ((PopupControl)sender).Text = DateTime.Now.ToString("dd/MM/yyyy");
                ((PopupControl)sender).Reset(DateTime.Now);

                // The picker is already reset to today before this throws, so the reset remains in
                // place while the exception propagates.
                throw new Exception("Tanggal yang dipilih tidak sesuai dengan setting tahun anggaran!");
            }
        }
    }
}
