// Stand-in for Telerik's grid: a GridView that raises NeedDataSource on Rebind.
using System;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class GridNeedDataSourceEventArgs : EventArgs { }

    public class GridCommandEventArgs : EventArgs { }

    public class RadGrid : GridView
    {
        public event EventHandler<GridNeedDataSourceEventArgs> NeedDataSource;

        public void Rebind()
        {
            NeedDataSource?.Invoke(this, new GridNeedDataSourceEventArgs());
            DataBind();
        }
    }
}
