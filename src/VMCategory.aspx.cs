/*
 * Shows a list of VM categories in a Telerik RadGrid. Just before each render, the page
 * data-binds, then GridBind fetches the list from the controller, keeps it in VMCollection and
 * rebinds the grid. NeedDataSource hands the grid that stored collection, so it depends on
 * GridBind having filled it earlier in the request.
 */
#region Namespace

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;      //Session State
using System.Data.SqlClient;        //SQL Connection, Command & DataReader
using Telerik.Web.UI;
using SELRATRO.MyClass.Database;
using SELRATRO.Model;
using SELRATRO.Model.Supporting;
using SELRATRO.BLL;



#endregion

public partial class View_Page_VM_VMCategory : System.Web.UI.Page, IRequiresSessionState
{
    #region Property

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    //Session State    
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    //Panel Behavior
    protected System.Web.UI.WebControls.Panel AdminDetailPanel;
    protected RadGrid VMCategoryGrid;
    /// <summary>
    /// Pages are recreated for each request, so each request gets its own controller.
    /// </summary>
    private VMCategoryController cateController = new VMCategoryController();
    /// <summary>
    /// Only GridBind sets this field; NeedDataSource reads it back when the grid asks for data.
    /// </summary>
    private VMCollection VMCollection;

    #endregion

    /// <summary>
    /// Runs after the grid's events, on postbacks too, so every request rebinds the grid.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        Page.DataBind();
        GridBind();

    }
    protected void VMCategoryGrid_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        VMCategoryGrid.DataSource = VMCollection;
    }

    protected void VMCategoryGrid_ItemCommand(object sender, GridCommandEventArgs e)
    {

    }

    protected void VMCategoryGrid_DeleteCommand(object sender, GridCommandEventArgs e)
    {

    }

    private void GridBind()
    {
        // Fetched again on every call, so each render shows the current list.
        VMCollection = cateController.GetVMList();
        VMCategoryGrid.DataSource = VMCollection;
        // Rebind raises NeedDataSource, which assigns the same stored collection again.
        VMCategoryGrid.Rebind();
    }
}
