/*
 * Declares a contract for grid view row-created and page-change handlers that return an Exception,
 * and a holder for a string array.
 */
using System;
using System.Web.UI.WebControls;

namespace CoreNET.Common.Base
{
    public interface IBaseViewList
    {
        Exception ugrv_form_RowCreated(object sender, GridViewRowEventArgs e);
        Exception ugrv_form_PageIndexChanging(object sender, GridViewPageEventArgs e);
    }

    public class ViewListProperties
    {
        /// <summary>
        /// Starts as an empty array rather than null, but the setter accepts null.
        /// </summary>
        private string[] _TglNotValidFields = new string[0];
        public string[] TglNotValidFields { get { return _TglNotValidFields; } set { _TglNotValidFields = value; } }
    }
}
