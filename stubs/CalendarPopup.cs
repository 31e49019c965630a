// Stand-in for eWorld.UI's CalendarPopup: a text input holding a dd/MM/yyyy date.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace eWorld.UI
{
    public class CalendarPopup : WebControl, IPostBackEventHandler
    {
        public event EventHandler DateChanged;
        public DateTime SelectedDate { get { return (DateTime)(ViewState["SelectedDate"] ?? DateTime.Today); } set { ViewState["SelectedDate"] = value; } }
        private string _PostedDate;
        public string PostedDate { get { return _PostedDate; } set { _PostedDate = value; } }

        public void RaisePostBackEvent(string eventArgument)
        {
            PostedDate = Page.Request.Form[ClientID];
            if (PostedDate != "" && PostedDate != SelectedDate.ToString("dd/MM/yyyy"))
            {
                SelectedDate = DateTime.ParseExact(PostedDate, "dd/MM/yyyy", null);
                if (DateChanged != null)
                {
                    DateChanged(this, EventArgs.Empty);
                }
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<input name=\"{0}\" value=\"{1:dd/MM/yyyy}\" onchange=\"{2}\">", ClientID, SelectedDate, Page.ClientScript.GetPostBackEventReference(this, ""));
        }
    }
}
