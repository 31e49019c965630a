/*
 * Declares a contract for controls that expose a properties object, a helper that shows an
 * exception's message in a label, and a calendar popup that adds a view-state command argument and
 * aliases its date properties.
 */
using System;
using System.Web.UI.WebControls;
using eWorld.UI;

namespace CoreNET.Common.UI
{
    public interface IDataControlUI
    {
        object GetProperties();
    }

    public class UtilityUI
    {
        public static void ShowError(Exception ex, Label lbl)
        {
            // A null exception clears the label, so one call both reports and resets errors.
            lbl.Text = ex == null ? "" : ex.Message;
        }
    }

    public class PopupControl : CalendarPopup
    {
        /// <summary>
        /// Kept in ViewState so it survives postbacks; unset, the cast gives null.
        /// </summary>
        public string CommandArgument { get { return (string)ViewState["CommandArgument"]; } set { ViewState["CommandArgument"] = value; } }
        public DateTime SelectedValue { get { return SelectedDate; } set { SelectedDate = value; } }
        /// <summary>
        /// Maps to the raw posted string, not the formatted selected date.
        /// </summary>
        public string Text { get { return PostedDate; } set { PostedDate = value; } }

        public void Reset(DateTime date)
        {
            SelectedDate = date;
        }
    }
}
